/*
 * Dialog that writes production data into a sensor through an FTDI USB adapter and keeps the
 * entered values in Program settings. The constructor fills the type list and loads the last used
 * values from Program. The write button opens the chosen adapter by serial number, can rewrite its
 * EEPROM and reopen it under a new serial number, polls the sensor until it answers, then sends a
 * nine-byte record one byte at a time. After a write, or when no adapter is chosen or opened, the
 * values are saved and the form closes; a missing answer or a failed byte shows an error and
 * leaves the form open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

namespace SetCidlo
{
    public partial class Vyroba : Form
    {
        /// <summary>
        /// One FTDI handle object is reused for every open and close in the write sequence, so each
        /// path must close it before the form goes away.
        /// </summary>
        protected FTD2XX_NET.FTDI Zarizeni = new FTD2XX_NET.FTDI();
        /// <summary>
        /// Holds the status of the most recent FTDI call; later steps read it, so the order of
        /// calls decides what it means.
        /// </summary>
        protected FTD2XX_NET.FTDI.FT_STATUS FTDIStatus;

        //  KONSTRUKTOR ******************************************
        public Vyroba()
        {
            InitializeComponent();

            // Captions come from Program.Texty by key and replace the placeholder texts set in the
            // designer.
            btOK.Text = Program.Texty("TlacitkoZapsat");
            btZpet.Text = Program.Texty("TlacitkoZpet");
            this.Text = Program.Texty("Form2_00");
            VyrobaLbTyp.Text = Program.Texty("Form2_01");
            VyrobaLbDatum.Text = Program.Texty("Form2_02");
            VyrobaLbVyrCislo.Text = Program.Texty("Form2_03");

            //  NAPLNĚNÍ SEZNAMU VYRÁBĚNÝCH TYPŮ...
            ComboBoxItem ItemM673 = new ComboBoxItem();
            // Each item pairs the shown name with its type code as a byte; that byte is what gets
            // sent to the sensor and stored in settings.
            ItemM673.Text = "M673";
            ItemM673.Value = (byte)Program.KodTypuCidla.M673;
            ComboBoxItem ItemM673B = new ComboBoxItem();
            ItemM673B.Text = "M673B";
            ItemM673B.Value = (byte)Program.KodTypuCidla.M673B;
            ComboBoxItem ItemM1524 = new ComboBoxItem();
            ItemM1524.Text = "M1524";
            ItemM1524.Value = (byte)Program.KodTypuCidla.M1524;
            ComboBoxItem ItemM1524B = new ComboBoxItem();
            ItemM1524B.Text = "M1524B";
            ItemM1524B.Value = (byte)Program.KodTypuCidla.M1524B;
            ComboBoxItem ItemM1525 = new ComboBoxItem();
            ItemM1525.Text = "M1525";
            ItemM1525.Value = (byte)Program.KodTypuCidla.M1525;
            ComboBoxItem ItemM1525B = new ComboBoxItem();
            ItemM1525B.Text = "M1525B";
            ItemM1525B.Value = (byte)Program.KodTypuCidla.M1525B;

            cbTyp.Items.Add(ItemM673);
            cbTyp.Items.Add(ItemM673B);
            cbTyp.Items.Add(ItemM1524);
            cbTyp.Items.Add(ItemM1524B);
            cbTyp.Items.Add(ItemM1525);
            cbTyp.Items.Add(ItemM1525B);

            // With items added directly rather than through a data source, DisplayMember makes the
            // list show each item's Text.
            cbTyp.ValueMember = "Value";
            cbTyp.DisplayMember = "Text";

            cbAdd.Checked = Program.VyrobaPricti == "True";
            cbProgUSB.Checked = Program.VyrobaPrgUSB == "True";
            // Stored settings are strings. Non-numeric text throws in Convert.ToInt16, and a
            // number outside a control's range throws on assignment; for example, a version below
            // 5 or above 10 does not fit nbVerze.
            nbVerze.Value = Convert.ToInt16(Program.VyrobaVerze);
            nbPodVerze.Value = Convert.ToInt16(Program.VyrobaSubVerze);
            nbSerial.Value= Convert.ToInt16(Program.VyrobaSN);
            nbUSBPrefix.Value = Convert.ToInt16(Program.VyrobaPrefix);

            // A stored type that the list lacks leaves the first type chosen.
            cbTyp.SelectedIndex = 0;
            for (int n=0; n < cbTyp.Items.Count; n++)
            {
                // Codes are compared as numbers, so a stored "5" and a byte 5 match. The loop does
                // not stop early, so the last matching item is the one left selected.
                if (Convert.ToInt16(((ComboBoxItem)cbTyp.Items[n]).Value) == Convert.ToInt16(Program.VyrobaTyp))
                {
                    cbTyp.SelectedItem = cbTyp.Items[n];
                }
            }

            // The date is parsed with the current culture, the same culture ToShortDateString uses
            // when it is saved below.
            DatVyr.Value = Convert.ToDateTime(Program.VyrobaDatum);
        }

        //  STORNO PROCESU *********************************************************************
        private void btZpet_Click(object sender, EventArgs e)
        {
            // Nothing is written or saved on this path; Cancel tells the caller the dialog was
            // abandoned.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //  ZAPSÁNÍ =================================================================
        //  *****************************************************************************
        private void btOK_Click(object sender, EventArgs e)
        {
            bool USBOtevřeno = false;

            UsbSelectDriver USBSel = new UsbSelectDriver();
            // Only when Select returns true is its SN used to open an adapter.
            if (USBSel.Select())
            {
                tsLabel.Text = "Čekám na USB...";
                this.Refresh();

                // Counting from 40 down to 2 gives 39 attempts 250 ms apart, about 10 s, for the
                // adapter to appear.
                for (int i = 40; i > 1; i--)
                {
                    FTDIStatus = Zarizeni.OpenBySerialNumber(USBSel.SN);
                    if (FTDIStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                    {
                        USBOtevřeno = true;
                        break;
                    }
                    System.Threading.Thread.Sleep(250);
                }

                if (USBOtevřeno)
                {
                    if (cbProgUSB.Checked)
                    {
                        ComboBoxItem TypPrijimace = (ComboBoxItem)cbTyp.SelectedItem;

                        FTD2XX_NET.FTDI.FT_XSERIES_EEPROM_STRUCTURE EEPROMData = new FTD2XX_NET.FTDI.FT_XSERIES_EEPROM_STRUCTURE();

                        // The current EEPROM contents are read first, so fields not set below are
                        // written back unchanged.
                        Zarizeni.ReadXSeriesEEPROM(EEPROMData);

                        //  UŽ JE ADAPTÉR PŘIPOJEN...
                        tsLabel.Text = "Programování USB...";
                        this.Refresh();

                        EEPROMData.InvertRXD = 1;
                        EEPROMData.InvertTXD = 1;

                        EEPROMData.Manufacturer = "ALVOMEX";
                        EEPROMData.SerNumEnable = true;
                        EEPROMData.IsVCP = 0;

                        //  NASTAVENÍ SÉRIOVÉHO ČÍSLA...
                        EEPROMData.SerialNumber = nbUSBPrefix.Value.ToString() + "/" + nbSerial.Value.ToString().PadLeft(4, '0');

                        //  NASTAVENÍ DESCRIPTION...
                        EEPROMData.Description = TypPrijimace.Text;

                        Zarizeni.WriteXSeriesEEPROM(EEPROMData);

                        tsLabel.Text = "Provádím restart USB...";
                        this.Refresh();

                        Zarizeni.CyclePort();

                        System.Threading.Thread.Sleep(5000);

                        Zarizeni.Close();
                        USBOtevřeno = false;

                        tsLabel.Text = "Otvírám USB...";
                        this.Refresh();
                        for (int i = 40; i > 1; i--)
                        {
                            // After CyclePort the adapter re-enumerates under the serial number
                            // just written, so it has to be opened by that new string. For
                            // example, prefix 14 and serial 7 give "14/0007".
                            FTDIStatus = Zarizeni.OpenBySerialNumber(nbUSBPrefix.Value.ToString() + "/" + nbSerial.Value.ToString().PadLeft(4, '0'));
                            if (FTDIStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            {
                                USBOtevřeno = true;
                                break;
                            }
                            System.Threading.Thread.Sleep(250);
                        }
                    }

                    //  ZAČÍNÁ ČTENÍ DAT DO PŘIJÍMAČE
                    int n;
                    uint ByteCount = 0;
                    uint ByteReadCount = 0;
                    byte[] Buffer = new byte[64];
                    byte[] MinBuffer = new byte[1];
                    bool ZapisDat = false;


                    tsLabel.Text = "Čekám na odezvu čidla...";
                    this.Refresh();
                    // These short read and write timeouts keep each poll brief while the sensor is
                    // not yet answering.
                    Zarizeni.SetTimeouts(75, 75);
                    // Each poll sends "S", waits 40 ms and expects a full 14-byte reply. There are
                    // at most 200 polls with a 75 ms read timeout, none when the adapter did not
                    // open again.
                    for (n=0; n < 200 && USBOtevřeno; n++)
                    {
                        // DoEvents and Refresh keep the window responsive and repainted during a
                        // poll loop of up to several seconds.
                        System.Windows.Forms.Application.DoEvents();
                        this.Refresh();

                        ByteReadCount = 0;

                        FTDIStatus = Zarizeni.Write("S", 1, ref ByteCount);
                        System.Threading.Thread.Sleep(40);

                        FTDIStatus = Zarizeni.Read(Buffer, 14, ref ByteReadCount);
                        if (ByteReadCount == 14)
                        {
                            // Only the first byte of the 14-byte reply is checked, against the
                            // three listed type codes and 0x52.
                            if (Buffer[0] == (byte)Program.KodTypuCidla.M1524 || Buffer[0] == (byte)Program.KodTypuCidla.M1525
                                || Buffer[0] == (byte)Program.KodTypuCidla.M673 || Buffer[0] == 0x52)
                            {
                                ZapisDat = true;
                                break;
                            }
                        }
                    }

                    ComboBoxItem TypPrijimace1 = (ComboBoxItem)cbTyp.SelectedItem;
                    Buffer[0] = 0x53;
                    Buffer[1] = (byte)TypPrijimace1.Value;
                    // Version and subversion share one byte as version times ten plus subversion;
                    // for example, 5 and 3 give 53.
                    Buffer[2] = (byte)(((byte)nbVerze.Value * 10) + (byte)nbPodVerze.Value);
                    // The year is stored as an offset from 2000, so the picker range maps to 0
                    // through 99.
                    Buffer[3] = (byte)(DatVyr.Value.Year - 2000);
                    Buffer[4] = (byte)(DatVyr.Value.Month);
                    Buffer[5] = (byte)(DatVyr.Value.Day);
                    // The serial number is split low byte first. For example, 1234 gives 1234 %
                    // 256 = 210 and 1234 / 256 = 4.82, which the byte cast truncates to 4.
                    Buffer[6] = (byte)(nbSerial.Value % 256);
                    Buffer[7] = (byte)(nbSerial.Value / 256);
                    Buffer[8] = 0x00;

                    if (ZapisDat)
                    {
                        tsLabel.Text = "Provádím zápis dat...";
                        this.Refresh();
                        // This is the status of the last read in the poll loop, which ended with
                        // the reply that set ZapisDat.
                        if (FTDIStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                        {
                            // The line is set to 9600 baud, 8 data bits, one stop bit, no parity
                            // and no flow control, with 1 ms latency and a 500 ms read timeout
                            // before the record goes out.
                            FTDIStatus = Zarizeni.SetBaudRate(9600);
                            FTDIStatus = Zarizeni.SetFlowControl(FTD2XX_NET.FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0x11, 0x13);
                            FTDIStatus = Zarizeni.SetDataCharacteristics(FTD2XX_NET.FTDI.FT_DATA_BITS.FT_BITS_8, FTD2XX_NET.FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTD2XX_NET.FTDI.FT_PARITY.FT_PARITY_NONE);
                            FTDIStatus = Zarizeni.SetDeadmanTimeout(1000);

                            FTDIStatus = Zarizeni.SetLatency(1);
                            FTDIStatus = Zarizeni.SetTimeouts(500, 0);

                            // Bytes 0 to 8 go out one at a time with 200 ms between them, about
                            // 1.8 s in all. A failed byte clears ZapisDat, but the remaining bytes
                            // are still sent.
                            for (int i = 0; i <= 8; i++)
                            {
                                MinBuffer[0] = Buffer[i];
                                FTDIStatus = Zarizeni.Write(MinBuffer, 1, ref ByteCount);
                                ZapisDat = ZapisDat && FTDIStatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
                                System.Threading.Thread.Sleep(200);
                                this.Refresh();
                            }
                        }
                    }
                    // The handle is closed on both the success and the failure branch before the
                    // result is reported.
                    Zarizeni.Close();
                    // No answer, or a byte not sent: nothing is counted or saved, and the form stays
                    // open for another try.
                    if (!ZapisDat)
                    {
                        tsLabel.Text = "Chyba!";
                        FormDialog form = new FormDialog(Program.Texty("ChybaKom"), Program.Texty("ChybaKomNadpis"), Program.Texty("TlacitkoOK"));
                        form.ShowDialog();
                        return;
                    }
                }
                else
                {
                    tsLabel.Text = "Chyba!";
                    MessageBox.Show("USB zařízení nekomunikuje", "USB zařízení", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            // This runs after a write, or when no adapter was chosen or opened. Raising the value
            // above the control Maximum of 9999 throws.
            if(cbAdd.Checked)   
                nbSerial.Value++;

            // Settings are saved from the controls as they are now, after any increment above, so
            // the next dialog starts from the next serial number.
            ComboBoxItem VybranyTyp = (ComboBoxItem)cbTyp.SelectedItem;

            Program.VyrobaPrgUSB = cbProgUSB.Checked.ToString();
            Program.VyrobaPricti = cbAdd.Checked.ToString();
            Program.VyrobaUkladat = "True";
            Program.VyrobaPrefix = nbUSBPrefix.Value.ToString();
            Program.VyrobaSN = nbSerial.Value.ToString();
            Program.VyrobaVerze = nbVerze.Value.ToString();
            Program.VyrobaSubVerze = nbPodVerze.Value.ToString();
            Program.VyrobaDatum = DatVyr.Value.ToShortDateString();
            Program.VyrobaTyp = VybranyTyp.Value.ToString();
            // Called last, after every Program value above has been assigned.
            Program.UlozKonfiguraci();

            Close();
            this.Dispose();
        }



        /// <summary>
        /// The designer subscribes this handler to Load; removing it also means removing that
        /// subscription in InitializeComponent.
        /// </summary>
        private void Vyroba_Load(object sender, EventArgs e)
        {


        }


    }
}
