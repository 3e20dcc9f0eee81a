/*
 * Moves a device's configuration between raw byte arrays and the form's controls, and can save the
 * current form settings to an XML file. Each Dekoduj method handles one device layout: it reads
 * Data1 (settings) and Data2 (counters and sensor values) into labels, check boxes and combo
 * boxes, and fills NumPoleForm before calling FormNaplnitNum. DekodujM673C reads its counter from
 * the device through Program.ReadWord rather than from Data2. PripravDataM673 reverses the M673
 * decoding: it fills DataOdeslat from the controls and then calls ZapisUsbData. The reset date
 * (Rok, Mesic, Den) and the baseline CPocet are set by the last decode, and PripravDataM673 writes
 * them back, so a read must come before a write.
 */
namespace SetCidlo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using System.IO;
    
    public partial class MainForm : Form
    {
        // Ukladani do XML
        private void UlozitData_Click(object sender, EventArgs e)
        {
            // The file is written only when the dialog returns OK; cancelling leaves the disk
            // untouched.
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = Program.Texty("UlozSouborFiltr");
            sf.RestoreDirectory = true;
            sf.FilterIndex = 1;
            if (sf.ShowDialog() == DialogResult.OK)
            {
                // Ulozime vybrany soubor
                XmlTextWriter fs = new XmlTextWriter(new StreamWriter(sf.FileName));

                // The output has one root SetCidlo holding one Konfigurace element, with one child
                // element per group of settings. Every value is stored as an attribute string:
                // numbers come from decimal.ToString in the current culture, and booleans are
                // written as "True" or "False".
                fs.WriteStartDocument();

                fs.WriteStartElement("SetCidlo");

                fs.WriteStartElement("Konfigurace");
                // The Verze attribute is always written as "1.0", whatever the form holds.
                fs.WriteAttributeString("Verze", "1.0");

                fs.WriteStartElement("Ventil");
                // The valve type is stored as the combo box's SelectedIndex, not its text, so a
                // combo box with nothing selected is saved as -1.
                fs.WriteAttributeString("Typ", this.cbVentil.SelectedIndex.ToString());
                fs.WriteAttributeString("Reverz", this.chbReverzVentil.Checked.ToString());
                fs.WriteAttributeString("PulsOtevrit", this.numCasOtevrit.Value.ToString());
                fs.WriteAttributeString("PulsZavrit", this.numCasZavrit.Value.ToString());
                fs.WriteEndElement();

                fs.WriteStartElement("Casovani");
                fs.WriteAttributeString("Start", this.numStart.Value.ToString());
                fs.WriteAttributeString("Stop", this.numKonec.Value.ToString());
                fs.WriteAttributeString("Delka", this.numSplachnuti.Value.ToString());
                fs.WriteEndElement();

                fs.WriteStartElement("AutoCas");
                fs.WriteAttributeString("Povoleno", this.chbAutSplachCas.Checked.ToString());
                fs.WriteAttributeString("Hodin", this.numAutCas.Value.ToString());
                fs.WriteEndElement();

                fs.WriteStartElement("AutoPocet");
                fs.WriteAttributeString("Povoleno", this.chbAutSplachPocet.Checked.ToString());
                fs.WriteAttributeString("Pocet", this.numAutPocet.Value.ToString());
                fs.WriteEndElement();

                fs.WriteStartElement("Predoplach");
                fs.WriteAttributeString("Povoleno", this.chbPredoplach.Checked.ToString());
                fs.WriteAttributeString("Delka", this.numPredoplachDelka.Value.ToString());
                fs.WriteEndElement();

                fs.WriteStartElement("Pooplach");
                fs.WriteAttributeString("Povoleno", this.chbPooplach.Checked.ToString());
                fs.WriteAttributeString("Delka", this.numPooplachDelka.Value.ToString());
                fs.WriteAttributeString("Zpozdeni", this.numPooplachZpozdeni.Value.ToString());
                fs.WriteEndElement();

                fs.WriteStartElement("Senzor");
                fs.WriteAttributeString("Citlivost", this.numCitlivost.Value.ToString());
                fs.WriteEndElement();

                // These two closing calls must match the Konfigurace and SetCidlo start elements
                // opened above; each group element in between is closed on its own.
                fs.WriteEndElement(); // Konfiguraci
                fs.WriteEndElement(); // SetCidlo
                


                fs.WriteEndDocument();
                // Close also closes the StreamWriter passed to the XmlTextWriter, which flushes
                // the text to the chosen file.
                fs.Close();
            }
        }

        private void MenuOAplikaci_Click(object sender, EventArgs e)
        {
            // ShowDialog opens the box modally, so the main form waits until the box is closed.
            FormAboutBox ab = new FormAboutBox();
            ab.ShowDialog();
        }

        // Dekodovani obsahu pole dat na M673
        private void DekodujM673()
        {
            // The sensor page is shown with its panel enabled and the button panel disabled, so
            // only the controls decoded below can be edited.
            tabControl1.SelectedTab = tabPage1;
            panelCidlo.Enabled = true;
            panelTlac.Enabled = false;

            // The header occupies bytes 1–6 of Data1: version in byte 1, production date in bytes
            // 2–4 and serial number in bytes 5–6. These are the same bytes that DekodujM673B
            // decodes inline.
            lbVerze.Text = VerzeZPole(1, 1);
            lbDatVyrValue.Text = DatumZPole(1, 2, 3, 4);
            lbVyrCisloValue.Text = VyrCisloZPole(1, 5, 6);

            // The mapping is inverted: a zero byte selects item 1 and any other value selects item
            // 0. PripravDataM673 writes 0 for item 1 and 1 otherwise, so the value round-trips.
            cbVentil.SelectedIndex = (Data1[7] == 0 ? 1 : 0);
            // Uzitecne jsou od 8. bytu
            NumPoleForm[(int)Program.NumPoleIndex.Otevreni] = DecWordZPole(1, 8, 9);        // Cas otevreni
            // Word values are two bytes at consecutive indices, in the order PripravDataM673
            // produces with WordToByte(..., false) and then WordToByte(..., true).
            NumPoleForm[(int)Program.NumPoleIndex.Zavreni] = DecWordZPole(1, 10, 11);      // Cas zavreni
            // Start and stop times are stored multiplied by 20. PripravDataM673 multiplies by 20
            // on write, so a form value of 5 goes out as 100, and 100 comes back here as 5.
            NumPoleForm[(int)Program.NumPoleIndex.Start] = DecWordZPole(1, 13, 14) / 20; // Cas startu
            NumPoleForm[(int)Program.NumPoleIndex.Stop] = DecWordZPole(1, 15, 16) / 20; // Cas konce
            // Durations are stored in thousandths and divided by 1000 here. A form value of 2.5 is
            // written as 2500 by PripravDataM673.
            NumPoleForm[(int)Program.NumPoleIndex.Splachnuti] = DecWordZPole(1, 17, 18) / 1000; // Delka splachnuti
            NumPoleForm[(int)Program.NumPoleIndex.Predoplach] = DecWordZPole(1, 20, 21) / 1000;  // Delka predoplachu
            NumPoleForm[(int)Program.NumPoleIndex.Pooplach] = DecWordZPole(1, 23, 24) / 1000;  // Delka pooplachu
            NumPoleForm[(int)Program.NumPoleIndex.PooplachZpozdeni] = DecWordZPole(1, 25, 26) / 1000;  // Zpozdeni pooplachu
            // The auto-flush hour count (byte 28), the count (byte 30) and the sensitivity (byte
            // 31) are single bytes taken as they are.
            NumPoleForm[(int)Program.NumPoleIndex.AutCas] = Data1[28];                    // Auto splach cas
            // The automatic values are not in index order: the timed length is at 42–43, the count
            // delay at 40–41 and the count length at 44–45. These match the positions
            // PripravDataM673 writes.
            NumPoleForm[(int)Program.NumPoleIndex.AutCasSplachnuti] = DecWordZPole(1, 42, 43) / 1000;   // Automat delka
            NumPoleForm[(int)Program.NumPoleIndex.AutPocet] = Data1[30];                    // Auto splach pocet
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetSplachnuti] = DecWordZPole(1, 44, 45) / 1000;   // Automat poclad
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetZpozdeni] = DecWordZPole(1, 40, 41) / 1000;   // Automat zpozdeni
            NumPoleForm[(int)Program.NumPoleIndex.Citlivost] = Data1[31];                    // Citlivost
            // FormNaplnitNum is called only after every NumPoleForm entry for this layout has been
            // assigned.
            FormNaplnitNum();

            // A flag is checked only when its byte is exactly 1; any other nonzero value reads as
            // unchecked.
            chbReverzVentil.Checked = (Data1[12] == 1);
            chbPredoplach.Checked = (Data1[19] == 1);
            chbPooplach.Checked = (Data1[22] == 1);
            chbAutSplachCas.Checked = (Data1[27] == 1);
            chbAutSplachPocet.Checked = (Data1[29] == 1);
            // Byte 39 equal to zero selects item 0 and any other value selects item 1. The encoder
            // writes the SelectedIndex back as it is.
            cbFunkceCidla.SelectedIndex = (Data1[39] == 0 ? 0 : 1);


            // Byte 47 packs three settings: the low nibble is the signalling index, bit 7 is
            // cbMagnetVoda and bit 6 is cbMagnetStop. A nibble of 4–15 falls back to index 0, and
            // 0xC2 gives index 2 with both boxes checked.
            cbSignalizace.SelectedIndex = (Data1[47] & 0x0f) < 4 ? (Data1[47] & 0x0f) : 0;
            cbMagnetVoda.Checked = (Data1[47] & 0x80) != 0;
            cbMagnetStop.Checked = (Data1[47] & 0x40) != 0;

            // Data2[16] selects the active two-byte counter slot, starting at offset 18, with the
            // low byte first. Each earlier slot adds 65535. For example, Data2[16] = 2 reads bytes
            // 22–23; with 0x10, 0x27 that is 10000 + 131070 = 141070.
            Int32 index = Data2[16] * 2 + 18;
            Int32 iCelkem = Data2[index] + (Data2[index + 1] * 256);
            iCelkem += Data2[16] * 65535;
            Celkem = (UInt32)iCelkem;
            lbCelkem.Text = iCelkem.ToString();
            // A nonzero year byte marks that a reset record exists; zero means there is no reset
            // date or baseline.
            if (Data1[32] != 0)
            {
                // The reset counter is four bytes, most significant first. PripravDataM673
                // splits CPocet back the same way, so every value round-trips.
                CPocet = Data1[35] * 16777216u;
                CPocet += Data1[36] * 65536u;
                CPocet += Data1[37] * 256u;
                CPocet += Data1[38];
                // Keeping the date in fields lets PripravDataM673 write bytes 32–34 back
                // unchanged.
                Rok = Data1[32];
                Mesic = Data1[33];
                Den = Data1[34];
                // This is the count since the reset, the total minus the stored baseline. An int
                // minus a uint is computed as long, so a baseline above the total shows as a
                // negative number.
                lbCelkemOd.Text = (iCelkem - CPocet).ToString();
                lbCelkemDatum.Text = DatumZPole(1, 32, 33, 34);
            }
            else
            {
                // The labels and the reset date and baseline that a write sends back are cleared
                // so values from a previously read device do not stay.
                lbCelkemOd.Text = "";
                lbCelkemDatum.Text = "";
                Rok = Mesic = Den = 0;
                CPocet = 0;
            }

            // Edit permissions are applied last, after every control has its decoded value, with
            // the form as sender and null event arguments.
            NastavPovoleniEditace(this, null);
        }

        // Dekodovani obsahu pole dat na M673B
        private void DekodujM673B()
        {
            tabControl1.SelectedTab = tabPage1;
            panelCidlo.Enabled = true;
            panelTlac.Enabled = false;

            // The version byte holds major*10 + minor, so 51 shows as "5.1". The text produced
            // here also chooses the time scaling below.
            lbVerze.Text = ((Data1[1] / 10) + "." + (Data1[1] % 10));
            // The date is built as day (byte 4), month (byte 3) and "20" followed by the two-digit
            // year in byte 2. Each part is padded to two digits.
            lbDatVyrValue.Text = Data1[4].ToString().PadLeft(2, '0') + "." + Data1[3].ToString().PadLeft(2, '0') + ".20" + Data1[2].ToString().PadLeft(2, '0');
            // The serial is byte 5 plus byte 6 times 256, padded to six digits: 57 and 48 give
            // 12345, shown as "012345".
            lbVyrCisloValue.Text = (Data1[5] + (Data1[6] * 256)).ToString().PadLeft(6, '0');
            if (Data1[7] == 0)
                cbVentil.SelectedIndex = 1;
            else
                cbVentil.SelectedIndex = 0;
            // Uzitecne jsou od 8. bytu
            NumPoleForm[(int)Program.NumPoleIndex.Otevreni] = DecWordZPole(1, 8, 9);        // Cas otevreni
            NumPoleForm[(int)Program.NumPoleIndex.Zavreni] = DecWordZPole(1, 10, 11);      // Cas zavreni
            // The start and stop divisors depend on the version text. "5.1" divides both by 4;
            // "6.0" divides stop by 100 and start by 7; any other version divides stop by 39 and
            // start by 4. A version byte of 60 therefore takes the second branch.
            if (lbVerze.Text == "5.1")
            {
                NumPoleForm[(int)Program.NumPoleIndex.Stop] = DecWordZPole(1, 15, 16) / 4;  // Cas konce
                NumPoleForm[(int)Program.NumPoleIndex.Start] = DecWordZPole(1, 13, 14) / 4;  // Cas startu
            }
            else if (lbVerze.Text == "6.0")
            {
                NumPoleForm[(int)Program.NumPoleIndex.Stop] = DecWordZPole(1, 15, 16) / 100;  // Cas konce
                NumPoleForm[(int)Program.NumPoleIndex.Start] = DecWordZPole(1, 13, 14) / 7;  // Cas startu
            }
            else 
            {
                NumPoleForm[(int)Program.NumPoleIndex.Stop] = DecWordZPole(1, 15, 16) / 39;  // Cas konce
                NumPoleForm[(int)Program.NumPoleIndex.Start] = DecWordZPole(1, 13, 14) / 4;  // Cas startu
            }
            NumPoleForm[(int)Program.NumPoleIndex.Splachnuti] = DecWordZPole(1, 17, 18) / 1000; // Delka splachnuti
            NumPoleForm[(int)Program.NumPoleIndex.Predoplach] = DecWordZPole(1, 20, 21) / 1000;  // Delka predoplachu
            NumPoleForm[(int)Program.NumPoleIndex.Pooplach] = DecWordZPole(1, 23, 24) / 1000;  // Delka pooplachu
            NumPoleForm[(int)Program.NumPoleIndex.PooplachZpozdeni] = DecWordZPole(1, 25, 26) / 1000;  // Zpozdeni pooplachu
            NumPoleForm[(int)Program.NumPoleIndex.AutCas] = Data1[28];                    // Auto splach cas
            NumPoleForm[(int)Program.NumPoleIndex.AutCasSplachnuti] = DecWordZPole(1, 42, 43) / 1000;   // Automat delka
            NumPoleForm[(int)Program.NumPoleIndex.AutPocet] = Data1[30];                    // Auto splach pocet
            // This layout has no sensitivity byte, so the entry is set to 0 rather than kept from
            // an earlier device.
            NumPoleForm[(int)Program.NumPoleIndex.Citlivost] = 0;
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetSplachnuti] = DecWordZPole(1, 44, 45) / 1000;   // Automat poclad
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetZpozdeni] = DecWordZPole(1, 40, 41) / 1000;   // Automat zpozdeni
            FormNaplnitNum();

            chbReverzVentil.Checked = (Data1[12] == 1);
            chbPredoplach.Checked = (Data1[19] == 1);
            chbPooplach.Checked = (Data1[22] == 1);
            chbAutSplachCas.Checked = (Data1[27] == 1);
            chbAutSplachPocet.Checked = (Data1[29] == 1);
            if (Data1[39] == 0)
                cbFunkceCidla.SelectedIndex = 0;
            else
                cbFunkceCidla.SelectedIndex = 1;

            // Byte 47 uses the same packing as in DekodujM673: low nibble for signalling, bit 7
            // for cbMagnetVoda and bit 6 for cbMagnetStop.
            if ((Data1[47] & 0x0f) < 4)
                cbSignalizace.SelectedIndex = Data1[47] & 0x0f;
            else
                cbSignalizace.SelectedIndex = 0;
            if ((Data1[47] & 0x80) != 0)
                cbMagnetVoda.Checked = true;
            else
                cbMagnetVoda.Checked = false;
            if ((Data1[47] & 0x40) != 0)
                cbMagnetStop.Checked = true;
            else
                cbMagnetStop.Checked = false;

            // The counter formula is the same as in DekodujM673: slot Data2[16], base offset 18,
            // and 65535 added per earlier slot.
            Int32 index = Data2[16] * 2 + 18;
            Int32 iCelkem = Data2[index] + (Data2[index + 1] * 256);
            iCelkem += Data2[16] * 65535;
            lbCelkem.Text = iCelkem.ToString();
            Celkem = (UInt32)iCelkem;
            if (Data1[32] != 0)
            {
                CPocet = Data1[35] * 16777216u;
                CPocet += Data1[36] * 65536u;
                CPocet += Data1[37] * 256u;
                CPocet += Data1[38];
                Rok = Data1[32];
                Mesic = Data1[33];
                Den = Data1[34];
                lbCelkemOd.Text = (iCelkem - CPocet).ToString();
                lbCelkemDatum.Text = DatumZPole(1, 32, 33, 34);
            }
            else
            {
                lbCelkemOd.Text = "";
                lbCelkemDatum.Text = "";
                Rok = Mesic = Den = 0;
                CPocet = 0;
            }
            // The sensor values come from Data2. Byte 12 equal to 1 sets the inversion; bytes 8–9
            // and 10–11 are low-first words; and the top three bits of byte 7 give Vykon from 0 to
            // 7, so 0xA0 yields 5.
            InverzeSnimani = (Data2[12] == 1);
            SenzorOff = Data2[8] + (Data2[9] * 256);
            SenzorON = Data2[10] + (Data2[11] * 256);
            Vykon = ((Data2[7] & 0xe0) >> 5); // Uloziste pro koeficient vykonu "palce"

            NastavPovoleniEditace(this, null);
        }

        // Dekodovani obsahu pole dat na T001C
        private void DekodujT001C()
        {
            // The sensor page is selected first, but the method ends by switching to tabPage2 with
            // the button panel enabled.
            tabControl1.SelectedTab = tabPage1;
            panelCidlo.Enabled = true;
            panelTlac.Enabled = false;


            // The header uses the same helpers and bytes as DekodujM673, but writes to the TL_
            // labels. The valve combo box is always set to item 0.
            TL_lbSW.Text = VerzeZPole(1, 1);
            TL_lbDatumVyroby.Text = DatumZPole(1, 2, 3, 4);
            TL_lbVyrCislo.Text = VyrCisloZPole(1, 5, 6);
            TL_cbTypVentilu.SelectedIndex = 0;

            // The four flush volumes are words at bytes 13–20, stored in thousandths. They are
            // assigned directly to NumericUpDown.Value, which throws ArgumentOutOfRangeException
            // for a value outside the control's Minimum–Maximum range.
            TL_nuMaleSplA101.Value = DecWordZPole(1, 13, 14) / 1000;
            TL_nuMaleSplSlim.Value = DecWordZPole(1, 15, 16) / 1000;
            TL_nuVelkeSplA101.Value = DecWordZPole(1, 17, 18) / 1000;
            TL_nuVelkeSplSlim.Value = DecWordZPole(1, 19, 20) / 1000;

            // The pulse lengths are read unscaled from bytes 8–11, the same positions the other
            // layouts use.
            TL_nuPulsOtevri.Value = DecWordZPole(1, 8, 9);
            TL_nuPulsZavri.Value = DecWordZPole(1, 10, 11);

            // The auto-flush hour count and count trigger are single bytes 44 and 45. Their
            // lengths and delay are thousandths words at bytes 46–51.
            TL_nuCasAutSplachCas.Value = Data1[44];
            TL_nuCasAutSplachDelka.Value = DecWordZPole(1, 48, 49) / 1000;

            TL_nuPocAutSplachPoc.Value = Data1[45];
            TL_nuPocAutSplachDelka.Value = DecWordZPole(1, 50, 51) / 1000;
            TL_nuPocAutSplachZpozd.Value = DecWordZPole(1, 46, 47) / 1000;

            // This is the final page and panel state that this layout leaves on screen.
            tabControl1.SelectedTab = tabPage2;
            panelTlac.Enabled = true;
            panelCidlo.Enabled = false;

            // Each colour takes red, green and blue from every second byte (21/23/25, 28/30/32,
            // 34/36/38), and Color.FromArgb with three arguments gives an opaque colour. The bytes
            // in between are not read here.
            TL_lbColorTrvale.BackColor = Color.FromArgb(Data1[21], Data1[23], Data1[25]);
            TL_lbColorMale.BackColor = Color.FromArgb(Data1[28], Data1[30], Data1[32]);
            TL_lbColorVelke.BackColor = Color.FromArgb(Data1[34], Data1[36], Data1[38]);

            TL_nuDosvitMale.Value = Data1[40];
            TL_nuDosvitVelke.Value = Data1[41];

            TL_nuStmivaniMale.Value = Data1[42];
            TL_nuStmivaniVelke.Value = Data1[43];

            // The intensity comes from byte 27, which lies between the first and second colour
            // groups.
            TL_nuIntenzita.Value = Data1[27];
        }


        // Dekodovani obsahu pole dat na M673C
        private void DekodujM673C()
        {
            // Unlike T001C, this layout keeps the sensor page and ends with FormNaplnitNum and
            // NastavPovoleniEditace.
            tabControl1.SelectedTab = tabPage1;
            panelCidlo.Enabled = true;
            panelTlac.Enabled = false;

            lbVerze.Text = VerzeZPole(1, 1);
            lbDatVyrValue.Text = DatumZPole(1, 2, 3, 4);
            lbVyrCisloValue.Text = VyrCisloZPole(1, 5, 6);
            
            if (Data1[7] == 0)
                cbVentil.SelectedIndex = 1;
            else
                cbVentil.SelectedIndex = 0;

            // Uzitecne jsou od 8. bytu
            NumPoleForm[(int)Program.NumPoleIndex.Otevreni] = DecWordZPole(1, 8, 9);        // Cas otevreni
            NumPoleForm[(int)Program.NumPoleIndex.Zavreni] = DecWordZPole(1, 10, 11);      // Cas zavreni
            // This layout packs the words without flag bytes between them, so from byte 19 on the
            // offsets differ from M673. Start and stop are in thousandths instead of twentieths.
            NumPoleForm[(int)Program.NumPoleIndex.Start] = DecWordZPole(1, 13, 14) / 1000; // Cas startu
            NumPoleForm[(int)Program.NumPoleIndex.Stop] = DecWordZPole(1, 15, 16) / 1000; // Cas konce
            NumPoleForm[(int)Program.NumPoleIndex.Splachnuti] = DecWordZPole(1, 17, 18) / 1000; // Delka splachnuti
            NumPoleForm[(int)Program.NumPoleIndex.Predoplach] = DecWordZPole(1, 19, 20) / 1000;  // Delka predoplachu
            NumPoleForm[(int)Program.NumPoleIndex.Pooplach] = DecWordZPole(1, 21, 22) / 1000;  // Delka pooplachu
            NumPoleForm[(int)Program.NumPoleIndex.PooplachZpozdeni] = DecWordZPole(1, 23, 24) / 1000;  // Zpozdeni pooplachu
            // The auto-flush interval is stored as a word divided by 60, so 120 shows as 2. The
            // count at 27–28 is a whole word, not a single byte.
            NumPoleForm[(int)Program.NumPoleIndex.AutCas] = DecWordZPole(1, 25, 26) / 60;  // Auto splach cas
            NumPoleForm[(int)Program.NumPoleIndex.AutCasSplachnuti] = DecWordZPole(1, 31, 32) / 1000;   // Automat delka
            NumPoleForm[(int)Program.NumPoleIndex.AutPocet] = DecWordZPole(1, 27, 28);  // Auto splach pocet
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetSplachnuti] = DecWordZPole(1, 33, 34) / 1000;   // Automat poclad
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetZpozdeni] = DecWordZPole(1, 29, 30) / 1000;   // Automat zpozdeni
            

            // Bytes 35 and 36 are used directly as combo box indices; a value beyond the item
            // count makes SelectedIndex throw ArgumentOutOfRangeException.
            cbFunkceCidla.SelectedIndex = Data1[35];   
            cbSignalizace.SelectedIndex = Data1[36];   
            

            chbReverzVentil.Checked = (Data1[12] == 1);
            // There are no enable flags in this layout, so each option box is forced checked and
            // hidden, and the number fields it would govern are enabled explicitly.
            chbPredoplach.Checked = true;
            chbPredoplach.Visible = false;
            chbPooplach.Checked = true;
            chbPooplach.Visible = false;
            chbAutSplachCas.Checked = true;
            chbAutSplachCas.Visible = false;
            chbAutSplachPocet.Checked = true;
            chbAutSplachPocet.Visible = false;
            numAutCasSplach.Enabled = true;
            numPooplachDelka.Enabled = true;
            numPooplachZpozdeni.Enabled = true;
            numAutPocetSplach.Enabled = true;
            numAutPocetZpozdeni.Enabled = true;

            // Sensitivity is hidden, and its NumPoleForm entry is not assigned in this method. The
            // label takes the text "LabelTest" from Texty, and the open/close buttons are shown.
            numCitlivost.Visible = false;
            lbVyrovnaniCitl.Text = Texty.Text("LabelTest");
            btOtevri.Visible = true;
            btZavri.Visible = true;

            // The word read from address 0x40 is split with WordToByte, and AdresaL is then used
            // as the address of the count word. The read goes to the device identified by USBSN.
            AdresaPocet = Program.ReadWord(USBSN, 0x40, 0);
            AdresaH = Program.WordToByte((UInt16)AdresaPocet, true);
            AdresaL = Program.WordToByte((UInt16)AdresaPocet, false);

            // Pocet is cleared before the sum so that an earlier read does not add up. AdresaL
            // beyond 0x42 adds 65535 per step: 0x46 adds 262140 to the word read.
            Pocet = 0;
            Pocet += Program.ReadWord(USBSN, AdresaL, 0);
            Pocet += (AdresaL - 0x42) * 65535;

            lbCelkem.Text = Pocet.ToString();

            // This is called after the check boxes are forced on, so it follows all the state
            // changes made above.
            FormNaplnitNum();
            NastavPovoleniEditace(this, null);
        }
        


        // Dekodovani obsahu pole dat na M152
        private void DekodujM152x()
        {
            tabControl1.SelectedTab = tabPage1;
            panelCidlo.Enabled = true;
            panelTlac.Enabled = false;


            // The header is decoded inline exactly as in DekodujM673B.
            lbVerze.Text = ((Data1[1] / 10) + "." + (Data1[1] % 10));
            lbDatVyrValue.Text = Data1[4].ToString().PadLeft(2, '0') + "." + Data1[3].ToString().PadLeft(2, '0') + ".20" + Data1[2].ToString().PadLeft(2, '0');
            lbVyrCisloValue.Text = (Data1[5] + (Data1[6] * 256)).ToString().PadLeft(6, '0');
            if (Data1[7] == 0)
                cbVentil.SelectedIndex = 1;
            else
                cbVentil.SelectedIndex = 0;

            // Uzitecne jsou od 8. bytu
            NumPoleForm[(int)Program.NumPoleIndex.Otevreni] = DecWordZPole(1, 8, 9);        // Cas otevreni
            NumPoleForm[(int)Program.NumPoleIndex.Zavreni] = DecWordZPole(1, 10, 11);      // Cas zavreni
            // This layout divides start by 50 and stop by 100.
            NumPoleForm[(int)Program.NumPoleIndex.Start] = DecWordZPole(1, 13, 14) / 50; // Cas startu
            NumPoleForm[(int)Program.NumPoleIndex.Stop] = DecWordZPole(1, 15, 16) / 100; // Cas konce
            NumPoleForm[(int)Program.NumPoleIndex.Splachnuti] = DecWordZPole(1, 17, 18) / 1000; // Delka splachnuti
            NumPoleForm[(int)Program.NumPoleIndex.Predoplach] = DecWordZPole(1, 20, 21) / 1000;  // Delka predoplachu
            NumPoleForm[(int)Program.NumPoleIndex.Pooplach] = DecWordZPole(1, 23, 24) / 1000;  // Delka pooplachu
            NumPoleForm[(int)Program.NumPoleIndex.PooplachZpozdeni] = DecWordZPole(1, 25, 26) / 1000;  // Zpozdeni pooplachu
            NumPoleForm[(int)Program.NumPoleIndex.AutCas] = Data1[28];                    // Auto splach cas
            NumPoleForm[(int)Program.NumPoleIndex.AutPocet] = Data1[30];                    // Auto splach pocet
            NumPoleForm[(int)Program.NumPoleIndex.Citlivost] = Data1[31];                   // Citlivost
            // This layout has no bytes for the automatic length and delay, so fixed defaults of
            // 0.1, 0.1 and 1 are placed in NumPoleForm instead.
            NumPoleForm[(int)Program.NumPoleIndex.AutCasSplachnuti] = 0.1M;  // Automat delka
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetSplachnuti] = 0.1M;  // Automat poclad
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetZpozdeni] = 1;  // Automat zpozdeni
            FormNaplnitNum();

            chbReverzVentil.Checked = (Data1[12] == 1);
            chbPredoplach.Checked = (Data1[19] == 1);
            chbPooplach.Checked = (Data1[22] == 1);
            chbAutSplachCas.Checked = (Data1[27] == 1);
            chbAutSplachPocet.Checked = (Data1[29] == 1);

            // The counter slot index is Data2[0], with slots starting at offset 4. Each earlier
            // slot adds 50000, so Data2[0] = 1 reads bytes 6–7 and adds 50000.
            Int32 index = Data2[0] * 2 + 4;
            Int32 iCelkem = Data2[index] + (Data2[index + 1] * 256);
            iCelkem += Data2[0] * 50000;
            lbCelkem.Text = iCelkem.ToString();
            Celkem = (UInt32)iCelkem;
            if (Data1[32] != 0)
            {
                Rok = Data1[32];
                Mesic = Data1[33];
                Den = Data1[34];
                // The day and month are not padded here, and the time part comes from the Hodina,
                // Minuta and Sekunda fields, which this method does not assign.
                lbCelkemDatum.Text = Den.ToString() + "." + Mesic.ToString() + ".20" + Rok.ToString().PadLeft(2, '0') + " " + Hodina.ToString().PadLeft(2, '0')
                        + ":" + Minuta.ToString().PadLeft(2, '0') + ":" + Sekunda.ToString().PadLeft(2, '0');
                
                CPocet = Data1[35] * 16777216u;
                CPocet += Data1[36] * 65536u;
                CPocet += Data1[37] * 256u;
                CPocet += Data1[38];
                lbCelkemOd.Text = (iCelkem - CPocet).ToString();
            }
            else
            {
                lbCelkemOd.Text = "";
                lbCelkemDatum.Text = "";
                Rok = Mesic = Den = 0;
                CPocet = 0;
            }

            NastavPovoleniEditace(this, null);
        }

        // Dekodovani obsahu pole dat na M152B
        private void DekodujM152xB()
        {
            tabControl1.SelectedTab = tabPage1;
            panelCidlo.Enabled = true;
            panelTlac.Enabled = false;


            lbVerze.Text = ((Data1[1] / 10) + "." + (Data1[1] % 10));
            lbDatVyrValue.Text = Data1[4].ToString().PadLeft(2, '0') + "." + Data1[3].ToString().PadLeft(2, '0') + ".20" + Data1[2].ToString().PadLeft(2, '0');
            lbVyrCisloValue.Text = (Data1[5] + (Data1[6] * 256)).ToString().PadLeft(6, '0');
            if (Data1[7] == 0)
                cbVentil.SelectedIndex = 1;
            else
                cbVentil.SelectedIndex = 0;

            // Uzitecne jsou od 8. bytu
            NumPoleForm[(int)Program.NumPoleIndex.Otevreni] = DecWordZPole(1, 8, 9);        // Cas otevreni
            NumPoleForm[(int)Program.NumPoleIndex.Zavreni] = DecWordZPole(1, 10, 11);      // Cas zavreni
            // Start and stop are both divided by 4, and durations by 1070 instead of 1000, so a
            // raw 2140 becomes 2.
            NumPoleForm[(int)Program.NumPoleIndex.Start] = DecWordZPole(1, 13, 14) / 4; // Cas startu
            NumPoleForm[(int)Program.NumPoleIndex.Stop] = DecWordZPole(1, 15, 16) / 4; // Cas konce
            NumPoleForm[(int)Program.NumPoleIndex.Splachnuti] = DecWordZPole(1, 17, 18) / 1070; // Delka splachnuti
            // This layout has no pre- or post-flush words, so fixed defaults are used.
            NumPoleForm[(int)Program.NumPoleIndex.Predoplach] = 0.1M;  // Delka predoplachu
            NumPoleForm[(int)Program.NumPoleIndex.Pooplach] = 0.1M;  // Delka pooplachu
            NumPoleForm[(int)Program.NumPoleIndex.PooplachZpozdeni] = 1M;  // Zpozdeni pooplachu
            NumPoleForm[(int)Program.NumPoleIndex.AutCas] = Data1[28];                    // Auto splach cas
            NumPoleForm[(int)Program.NumPoleIndex.AutCasSplachnuti] = DecWordZPole(1, 42, 43) / 1070;   // Automat delka
            NumPoleForm[(int)Program.NumPoleIndex.AutPocet] = Data1[30];                    // Auto splach pocet
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetSplachnuti] = DecWordZPole(1, 44, 45) / 1070;   // Automat poclad
            NumPoleForm[(int)Program.NumPoleIndex.AutPocetZpozdeni] = DecWordZPole(1, 40, 41) / 1070;   // Automat zpozdeni
            // There is no sensitivity byte, so the entry is set to 0.
            NumPoleForm[(int)Program.NumPoleIndex.Citlivost] = 0;
            FormNaplnitNum();

            chbReverzVentil.Checked = (Data1[12] == 1);
            chbPredoplach.Checked = (Data1[19] == 1);
            chbPooplach.Checked = (Data1[22] == 1);
            chbAutSplachCas.Checked = (Data1[27] == 1);
            chbAutSplachPocet.Checked = (Data1[29] == 1);
            if (Data1[39] == 0)
                cbFunkceCidla.SelectedIndex = 0;
            else
                cbFunkceCidla.SelectedIndex = 1;

            if ((Data1[47] & 0x0f) < 4)
                cbSignalizace.SelectedIndex = Data1[47] & 0x0f;
            else
                cbSignalizace.SelectedIndex = 0;
            if ((Data1[47] & 0x80) != 0)
                cbMagnetVoda.Checked = true;
            else
                cbMagnetVoda.Checked = false;
            if ((Data1[47] & 0x40) != 0)
                cbMagnetStop.Checked = true;
            else
                cbMagnetStop.Checked = false;

            // The counter formula is the same as in DekodujM673: slot Data2[16], base offset 18,
            // and 65535 added per earlier slot.
            Int32 index = Data2[16] * 2 + 18;
            Int32 iCelkem = Data2[index] + (Data2[index + 1] * 256);
            iCelkem += Data2[16] * 65535;
            lbCelkem.Text = iCelkem.ToString();
            Celkem = (UInt32)iCelkem;
            if (Data1[32] != 0)
            {
                Rok = Data1[32];
                Mesic = Data1[33];
                Den = Data1[34];
                // The date and time label is built as in DekodujM152x, with the time taken from
                // the Hodina, Minuta and Sekunda fields.
                lbCelkemDatum.Text = Den.ToString() + "." + Mesic.ToString() + ".20" + Rok.ToString().PadLeft(2, '0') + " " + Hodina.ToString().PadLeft(2, '0') 
                        + ":" + Minuta.ToString().PadLeft(2, '0') + ":" + Sekunda.ToString().PadLeft(2, '0');
                CPocet = Data1[35] * 16777216u;
                CPocet += Data1[36] * 65536u;
                CPocet += Data1[37] * 256u;
                CPocet += Data1[38];
                lbCelkemOd.Text = (iCelkem - CPocet).ToString();
            }
            else
            {
                lbCelkemOd.Text = "";
                lbCelkemDatum.Text = "";
                Rok = Mesic = Den = 0;
                CPocet = 0;
            }
            // The sensor fields are decoded as in DekodujM673B.
            InverzeSnimani = (Data2[12] == 1);
            SenzorOff = Data2[8] + (Data2[9] * 256);
            SenzorON = Data2[10] + (Data2[11] * 256);
            Vykon = ((Data2[7] & 0xe0) >> 5); // Uloziste pro koeficient vykonu "palce"

            NastavPovoleniEditace(this, null);
        }

        // Zapis dat danych do pole M673
        private void PripravDataM673()
        {
            // Bytes 0–6 (control, date and serial positions) are filled with 255 instead of values
            // from the form.
            DataOdeslat[0] = 255;                                        // Ridici
            DataOdeslat[1] = 255;
            DataOdeslat[2] = 255;                                        // datum
            DataOdeslat[3] = 255;                                        // datum
            DataOdeslat[4] = 255;                                        // datum
            DataOdeslat[5] = 255;                                        // vyrobni cislo
            DataOdeslat[6] = 255;                                        // vyrobni cislo
            // This reverses the decode mapping: item 1 is written as 0 and any other item as 1.
            DataOdeslat[7] = Convert.ToByte(cbVentil.SelectedIndex == 1 ? 0 : 1);
            // The casts from decimal to UInt16 drop any fraction and throw OverflowException
            // outside 0–65535.
            DataOdeslat[8] = Program.WordToByte((UInt16)numCasOtevrit.Value, false);  // Doba otevreni ventilu
            DataOdeslat[9] = Program.WordToByte((UInt16)numCasOtevrit.Value, true);  // Doba otevreni ventilu
            DataOdeslat[10] = Program.WordToByte((UInt16)numCasZavrit.Value, false);  // Doba zavreni ventilu
            DataOdeslat[11] = Program.WordToByte((UInt16)numCasZavrit.Value, true);  // Doba zavreni ventilu
            DataOdeslat[12] = Convert.ToByte(chbReverzVentil.Checked ? 1 : 0);   // Reverzace
            // The value is multiplied by 20, the inverse of the /20 in DekodujM673, so 5 is sent
            // as 100.
            DataOdeslat[13] = Program.WordToByte((UInt16)(numStart.Value * 20), false); // Cas startu
            DataOdeslat[14] = Program.WordToByte((UInt16)(numStart.Value * 20), true); // Cas startu
            DataOdeslat[15] = Program.WordToByte((UInt16)(numKonec.Value * 20), false); // Cas konce
            DataOdeslat[16] = Program.WordToByte((UInt16)(numKonec.Value * 20), true); // Cas konce
            // A length of 2.5 becomes 2500. Any length of 65.536 or more overflows the UInt16
            // cast.
            DataOdeslat[17] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1000), false); // Delka splachnuti
            DataOdeslat[18] = Program.WordToByte((UInt16)(numSplachnuti.Value * 1000), true); // Delka splachnuti
            DataOdeslat[19] = Convert.ToByte(chbPredoplach.Checked ? 1 : 0);     // Predplachl povolen
            DataOdeslat[20] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1000), false); // Predplach 
            DataOdeslat[21] = Program.WordToByte((UInt16)(numPredoplachDelka.Value * 1000), true); // Predplach 
            DataOdeslat[22] = Convert.ToByte(chbPooplach.Checked ? 1 : 0);       // Pooplach povolen
            DataOdeslat[23] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1000), false); // Pooplach 
            DataOdeslat[24] = Program.WordToByte((UInt16)(numPooplachDelka.Value * 1000), true); // Pooplach 
            DataOdeslat[25] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1000), false); // Zpozdeni pooplachu 
            DataOdeslat[26] = Program.WordToByte((UInt16)(numPooplachZpozdeni.Value * 1000), true); // Zpozdeni pooplachu 
            DataOdeslat[27] = Convert.ToByte(chbAutSplachCas.Checked ? 1 : 0);   // Auto splach cas
            // Convert.ToByte on a decimal rounds to the nearest whole number (ties to even) and
            // throws OverflowException above 255.
            DataOdeslat[28] = Convert.ToByte(numAutCas.Value);                  // Auto splach cas
            DataOdeslat[29] = Convert.ToByte(chbAutSplachPocet.Checked ? 1 : 0); // Auto splach pocet
            DataOdeslat[30] = Convert.ToByte(numAutPocet.Value);                 // Auto splach pocet
            DataOdeslat[31] = Convert.ToByte(numCitlivost.Value);                // Citlivost
            // These are the date bytes kept by the last decode, or 0 when no reset record was
            // present.
            DataOdeslat[32] = Rok;                                       // datum
            DataOdeslat[33] = Mesic;                                     // datum
            DataOdeslat[34] = Den;                                       // datum
            // CPocet is split into four bytes, most significant first, as it is read, so the same
            // bytes come back.
            UInt32 iPocet = CPocet;                                        // Bude se rozebirat na bajty
            // As an example, 100000 splits into 0, 1, 134 and 160, since 1*65536 + 134*256 + 160 =
            // 100000.
            DataOdeslat[35] = Convert.ToByte(iPocet / 16777216);                // Pocet
            iPocet = iPocet % 16777216;
            DataOdeslat[36] = Convert.ToByte(iPocet / 65536);                   // Pocet
            iPocet = iPocet % 65536;
            DataOdeslat[37] = Convert.ToByte(iPocet / 256);                     // Pocet
            DataOdeslat[38] = Convert.ToByte(iPocet % 256);                     // Pocet
            // Convert.ToByte throws when SelectedIndex is -1, so an item must be selected before
            // writing.
            DataOdeslat[39] = Convert.ToByte(cbFunkceCidla.SelectedIndex);       // Mod cidla
            DataOdeslat[40] = Program.WordToByte((UInt16)(numAutPocetZpozdeni.Value * 1000), false); // Automat zpozdeni 
            DataOdeslat[41] = Program.WordToByte((UInt16)(numAutPocetZpozdeni.Value * 1000), true); // Automat zpozdeni 
            DataOdeslat[42] = Program.WordToByte((UInt16)(numAutCasSplach.Value * 1000), false); // Automat delka 
            DataOdeslat[43] = Program.WordToByte((UInt16)(numAutCasSplach.Value * 1000), true); // Automat delka 
            DataOdeslat[44] = Program.WordToByte((UInt16)(numAutPocetSplach.Value * 1000), false); // Automat poclad 
            DataOdeslat[45] = Program.WordToByte((UInt16)(numAutPocetSplach.Value * 1000), true); // Automat poclad 
            // Byte 46 is always sent as 0.
            DataOdeslat[46] = 0;
            // Byte 47 is rebuilt with the packing DekodujM673 reads: the index in the low bits,
            // 0x80 for cbMagnetVoda and 0x40 for cbMagnetStop. Index 2 with both boxes checked
            // gives 0xC2.
            UInt16 iSignal = (UInt16)cbSignalizace.SelectedIndex;
            if (cbMagnetVoda.Checked)
                iSignal |= 0x80;
            if (cbMagnetStop.Checked)
                iSignal |= 0x40;
            DataOdeslat[47] = Convert.ToByte(iSignal);
            // The send happens only after indices 0–47 are all filled.
            ZapisUsbData();

        }
    }
}
