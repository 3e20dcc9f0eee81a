/*
 * Main window of a sensor setup tool. It checks a password, reads a sensor's configuration over
 * USB into byte buffers, decodes them for the sensor type found, and writes edited values back.
 * The constructor fills the combo boxes and applies the language, and the Load handler enables
 * menu items by user role. MenuRead_Click fills Data1 and Data2 and sets TypCidla and VerzeSW.
 * Those fields then choose the decoder, the write routine in MenuZapisHodnoty_Click and the
 * service dialog in MenuServis_Click, so a read must come before either. Service settings live in
 * the public fields and are copied to and from FormServis.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.IO.Ports;
using System.Threading;

using FTD2XX_NET;
using Microsoft.Win32;

#pragma warning disable 0219        // odstranění hlášek o warningu, že je nepoužívaná proměnná

namespace SetCidlo
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        #region "Promenne"
        /// <summary>
        /// Localised text source. The dialog texts in this class are looked up through it by key,
        /// and VyberJazyk_Click replaces it when the language changes.
        /// </summary>
        private Lang Texty;

        /// <summary>
        /// Voltage watch level handed to FormServis as UrovenNapeti and read back when that dialog
        /// returns OK; 5.2 is only the value before any service edit.
        /// </summary>
        public decimal HlidaniNapeti = 5.2M;
        /// <summary>
        /// Service interval exchanged with FormServis in the same way as HlidaniNapeti; it stays
        /// 1000 until that dialog changes it.
        /// </summary>
        public int ServisInterval = 1000;
        /// <summary>
        /// Datová pole
        /// </summary>
        public byte[] Data1 = new byte[64];
        /// <summary>
        /// Second data block, set only by the FormCteniDat path and shifted together with Data1.
        /// </summary>
        public byte[] Data2 = new byte[64];
        /// <summary>
        /// Outgoing command buffer for the direct USB read; at most its first five bytes are sent
        /// there.
        /// </summary>
        public byte[] DataOdeslat = new byte[70];
        /// <summary>
        /// Command buffer for the valve buttons, whose first three bytes are filled before
        /// OdesliData is called.
        /// </summary>
        public byte[] DataCommand = new byte[60];
        protected int Pocet;
        public byte[] Slow = new byte[10];

        /// <summary>
        /// Type code taken from Data1[0] after a successful read. It stays 0 until then, which
        /// MenuServis_Click treats as no sensor read. It selects the decoder, the write routine and
        /// the service dialog.
        /// </summary>
        public byte TypCidla;
        /// <summary>
        /// Firmware version from Data1[1]. MenuServis_Click uses the values 50, 58, 59 and 60 to
        /// choose which sensor threshold table applies, and any other value uses a fifth table.
        /// </summary>
        public byte VerzeSW;
        /// <summary>
        /// Serial number of the USB adapter chosen in the last read; FormServis2 is opened with it.
        /// </summary>
        public string USBSN;
        public bool ServisPovolen = false;
        /// <summary>
        /// Reset timestamp parts, filled by btClear_Click from the local clock.
        /// </summary>
        protected byte Rok, Mesic, Den, Hodina, Minuta, Sekunda;
        /// <summary>
        /// btClear_Click copies Celkem into CPocet when the counter is reset.
        /// </summary>
        protected uint CPocet, Celkem;
        public bool InverzeSnimani = false;
        /// <summary>
        /// Sensor switching thresholds. MenuServis_Click maps SenzorOff to a five-step index for
        /// FormServis and writes back an OFF/ON pair for the chosen step.
        /// </summary>
        public int SenzorON = 200;
        public int SenzorOff = 100;
        /// <summary>
        /// Value exchanged with FormServis as Kalibrace.
        /// </summary>
        public int Vykon=4;


        protected int AdresaPocet;
        protected byte AdresaH;
        protected byte AdresaL;

        public decimal[] NumPoleForm = new decimal[20];

        #endregion
        #region "Okno"

        public MainForm()
        {
            // Texty is created first, before the combo boxes are filled and the window language is
            // applied.
            Texty = new Lang();
            InitializeComponent();
            // The three combo boxes get their items here. This must come before SelectedIndex is
            // set to 0 below, because a ComboBox with no items throws ArgumentOutOfRangeException
            // for index 0.
            naplnBoxSignalizace();
            naplnBoxVentil();
            naplnBoxFunkce();
            NastavJazykOkna();
            cbVentil.SelectedIndex = 0;
            cbFunkceCidla.SelectedIndex = 0;
            cbFunkceCidla.SelectedIndex = 0;
            // The type label starts empty until a sensor has been read.
            lbTyp.Text = "";
            cbSignalizace.SelectedIndex = 0;
            cbVentil.SelectedIndex = 0;
            // The handler is called directly, with null sender and arguments, to apply it once for
            // the starting state of the controls.
            NastavPovoleniEditace(null, null);

        }

        /// <summary>
        /// Po zobrazeni okna zkontroluje novou verzi programu
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Runs once the window is first shown, so the version check happens with the main
            // window already visible.
            NovaVerze();
        }
        #endregion

        #region "Menu"

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // The password dialog runs before the main window appears. On Cancel the form is
            // closed. The role checks below read Program.TypUzivatele and Program.ZmenaHesla after
            // this dialog returns.
            FormHeslo form = new FormHeslo();
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.Cancel)
                Close();
            // Basic users lose the password change, upgrade, password generation and firmware
            // items; other items keep their designer state.
            if (Program.TypUzivatele == Program.UzivatelTyp.Uzivatel)
            {
                MenuZmenaHesla.Enabled = false;
                MenuVolbaUpgrade.Enabled = false;
                MenuGenerujHeslo.Enabled = false;
                MenuZmenaHesla.Enabled = false;
                MenuGenerujHeslo.Enabled = false;
                MenuFirmware.Enabled = false;

            }
            // Admins get firmware access and keep upgrade and password generation off. Password
            // change is enabled only when Program.ZmenaHesla is set.
            if (Program.TypUzivatele == Program.UzivatelTyp.Admin)
            {
                MenuVolbaUpgrade.Enabled = false;
                if (Program.ZmenaHesla)
                {
                    MenuFirmware.Enabled = true;
                    MenuZmenaHesla.Enabled = true;
                    MenuGenerujHeslo.Enabled = false;
                }
                else
                {
                    MenuFirmware.Enabled = true;
                    MenuZmenaHesla.Enabled = false;
                    MenuGenerujHeslo.Enabled = false;
                }
            }
            // Supervisor enables every item touched in this method and is the only role for which
            // MenuVolbaVyrNast is made visible.
            if (Program.TypUzivatele == Program.UzivatelTyp.Supervisor)
            {
                MenuZmenaHesla.Enabled = true;
                MenuVolbaUpgrade.Enabled = true;
                MenuGenerujHeslo.Enabled = true;
                MenuVolbaNastavUSB.Enabled = true;
                MenuVolbaVyrNast.Enabled = true;
                MenuVolbaVyrNast.Visible = true;
                MenuFirmware.Enabled = true;
            }
            // The role name is appended to the window title, for example " - Admin" after the
            // designer title.
            this.Text = this.Text + " - " + Program.TypUzivatele.ToString();
        }

        /// <summary>
        /// Nacte data z cidla
        /// </summary>
        private void MenuRead_Click(object sender, EventArgs e)
        {
            // nacteno records whether a full data block arrived by either path; the decoding at
            // the end of the method runs only when it is true.
            bool nacteno = false;
            // Old labels are cleared first, so a failed read does not leave the previous sensor's
            // details on screen.
            lbDatVyrValue.Text = "";
            lbVyrCisloValue.Text = "";
            lbVerze.Text = "";
            lbTyp.Text = "";
            int i;

            UsbSelectDriver USBForm = new UsbSelectDriver();
            // When Select returns false, no adapter was chosen and nothing else happens.
            if (USBForm.Select())
            {
                // The listed adapter types are read directly through the FTDI driver; any other
                // type goes through FormCteniDat.
                if (USBForm.Typ == "M1524C2" || USBForm.Typ == "M1525C2" || USBForm.Typ == "M673C2" || USBForm.Typ == "M673C" || USBForm.Typ == "M1524C" || USBForm.Typ == "M1525C" || USBForm.Typ == "T001A")
                {
                    FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
                    // A new FTDI object is created for each read. It is closed on both the
                    // handshake success path and the failure path below.
                    FTDI myFtdiDevice = new FTDI();
                    uint numDevices = 0;
                    ftStatus = myFtdiDevice.GetNumberOfDevices(ref numDevices);

                    // With no FTDI device present, or if the open fails, the method ends with
                    // nacteno false and shows no message.
                    if (numDevices > 0)
                    {
                        USBSN = USBForm.SN;
                        ftStatus = myFtdiDevice.OpenBySerialNumber(USBForm.SN);
                        // Read and write timeouts of 75 ms each bound how long every Read below
                        // can wait for bytes.
                        myFtdiDevice.SetTimeouts(75, 75);
                        if (ftStatus == FTDI.FT_STATUS.FT_OK)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // Set up device data parameters
                            // Set Baud rate to 9600
                            ftStatus = myFtdiDevice.SetBaudRate(9600);
                            // No flow control and 8 data bits, 1 stop bit and no parity complete
                            // the line settings, alongside the baud rate above.
                            ftStatus = myFtdiDevice.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0, 0);
                            ftStatus = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
                            // Set the latency timer (default is 16mS)
                            ftStatus = myFtdiDevice.SetLatency(1);
                            // Handshake: up to 50 tries, each sending one byte and reading one
                            // back after about 5 ms, ending early once the reply byte is 63. Each
                            // Read can also wait up to the 75 ms timeout, so a silent device takes
                            // roughly 50 × 80 ms, about 4 s, before the error is shown.
                            int number = 0;
                            uint ftBytesWritten = 0;
                            uint ftBytesRead = 0;
                            // Data1[0] is zeroed first, so a 63 left from an earlier read cannot
                            // count as a reply.
                            Data1[0] = 0;
                            bool podarilo = false;
                            for (; number < 50; number++)
                            {
                                myFtdiDevice.Write(".", 1, ref ftBytesWritten);
                                // DoEvents keeps the window responsive during polling, because
                                // this loop runs on the UI thread.
                                Application.DoEvents();
                                Thread.Sleep(5);
                                Application.DoEvents();
                                ftStatus = myFtdiDevice.Read(Data1, 1, ref ftBytesRead);
                                if (Data1[0] == 63)
                                {
                                    podarilo = true;
                                    break;
                                }
                            }
                            // Data vypadají ok, lze pokračovat
                            if (podarilo)
                            {
                                // The first command is five bytes long. Its single-byte reply is
                                // read into Data1[0] but not checked, and the 64-byte read below
                                // overwrites it.
                                DataOdeslat[0] = 46;
                                DataOdeslat[1] = 87;
                                DataOdeslat[2] = 65;
                                DataOdeslat[3] = 0;
                                DataOdeslat[4] = 0;

                                myFtdiDevice.Write(DataOdeslat, 5, ref ftBytesWritten);
                                // The short pause after each write gives the device time to answer
                                // before the read starts.
                                Thread.Sleep(10);

                                ftStatus = myFtdiDevice.Read(Data1, 1, ref ftBytesRead);

                                // Only bytes 1 to 3 change for the second command. Byte 0 keeps
                                // the value set above, and just four bytes are sent.
                                DataOdeslat[1] = 82;
                                DataOdeslat[2] = 66;
                                DataOdeslat[3] = 64;

                                myFtdiDevice.Write(DataOdeslat, 4, ref ftBytesWritten);
                                Thread.Sleep(10);

                                // A short reply would leave older bytes in Data1, so it counts as
                                // no answer.
                                ftStatus = myFtdiDevice.Read(Data1, 64, ref ftBytesRead);

                                // The device is closed before the result is checked, so it is
                                // released whether the reply was complete or short.
                                if (myFtdiDevice.IsOpen == true)
                                {
                                    myFtdiDevice.Close();
                                }
                                this.Cursor = Cursors.Default;
                                // Success needs exactly 64 bytes. For example, 40 bytes returned
                                // within the timeout leave nacteno false and show the
                                // communication error.
                                nacteno = ftBytesRead == 64;
                                if (!nacteno)
                                {
                                    FormDialog form = new FormDialog(Texty.Text("ChybaKom"), Texty.Text("ChybaKomNadpis"), Texty.Text("BtnOK"));
                                    form.ShowDialog();
                                }

                                
                            }
                            // data asi nevypadají ok, spojeni se zavre
                            else
                            {
                                // No 63 arrived within 50 tries, so the cursor is restored, the
                                // device closed and an error shown.
                                this.Cursor = Cursors.Default;
                                myFtdiDevice.Close();
                                FormDialog form = new FormDialog(
                                    Texty.Text("ChybaKom"),
                                    Texty.Text("ChybaKomNadpis"),
                                    Texty.Text("BtnOK"));
                                form.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    // FormCteniDat does the transfer on this path. On OK, its result flag and both
                    // data arrays are taken over.
                    USBSN = USBForm.SN;
                    FormCteniDat form = new FormCteniDat();
                    form.SN = USBForm.SN;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        nacteno = form.nacteno;
                        Data1 = form.Data;
                        Data2 = form.Data2;
                        // A leading byte 82 is dropped by shifting both arrays left one place, so
                        // the type code lands in Data1[0] as on the direct path. For example, {82,
                        // type, version, ...} becomes {type, version, ...}. Only indexes 0 to 50
                        // are rewritten, so from index 51 on the old bytes remain.
                        if (Data1[0] == 82)
                        {
                            for (i = 0; i < 51; i++)
                            {
                                Data1[i] = Data1[i + 1];
                                Data2[i] = Data2[i + 1];
                            }
                        }
                    }
                }
                if (nacteno)
                {
                    // The type code and firmware version sit in the first two bytes of the block.
                    TypCidla = Data1[0];
                    VerzeSW = Data1[1];
                    // DekodujM673C hides these and shows the valve test; any other type starts
                    // from them as on a fresh start.
                    chbPredoplach.Visible = true;
                    chbPooplach.Visible = true;
                    chbAutSplachCas.Visible = true;
                    chbAutSplachPocet.Visible = true;
                    numCitlivost.Visible = true;
                    lbVyrovnaniCitl.Text = Texty.Text("LabelVyrovnaniCitl");
                    btOtevri.Visible = false;
                    btZavri.Visible = false;
                    // T001A writes its name to TL_lbTyp rather than lbTyp. It is not part of the
                    // else-if chain below and passes through it without a match.
                    if (TypCidla == (byte)Program.KodTypuCidla.T001A)
                    {
                        TL_lbTyp.Text = Program.NazevCidla(TypCidla);
                        // bude se cist T001
                        DekodujT001C();
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoDataBylaNactenaText"),
                            Texty.Text("InfoDataBylaNactenaNadpis"),
                            Texty.Text("BtnOK"));
                        form.ShowDialog();
                    }
                    // The plain and B types decode without a confirmation dialog. Every C and C2
                    // variant shares DekodujM673C and then shows the data-read dialog.
                    if (TypCidla == (byte)Program.KodTypuCidla.M1524 || TypCidla == (byte)Program.KodTypuCidla.M1525)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM152x();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M673)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM673();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M673B)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM673B();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M1524B || TypCidla == (byte)Program.KodTypuCidla.M1525B)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM152xB();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M673C)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM673C();
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoDataBylaNactenaText"),
                            Texty.Text("InfoDataBylaNactenaNadpis"),
                            Texty.Text("BtnOK"));
                        form.ShowDialog();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M1524C)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM673C();
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoDataBylaNactenaText"),
                            Texty.Text("InfoDataBylaNactenaNadpis"),
                            Texty.Text("BtnOK"));
                        form.ShowDialog();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M1525C)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM673C();
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoDataBylaNactenaText"),
                            Texty.Text("InfoDataBylaNactenaNadpis"),
                            Texty.Text("BtnOK"));
                        form.ShowDialog();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M673C2)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM673C();
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoDataBylaNactenaText"),
                            Texty.Text("InfoDataBylaNactenaNadpis"),
                            Texty.Text("BtnOK"));
                        form.ShowDialog();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M1524C2)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM673C();
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoDataBylaNactenaText"),
                            Texty.Text("InfoDataBylaNactenaNadpis"),
                            Texty.Text("BtnOK"));
                        form.ShowDialog();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M1525C2)
                    {
                        lbTyp.Text = Program.NazevCidla(TypCidla);
                        DekodujM673C();
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoDataBylaNactenaText"),
                            Texty.Text("InfoDataBylaNactenaNadpis"),
                            Texty.Text("BtnOK"));
                        form.ShowDialog();
                    }
                }
                    
            }
        }

        private void VyberJazyk_Click(object sender, System.EventArgs e)
        {
            FormVyberJazyka formular = new FormVyberJazyka();
            if (formular.ShowDialog() == DialogResult.OK)
            {
                // A new Lang is built only after the dialog returns OK. The window texts are then
                // applied and the three combo boxes are filled again, the same steps the
                // constructor takes.
                Texty = new Lang();
                NastavJazykOkna();
                naplnBoxSignalizace();
                naplnBoxVentil();
                naplnBoxFunkce();
            }
        }

        private void btClear_Click(object sender, System.EventArgs e)
        {
            // The current local time is stored in byte fields. Rok takes the year string without
            // its first two characters, so a four-digit year keeps its last two digits.
            DateTime T1 = DateTime.Now;
            Rok = Convert.ToByte(T1.Year.ToString().Substring(2));
            Mesic = Convert.ToByte(T1.Month);
            Den = Convert.ToByte(T1.Day);
            Hodina = Convert.ToByte(T1.Hour);
            Minuta = Convert.ToByte(T1.Minute);
            Sekunda = Convert.ToByte(T1.Second);
            lbCelkemDatum.Text = T1.ToString();
            lbCelkemOd.Text = "0";
            // Copying the current total into CPocet makes it the new starting point, in step with
            // the 0 shown in lbCelkemOd.
            CPocet = Celkem;
        }

        private void MenuVyroba_Click(object sender, EventArgs e)
        {
            // Opens the production dialog modally; nothing is passed in or read back here.
            Vyroba formVyroba = new Vyroba();
            formVyroba.ShowDialog();
        }

        private void MenuUpgrade_Click(object sender, EventArgs e)
        {
            // Opens the upgrade dialog modally; nothing is passed in or read back here.
            FormUpgrade formUpgrade = new FormUpgrade();
            formUpgrade.ShowDialog();
        }
        
        private void Napoveda_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The help file path is relative, so it is resolved against the process's current
            // working directory, not necessarily the program folder.
            System.Windows.Forms.Help.ShowHelp(this, "./IRC-Setup.chm");
        }
        #endregion

        private void MenuZapisHodnoty_Click(object sender, EventArgs e)
        {
            // Write-back dispatch on the type code from the last read. TypCidla is cast to the
            // enum, so a code with no matching case ends in default and shows the no-sensor
            // message. C and C2 variants share PripravDataM673C, and the two B variants share
            // PripravDataM152xB.
            switch ((Program.KodTypuCidla)TypCidla)
            {
                case Program.KodTypuCidla.M1524:
                case Program.KodTypuCidla.M1525:
                    PripravDataM152x();
                    break;
                case Program.KodTypuCidla.M673:
                    PripravDataM673();
                    break;
                case Program.KodTypuCidla.M673B:
                    PripravDataM673B();
                    break;
                case Program.KodTypuCidla.M673C:
                    PripravDataM673C();
                    break;
                case Program.KodTypuCidla.M673C2:
                    PripravDataM673C();
                    break;
                case Program.KodTypuCidla.M1524C:
                    PripravDataM673C();
                    break;
                case Program.KodTypuCidla.M1525C:
                    PripravDataM673C();
                    break;
                case Program.KodTypuCidla.M1524C2:
                    PripravDataM673C();
                    break;
                case Program.KodTypuCidla.M1525C2:
                    PripravDataM673C();
                    break;
                case Program.KodTypuCidla.M1524B:
                    PripravDataM152xB();
                    break;
                case Program.KodTypuCidla.M1525B:
                    PripravDataM152xB();
                    break;
                case Program.KodTypuCidla.T001A:
                    PripravDataT001A();
                    break;

                default:
                    {
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoZadneCidloNenacteno"),
                            Texty.Text("InfoZapisDatNadpis"),
                            Texty.Text("BtnZavrit"));
                        form.ShowDialog();
                    }
                    break;
            }
        }

        private void MenuServis_Click(object sender, EventArgs e)
        {
            // A TypCidla of 0 means no read has set it, so the no-service message is shown.
            if (TypCidla != 0)
            {
                // The three B types edit settings locally in FormServis. C and C2 types open
                // FormServis2 with the adapter serial, and any other type gets the no-service
                // message.
                if (TypCidla == (byte)Program.KodTypuCidla.M673B || TypCidla == (byte)Program.KodTypuCidla.M1524B || TypCidla == (byte)Program.KodTypuCidla.M1525B)
                {
                    FormServis formServis = new FormServis();
                    formServis.UrovenNapeti = HlidaniNapeti;
                    formServis.Servis = ServisPovolen;
                    formServis.ServisInterval = ServisInterval;
                    formServis.Inverze = InverzeSnimani;
                    formServis.Kalibrace = Vykon;
                    formServis.verze = lbVerze.Text;
                    // SenzorOff is matched against a five-entry table for the firmware version to
                    // find the index, and version 50 also sets V50. For example, VerzeSW 60 with
                    // SenzorOff 150 gives delkaIndex 2. A SenzorOff found in no entry leaves
                    // delkaIndex as FormServis holds it.
                    if (VerzeSW == 50)
                    {
                        formServis.V50 = true;
                        if (SenzorOff == 196) formServis.delkaIndex = 0;
                        if (SenzorOff == 176) formServis.delkaIndex = 1;
                        if (SenzorOff == 156) formServis.delkaIndex = 2;
                        if (SenzorOff == 136) formServis.delkaIndex = 3;
                        if (SenzorOff == 116) formServis.delkaIndex = 4;
                        
                    }
                    else if (VerzeSW == 60)
                    {
                        formServis.V50 = false;
                        if (SenzorOff == 280) formServis.delkaIndex = 0;
                        if (SenzorOff == 200) formServis.delkaIndex = 1;
                        if (SenzorOff == 150) formServis.delkaIndex = 2;
                        if (SenzorOff == 108) formServis.delkaIndex = 3;
                        if (SenzorOff == 50) formServis.delkaIndex = 4;
                    }
                    else if (VerzeSW == 59)
                    {
                        formServis.V50 = false;
                        if (SenzorOff == 1900) formServis.delkaIndex = 0;
                        if (SenzorOff == 1500) formServis.delkaIndex = 1;
                        if (SenzorOff == 900) formServis.delkaIndex = 2;
                        if (SenzorOff == 400) formServis.delkaIndex = 3;
                        if (SenzorOff == 100) formServis.delkaIndex = 4;
                    }
                    else if (VerzeSW == 58)
                    {
                        formServis.V50 = false;
                        if (SenzorOff == 1200) formServis.delkaIndex = 0;
                        if (SenzorOff == 1000) formServis.delkaIndex = 1;
                        if (SenzorOff == 700) formServis.delkaIndex = 2;
                        if (SenzorOff == 500) formServis.delkaIndex = 3;
                        if (SenzorOff == 400) formServis.delkaIndex = 4;
                    }
                    else
                    {
                        // Any version other than 50, 58, 59 and 60 uses this table.
                        formServis.V50 = false;
                        if (SenzorOff == 3100) formServis.delkaIndex = 0;
                        if (SenzorOff == 2600) formServis.delkaIndex = 1;
                        if (SenzorOff == 2100) formServis.delkaIndex = 2;
                        if (SenzorOff == 1600) formServis.delkaIndex = 3;
                        if (SenzorOff == 1300) formServis.delkaIndex = 4;
                    }
                    // Changes are copied back only on OK; on Cancel every field keeps its value.
                    if (formServis.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen index is turned back into an OFF/ON pair from the same
                        // version's table, with OFF above ON in every pair. For example, version
                        // 60 with index 2 gives SenzorOff 150 and SenzorON 100. The OFF values
                        // equal the lookup above, so reopening the dialog shows the same index. An
                        // index outside 0 to 4 leaves both thresholds unchanged.
                        if (VerzeSW == 50)
                        {
                            if(formServis.delkaIndex == 0)
                            {
                                SenzorOff = 196;
                                SenzorON = 166;
                            }
                            if (formServis.delkaIndex == 1)
                            {
                                SenzorOff = 176;
                                SenzorON = 146;
                            }
                            if (formServis.delkaIndex == 2)
                            {
                                SenzorOff = 156;
                                SenzorON = 126;
                            }
                            if (formServis.delkaIndex == 3)
                            {
                                SenzorOff = 136;
                                SenzorON = 106;
                            }
                            if (formServis.delkaIndex == 4)
                            {
                                SenzorOff = 116;
                                SenzorON = 86;
                            }
                        }
                        else if (VerzeSW == 60)
                        {
                            if(formServis.delkaIndex ==0)
                            {
                                SenzorOff = 280;
                                SenzorON = 240;
                            }
                            if (formServis.delkaIndex == 1)
                            {
                                SenzorOff = 200;
                                SenzorON = 150;
                            }
                            if (formServis.delkaIndex == 2)
                            {
                                SenzorOff = 150;
                                SenzorON = 100;
                            }
                            if (formServis.delkaIndex == 3)
                            {
                                SenzorOff = 108;
                                SenzorON = 70;
                            }
                            if (formServis.delkaIndex == 4)
                            {
                                SenzorOff = 50;
                                SenzorON = 10;
                            }
                        }
                        else if (VerzeSW == 59)
                        {
                            if (formServis.delkaIndex == 0)
                            {
                                SenzorOff = 1900;
                                SenzorON = 1200;
                            }
                            if (formServis.delkaIndex == 1)
                            {
                                SenzorOff = 1500;
                                SenzorON = 1000;
                            }
                            if (formServis.delkaIndex == 2)
                            {
                                SenzorOff = 900;
                                SenzorON = 550;
                            }
                            if (formServis.delkaIndex == 3)
                            {
                                SenzorOff = 400;
                                SenzorON = 250;
                            }
                            if (formServis.delkaIndex == 4)
                            {
                                SenzorOff = 100;
                                SenzorON = 50;
                            }
                        }
                        else if (VerzeSW == 58)
                        {
                            if (formServis.delkaIndex == 0)
                            {
                                SenzorOff = 1200;
                                SenzorON = 900;
                            }
                            if (formServis.delkaIndex == 1)
                            {
                                SenzorOff = 1000;
                                SenzorON = 700;
                            }
                            if (formServis.delkaIndex == 2)
                            {
                                SenzorOff = 700;
                                SenzorON = 500;
                            }
                            if (formServis.delkaIndex == 3)
                            {
                                SenzorOff = 500;
                                SenzorON = 300;
                            }
                            if (formServis.delkaIndex == 4)
                            {
                                SenzorOff = 400;
                                SenzorON = 200;
                            }
                        }
                        else
                        {
                            if (formServis.delkaIndex == 0)
                            {
                                SenzorOff = 3100;
                                SenzorON = 1500;
                            }
                            if (formServis.delkaIndex == 1)
                            {
                                SenzorOff = 2600;
                                SenzorON = 1500;
                            }
                            if (formServis.delkaIndex == 2)
                            {
                                SenzorOff = 2100;
                                SenzorON = 1000;
                            }
                            if (formServis.delkaIndex == 3)
                            {
                                SenzorOff = 1600;
                                SenzorON = 900;
                            }
                            if (formServis.delkaIndex == 4)
                            {
                                SenzorOff = 1300;
                                SenzorON = 700;
                            }
                        }
                        // The remaining dialog values are copied back as they are.
                        HlidaniNapeti = formServis.UrovenNapeti;
                        ServisPovolen = formServis.Servis;
                        ServisInterval = formServis.ServisInterval;
                        InverzeSnimani = formServis.Inverze;
                        Vykon = formServis.Kalibrace;
                    }
                }
                else
                {
                    if (TypCidla == (byte)Program.KodTypuCidla.M673C || TypCidla == (byte)Program.KodTypuCidla.M1524C || TypCidla == (byte)Program.KodTypuCidla.M1525C)
                    {
                        // FormServis2 gets only the adapter serial, and unlike FormServis nothing
                        // is read back from it here.
                        FormServis2 formServis = new FormServis2(USBSN);
                        formServis.ShowDialog();
                    }
                    else if (TypCidla == (byte)Program.KodTypuCidla.M673C2 || TypCidla == (byte)Program.KodTypuCidla.M1524C2 || TypCidla == (byte)Program.KodTypuCidla.M1525C2)
                    {
                        FormServis2 formServis = new FormServis2(USBSN);
                        formServis.ShowDialog();
                    }
                    else
                    {
                        FormDialog form = new FormDialog(
                            Texty.Text("InfoServisNeni"),
                            Texty.Text("InfoServisNadpis"),
                            Texty.Text("BtnOK"));
                        form.ShowDialog();
                    }
                }
            }
            else
            {
                FormDialog form = new FormDialog(
                    Texty.Text("InfoServisNeni"),
                    Texty.Text("InfoServisNadpis"),
                    Texty.Text("BtnOK"));
                form.ShowDialog();
            }
        }

        private void MenuKonec_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the whole message loop, not just this form.
            Application.Exit();
        }

        private void btOtevri_Click(object sender, EventArgs e)
        {
            // The three command bytes go into DataCommand, and OdesliData is called with 3 for
            // their length. MenuRead_Click hides this button at the start of each successful
            // decode.
            DataCommand[0] = (byte)'.';
            DataCommand[1] = (byte)'C';
            DataCommand[2] = (byte)'O';

            OdesliData(3, 0);
        }

        private void btZavri_Click(object sender, EventArgs e)
        {
            // Same as btOtevri_Click except for the third command byte.
            DataCommand[0] = (byte)'.';
            DataCommand[1] = (byte)'C';
            DataCommand[2] = (byte)'Z';

            OdesliData(3, 0);
        }

        private void ZmenaHesla_Click(object sender, EventArgs e)
        {
            // Opens the password change dialog modally; nothing is read back here.
            FormZmenaHesla form = new FormZmenaHesla();
            form.ShowDialog();
        }

        private void GenerujHeslo_Click(object sender, EventArgs e)
        {
            // Opens the password generation dialog modally; nothing is read back here.
            FormGenerujHeslo form = new FormGenerujHeslo();
            form.ShowDialog();
        }
    }
}
