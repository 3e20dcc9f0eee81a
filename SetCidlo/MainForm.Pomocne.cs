/*
 * Helper methods of the main configuration form. They turn the editing controls on and off
 * according to TypCidla, the valve selection and the password mode. They fill the combo boxes with
 * localized items, and decode little-endian words, dates, versions and serial numbers from the
 * Data1 and Data2 buffers. They load settings from an XML file into the controls, clamp incoming
 * values into the numeric fields, and send the DataCommand bytes to the device whose serial number
 * is in USBSN over an FTDI USB link. NastavPovoleniEditace is the single place that recomputes
 * Enabled states, and the combo handlers funnel into it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Xml;
using FTD2XX_NET;


namespace SetCidlo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Recomputes the Enabled state of the editing controls from the current selections, so it
        /// can be called at any time; both arguments are ignored, which is why the handlers pass
        /// null. The common part always runs first. The per-type branches then override only the
        /// controls they list, and BezHesla runs last so its disabling wins.
        /// </summary>
        private void NastavPovoleniEditace(Object sender, EventArgs e)
        {
            // BezHesla() below locks the valve type again when there is no password.
            cbVentil.Enabled = true;
            // Index 1 is the second item naplnBoxVentil adds (Value 1), so the pulse lengths and
            // polarity controls are editable only for that valve choice; index 0 or -1 disables
            // them.
            numCasOtevrit.Enabled = cbVentil.SelectedIndex == 1;
            numCasZavrit.Enabled = cbVentil.SelectedIndex == 1;
            lbDelkaPulsOtv.Enabled = cbVentil.SelectedIndex == 1;
            lbDelkaPulsZav.Enabled = cbVentil.SelectedIndex == 1;
            lbOtocPolaritu.Enabled = cbVentil.SelectedIndex == 1;
            chbReverzVentil.Enabled = cbVentil.SelectedIndex == 1;
            // Each numeric field follows its own checkbox, so unchecking an automatic, pre or post
            // flush option greys out its length or count.
            numAutCas.Enabled = chbAutSplachCas.Checked;
            numAutPocet.Enabled = chbAutSplachPocet.Checked;
            numPredoplachDelka.Enabled = chbPredoplach.Checked;
            numPooplachDelka.Enabled = chbPooplach.Checked;
            numPooplachZpozdeni.Enabled = chbPooplach.Checked;

            // For the Klozet type none of the branches below run, and neither does the password
            // check, so only the common settings above apply.
            if (TypCidla != (int)Cidla.Klozet)
            {
                if (TypCidla == (int)Cidla.Izenier)
                {
                    // Izenier enables every type-dependent control, including sensitivity; the
                    // automatic-flush numerics still follow their checkboxes.
                    cbSignalizace.Enabled = true;
                    cbFunkceCidla.Enabled = true;
                    cbMagnetVoda.Enabled = true;
                    cbMagnetStop.Enabled = true;
                    lbZpusobSignalizace.Enabled = true;
                    lbMagnetOvladaniVentilu.Enabled = true;
                    lbMagnetVypnutiCidla.Enabled = true;
                    lbFunkceCidla.Enabled = true;
                    lbAutSplachCasDelka.Enabled = true;
                    lbAutSplachPocetDelka.Enabled = true;
                    lbAutSplachPocetZpozdeni.Enabled = true;
                    numAutCasSplach.Enabled = chbAutSplachCas.Checked;
                    numAutPocetZpozdeni.Enabled = chbAutSplachPocet.Checked;
                    numAutPocetSplach.Enabled = chbAutSplachPocet.Checked;
                    grpSignalizace.Enabled = true;
                    grpMagnet.Enabled = true;
                    lbVyrovnaniCitl.Enabled = true;
                    numCitlivost.Enabled = true;
                    lbPredoplach.Enabled = true;
                    lbPooplach.Enabled = true;
                    chbPredoplach.Enabled = true;
                    chbPooplach.Enabled = true;
                    lbPooplachZpozdeni.Enabled = true;
                    grpPredoplPoopl.Enabled = true;
                }
                else if (TypCidla == (int)Cidla.MiniUrinal)
                {
                    // Same as the Izenier branch except that the sensitivity label and field are
                    // disabled.
                    cbSignalizace.Enabled = true;
                    cbFunkceCidla.Enabled = true;
                    cbMagnetVoda.Enabled = true;
                    cbMagnetStop.Enabled = true;
                    lbZpusobSignalizace.Enabled = true;
                    lbMagnetOvladaniVentilu.Enabled = true;
                    lbMagnetVypnutiCidla.Enabled = true;
                    lbFunkceCidla.Enabled = true;
                    lbAutSplachCasDelka.Enabled = true;
                    lbAutSplachPocetDelka.Enabled = true;
                    lbAutSplachPocetZpozdeni.Enabled = true;
                    numAutCasSplach.Enabled = chbAutSplachCas.Checked;
                    numAutPocetZpozdeni.Enabled = chbAutSplachPocet.Checked;
                    numAutPocetSplach.Enabled = chbAutSplachPocet.Checked;
                    grpSignalizace.Enabled = true;
                    grpMagnet.Enabled = true;
                    lbVyrovnaniCitl.Enabled = false;
                    numCitlivost.Enabled = false;
                    lbPredoplach.Enabled = true;
                    lbPooplach.Enabled = true;
                    chbPredoplach.Enabled = true;
                    chbPooplach.Enabled = true;
                    lbPooplachZpozdeni.Enabled = true;
                    grpPredoplPoopl.Enabled = true;
                }
                else if ((TypCidla == (int)Cidla.ProKlozet) || (TypCidla == (int)Cidla.ProUrinal)) 
                {
                    // The ProKlozet and ProUrinal types keep only the sensitivity setting
                    // editable; signalling, magnet, function, automatic flush and pre/post flush
                    // are all turned off.
                    cbSignalizace.Enabled = false;
                    cbFunkceCidla.Enabled = false;
                    cbMagnetVoda.Enabled = false;
                    cbMagnetStop.Enabled = false;
                    lbZpusobSignalizace.Enabled = false;
                    lbMagnetOvladaniVentilu.Enabled = false;
                    lbMagnetVypnutiCidla.Enabled = false;
                    lbFunkceCidla.Enabled = false;
                    lbAutSplachCasDelka.Enabled = false;
                    lbAutSplachPocetDelka.Enabled = false;
                    lbAutSplachPocetZpozdeni.Enabled = false;
                    numAutCasSplach.Enabled = false;
                    numAutPocetZpozdeni.Enabled = false;
                    numAutPocetSplach.Enabled = false;
                    grpSignalizace.Enabled = false;
                    grpMagnet.Enabled = false;
                    lbVyrovnaniCitl.Enabled = true;
                    numCitlivost.Enabled = true;
                    lbPredoplach.Enabled = false;
                    lbPooplach.Enabled = false;
                    // The pre/post flush checkboxes are cleared as well as disabled, so the form
                    // does not keep these options switched on for a type that cannot edit them.
                    chbPooplach.Checked = false;
                    chbPredoplach.Checked = false;
                    chbPredoplach.Enabled = false;
                    chbPooplach.Enabled = false;
                    lbPooplachZpozdeni.Enabled = false;
                    grpPredoplPoopl.Enabled = false;
                }
               else if ((TypCidla == (int)Cidla.ProKlozetEco) || (TypCidla == (int)Cidla.ProUrinalEco))
                {
                    // The Eco types keep signalling and automatic flush editable; function, magnet
                    // and sensitivity are off, and pre/post flush is cleared and disabled as in
                    // the previous branch.
                    cbSignalizace.Enabled = true;
                    cbFunkceCidla.Enabled = false;
                    cbMagnetVoda.Enabled = false;
                    cbMagnetStop.Enabled = false;
                    lbZpusobSignalizace.Enabled = true;
                    lbMagnetOvladaniVentilu.Enabled = false;
                    lbMagnetVypnutiCidla.Enabled = false;
                    lbFunkceCidla.Enabled = false;
                    lbAutSplachCasDelka.Enabled = true;
                    lbAutSplachPocetDelka.Enabled = true;
                    lbAutSplachPocetZpozdeni.Enabled = true;
                    numAutCasSplach.Enabled = chbAutSplachCas.Checked;
                    numAutPocetZpozdeni.Enabled = chbAutSplachPocet.Checked;
                    numAutPocetSplach.Enabled = chbAutSplachPocet.Checked;
                    grpSignalizace.Enabled = true;
                    grpMagnet.Enabled = false;
                    lbVyrovnaniCitl.Enabled = false;
                    numCitlivost.Enabled = false;
                    lbPredoplach.Enabled = false;
                    lbPooplach.Enabled = false;
                    chbPooplach.Checked = false;
                    chbPredoplach.Checked = false;
                    chbPredoplach.Enabled = false;
                    chbPooplach.Enabled = false;
                    lbPooplachZpozdeni.Enabled = false;
                    grpPredoplPoopl.Enabled = false;
                }
                else if (TypCidla == (byte)Program.KodTypuCidla.M673C || TypCidla == (byte)Program.KodTypuCidla.M673C2
                    || TypCidla == (byte)Program.KodTypuCidla.M1524C || TypCidla == (byte)Program.KodTypuCidla.M1525C
                    || TypCidla == (byte)Program.KodTypuCidla.M1524C2 || TypCidla == (byte)Program.KodTypuCidla.M1525C2)
                {
                    // M673C family: DekodujM673C shows the sensor function, signalling, pre/post
                    // flush and automatic flush lengths, and PripravDataM673C writes them.
                    cbSignalizace.Enabled = true;
                    // This branch only turns controls on. Controls it does not list, such as
                    // grpMagnet, numCitlivost, the magnet combos, the pre/post flush checkboxes
                    // and the automatic-flush numerics, keep whatever Enabled state an earlier
                    // call left them in. Any type code matching no branch also keeps the previous
                    // states.
                    cbFunkceCidla.Enabled = true;
                    lbZpusobSignalizace.Enabled = true;
                    lbFunkceCidla.Enabled = true;
                    grpSignalizace.Enabled = true;
                    lbAutSplachCasDelka.Enabled = true;
                    lbAutSplachPocetDelka.Enabled = true;
                    lbAutSplachPocetZpozdeni.Enabled = true;
                    lbPredoplach.Enabled = true;
                    lbPooplach.Enabled = true;
                    lbPooplachZpozdeni.Enabled = true;
                    grpPredoplPoopl.Enabled = true;
                }
                // Placed after the type branches so that, without a password, the settings it
                // turns off stay off whatever the branch enabled.
                if (Program.TypHesla == Program.HesloTyp.BezHesla)
                {
                    BezHesla();
                }
            }
        }

        /// <summary>
        /// Turns off the valve, polarity, function, sensitivity, signalling, pulse-length and
        /// magnet inputs. Labels, group boxes and the flush fields keep their current state.
        /// </summary>
        private void BezHesla()
        {
            cbVentil.Enabled = false;
            chbReverzVentil.Enabled = false;
            cbFunkceCidla.Enabled = false;
            numCitlivost.Enabled = false;
            cbSignalizace.Enabled = false;
            numCasOtevrit.Enabled = false;
            numCasZavrit.Enabled = false;
            cbMagnetStop.Enabled = false;
            cbMagnetVoda.Enabled = false;

        }

        /// <summary>
        /// Lets the user pick USB devices, then writes DataOdeslat to each one in turn. Nothing is
        /// written if the dialog is cancelled or no item is checked.
        /// </summary>
        private void ZapisUsbData()
        {
            FormDriveryZapis F = new FormDriveryZapis(TypCidla);
            if (F.ShowDialog() == DialogResult.OK)
            {
                if (F.lstDrivery.CheckedItems.Count > 0)
                {
                    // Repaints the main form after the selection dialog closes and before the
                    // write dialogs open.
                    this.Refresh();
                    FormZapisDat FZ = new FormZapisDat(TypCidla);
                    // One FormZapisDat instance serves all devices. The data is assigned once, and
                    // only SN changes per loop pass. Each ShowDialog is modal, so the writes run
                    // one after another in the order of the checked items.
                    FZ.DataOdeslat = DataOdeslat;
                    foreach (ComboBoxItem C in F.lstDrivery.CheckedItems)
                    {
                        FZ.SN = C.SN;
                        FZ.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Changing the valve type decides whether the pulse-length controls are editable.
        /// </summary>
        private void cbVentil_SelectedIndexChanged(object sender, EventArgs e)
        {
            NastavPovoleniEditace(null, null);
        }

        /// <summary>
        /// A type change reruns the enable logic with the current selections.
        /// </summary>
        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            NastavPovoleniEditace(null, null);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool Vysledek = false;
            // F5 runs the same handler as the read menu item from anywhere in the form; every
            // other key goes on to the form's own handling.
            if (keyData == Keys.F5) // Číst data
            {
                MenuRead_Click(null, null);
                Vysledek = true;
            }
            // When F5 has been handled, the short-circuit skips base.ProcessCmdKey, so the key is
            // reported as consumed.
            return Vysledek || base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Reads a little-endian 16-bit value from Data1 when Pole is 1, and from Data2 for any
        /// other Pole. Example: Data1[LSB] = 0x34 (52) and Data1[MSB] = 0x12 (18) give 52 + 18 *
        /// 256 = 4660.
        /// </summary>
        private decimal DecWordZPole(int Pole, int LSB, int MSB)
        {
            if (Pole == 1)
            {
                return Data1[LSB] + Data1[MSB] * 256;
            }
            else
            {
                return Data2[LSB] + Data2[MSB] * 256;
            }
        }

        /// <summary>
        /// Same word as DecWordZPole, cast to int for callers that need an integer.
        /// </summary>
        private int IntWordZPole(int Pole, int LSB, int MSB)
        {
            return (int)DecWordZPole(Pole,LSB,MSB);
        }

       /// <summary>
       /// Builds a dd.mm.20yy string from three separate bytes, padding each to two digits. The
       /// year byte is appended after a fixed "20", so only years stored as 0 to 99 come out as
       /// four digits. Pole selects Data1 or Data2 as in DecWordZPole.
       /// </summary>
       private string DatumZPole(int Pole, int Rok, int Mesic, int Den)
        {
            if (Pole == 1)
                return Data1[Den].ToString().PadLeft(2, '0')+"."+Data1[Mesic].ToString().PadLeft(2, '0')+".20"+Data1[Rok].ToString().PadLeft(2, '0');
            return Data2[Den].ToString().PadLeft(2, '0') + "." + Data2[Mesic].ToString().PadLeft(2, '0')+".20" + Data2[Rok].ToString().PadLeft(2, '0');
       }

       /// <summary>
       /// Splits one byte into a major part (tens) and a minor part (units) with integer division
       /// and remainder, so 23 gives "2.3" and 105 gives "10.5".
       /// </summary>
       private string VerzeZPole(int Pole, int Index)
       {
           if (Pole == 1)
           {
               return Data1[Index] / 10 + "." + Data1[Index] % 10;
           }
           else
           {
               return Data2[Index] / 10 + "." + Data2[Index] % 10;
           }
       }

       /// <summary>
       /// Formats the little-endian word at LSB/MSB as a six-digit decimal with leading zeros. For
       /// example, 0x04 and 0xD2 in MSB and LSB give 1234, which is shown as "001234".
       /// </summary>
       private string VyrCisloZPole(int pole, int LSB, int MSB)
        {
            if (pole == 1)
            {
                return (Data1[LSB] + Data1[MSB] * 256).ToString().PadLeft(6, '0');
            }
            else
            {
                return (Data2[LSB] + Data2[MSB] * 256).ToString().PadLeft(6, '0');
            }
        }

       /// <summary>
       /// Both this and NastavJeAdmin only make MenuVolbaServNast visible; neither of them hides
       /// anything.
       /// </summary>
       private void NastavJeServis()
        {
            MenuVolbaServNast.Visible = true;
        }

        private void NastavJeAdmin()
        {
            MenuVolbaServNast.Visible = true;
        }
       /// <summary>
       /// Rebuilds the function combo with localized texts. Clearing the items drops the selection,
       /// so the old index is saved first and put back afterwards. Item positions equal their
       /// Values (0 and 1), so the restored index keeps the same meaning; a previous -1 leaves
       /// nothing selected.
       /// </summary>
       protected void naplnBoxFunkce()
        {
                ListItem Item0 = new ListItem();
                Item0.Value = 0;
                Item0.Text = Texty.Text("VolbaPisoar");

                ListItem Item1 = new ListItem();
                Item1.Value = 1;
                Item1.Text = Texty.Text("VolbaBaterie");
              
                int vybranyIndex;
                vybranyIndex = cbFunkceCidla.SelectedIndex;
                cbFunkceCidla.Items.Clear();

                cbFunkceCidla.Items.Add(Item0);
                cbFunkceCidla.Items.Add(Item1);
                cbFunkceCidla.DisplayMember = "Text";
                cbFunkceCidla.ValueMember = "Value";
                cbFunkceCidla.SelectedIndex = vybranyIndex;
           }
        /// <summary>
        /// Rebuilds the valve combo with two items, keeping its selected index across the Clear,
        /// and fills TL_cbTypVentilu with only the first item. The same Itema object is added to
        /// both combos.
        /// </summary>
        protected void naplnBoxVentil()
        {
                ListItem Itema = new ListItem();

                Itema.Value = 0;
                Itema.Text = Texty.Text("VolbaMonostabilni"); 

                ListItem Itemb = new ListItem();

                Itemb.Value = 1;
                Itemb.Text = Texty.Text("VolbaBistabilni"); 

                int vybranyIndex;
                vybranyIndex = cbVentil.SelectedIndex;
                cbVentil.Items.Clear();
                cbVentil.Items.Add(Itema);
                cbVentil.Items.Add(Itemb);
                cbVentil.DisplayMember = "Text";
                cbVentil.ValueMember = "Value";
                cbVentil.SelectedIndex = vybranyIndex;

                vybranyIndex = TL_cbTypVentilu.SelectedIndex;
                TL_cbTypVentilu.Items.Clear();
                TL_cbTypVentilu.Items.Add(Itema);
                TL_cbTypVentilu.DisplayMember = "Text";
                TL_cbTypVentilu.ValueMember = "Value";
                TL_cbTypVentilu.SelectedIndex = vybranyIndex;

        }

        /// <summary>
        /// Rebuilds the signalling combo with four localized items whose Values 0 to 3 match their
        /// positions, so SelectedIndex and Value agree. The previous index is saved and restored
        /// across the Clear.
        /// </summary>
        protected void naplnBoxSignalizace()
        {

            ListItem Itema = new ListItem();

            Itema.Value = 0;
            Itema.Text = Texty.Text("VolbaSignalizaceVypnuto");


            ListItem Itemb = new ListItem();

            Itemb.Value = 1;
            Itemb.Text = Texty.Text("VolbaSignalizaceTrvalySvit");


            ListItem Itemc = new ListItem();

            Itemc.Value = 2;
            Itemc.Text = Texty.Text("VolbaSignalizaceZablesk");


            ListItem Itemd = new ListItem();

            Itemd.Value = 3;
            Itemd.Text = Texty.Text("VolbaSignalizaceBlikani");


            int vybranyIndex;
            vybranyIndex = cbSignalizace.SelectedIndex;
            cbSignalizace.Items.Clear();
            cbSignalizace.Items.Add(Itema);
            cbSignalizace.Items.Add(Itemb);
            cbSignalizace.Items.Add(Itemc);
            cbSignalizace.Items.Add(Itemd);
            cbSignalizace.DisplayMember = "Text";
            cbSignalizace.ValueMember = "Value";
            cbSignalizace.SelectedIndex = vybranyIndex;

        }

        /// <summary>
        /// Converts to uppercase hex. A byte is padded to two digits, so 10 gives "0A". A word is
        /// padded to four digits and its two halves are swapped to give little-endian text: 4660
        /// gives "1234" and then "3412".
        /// </summary>
        string Dec2Hex(int decval, bool word)
        {
            string Navrat = "";
            string t = "";
            if (word)
                t = decval.ToString("X").PadLeft(4, '0');
            else
                t = decval.ToString("X").PadLeft(2, '0');

            if (word)
                Navrat = t.Substring(2, 2) + t.Substring(0, 2);
            else
                Navrat = t;
            return Navrat;
        }

        /// <summary>
        /// Loads a saved configuration from an XML file into the form. Every value is read and
        /// parsed before any control is set, so a missing element or attribute or an unparsable
        /// value fails before the form changes. Any exception, including an out-of-range value
        /// assigned to a NumericUpDown later on, shows the file error message; in that last case
        /// the controls set earlier keep their new values.
        /// </summary>
        private void OtevritData_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = Program.Texty("OtevriSouborFiltr");
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    XmlDocument XMLDocument = new XmlDocument();
                    // With no resolver, XmlDocument does not fetch external DTDs or entities
                    // referenced by the file.
                    XMLDocument.XmlResolver = null;
                    XMLDocument.Load(openFileDialog1.FileName);
                    string s;
                    XmlNodeList node;
                    node = XMLDocument.GetElementsByTagName("Konfigurace");

                    s = node[0].Attributes["Verze"].ToString();

                    // Only the first element with each tag name is used; any duplicate elements
                    // are ignored.
                    node = XMLDocument.GetElementsByTagName("Ventil");
                    int TypVentilu = Convert.ToInt32(node[0].Attributes["Typ"].Value);
                    bool ReverzVentilu = Convert.ToBoolean(node[0].Attributes["Reverz"].Value);
                    // Convert.ToDecimal and ToInt32 parse with the current culture, so decimals in
                    // the file must use that culture's separator. Booleans must be "True" or
                    // "False" in any letter case.
                    decimal PulsZavrit = Convert.ToDecimal(node[0].Attributes["PulsZavrit"].Value);
                    decimal PulsOtevrit = Convert.ToDecimal(node[0].Attributes["PulsOtevrit"].Value);
                    node = XMLDocument.GetElementsByTagName("Casovani");
                    decimal Start = Convert.ToDecimal(node[0].Attributes["Start"].Value);
                    decimal Stop = Convert.ToDecimal(node[0].Attributes["Stop"].Value);
                    decimal Splachnuti = Convert.ToDecimal(node[0].Attributes["Delka"].Value);

                    node = XMLDocument.GetElementsByTagName("AutoCas");
                    bool AutoCasPovoleno = Convert.ToBoolean(node[0].Attributes["Povoleno"].Value);
                    int AutoCasHodin = Convert.ToInt32(node[0].Attributes["Hodin"].Value);

                    node = XMLDocument.GetElementsByTagName("AutoPocet");
                    bool AutoPocetPovoleno = Convert.ToBoolean(node[0].Attributes["Povoleno"].Value);
                    int AutoPocetHodnota = Convert.ToInt32(node[0].Attributes["Pocet"].Value);

                    node = XMLDocument.GetElementsByTagName("Predoplach");
                    bool PredoplachPovoleno = Convert.ToBoolean(node[0].Attributes["Povoleno"].Value);                                 
                    decimal PredoplachDelka = Convert.ToDecimal(node[0].Attributes["Delka"].Value);

                    node = XMLDocument.GetElementsByTagName("Pooplach");
                    bool PooplachPovoleno = Convert.ToBoolean(node[0].Attributes["Povoleno"].Value);
                    decimal PooplachDelka = Convert.ToDecimal(node[0].Attributes["Delka"].Value);
                    decimal PooplachZpozdeni = Convert.ToDecimal(node[0].Attributes["Zpozdeni"].Value);

                    node = XMLDocument.GetElementsByTagName("Senzor");
                    int Citlivost = Convert.ToInt32(node[0].Attributes["Citlivost"].Value);

                    // Controls are assigned only after all parsing has succeeded. A value outside
                    // a NumericUpDown's Minimum or Maximum throws here, because these assignments
                    // do not go through NumKontrola.
                    cbVentil.SelectedIndex = TypVentilu;
                    chbReverzVentil.Checked = ReverzVentilu;
                    numCasOtevrit.Value = PulsOtevrit;
                    numCasZavrit.Value = PulsZavrit;
                    numStart.Value = Start;
                    numKonec.Value = Stop;
                    numSplachnuti.Value = Splachnuti;
                    chbAutSplachCas.Checked = AutoCasPovoleno;
                    chbAutSplachPocet.Checked = AutoPocetPovoleno;
                    chbPooplach.Checked = PooplachPovoleno;
                    chbPredoplach.Checked = PredoplachPovoleno;
                    numAutCas.Value = AutoCasHodin;
                    numAutPocet.Value = AutoPocetHodnota;
                    numPredoplachDelka.Value = PredoplachDelka;
                    numPooplachDelka.Value = PooplachDelka;
                    numPooplachZpozdeni.Value = PooplachZpozdeni;
                    numCitlivost.Value = Citlivost;

                    string zprava = Program.Texty("OKCteniSouboru");
                    string titulek = Program.Texty("OKCteniSouboruNadpis");
                    MessageBox.Show(zprava, titulek, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    string zprava = Program.Texty("ChybaSouboru");
                    string titulek = Program.Texty("ChybaSouboruNadpis");
                    MessageBox.Show(zprava, titulek, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Puts hodnota into a numeric field, clamping it to the field's Minimum and Maximum.
        /// Example: with a range of 0 to 100, 150 shows a message naming the field and the highest
        /// value, turns the field red and sets it to 100. A value in range sets it directly and
        /// restores the normal window colour.
        /// </summary>
        private void NumKontrola(ref NumericUpDown NumPole, decimal hodnota, string NazevPole)
        {
            decimal min = NumPole.Minimum;
            decimal max = NumPole.Maximum;
            if ((min > hodnota) || (max < hodnota))
            {
                string tZprava;
                if (min > hodnota)
                {
                    tZprava = "Bude použita nejnižší možná hodnota (" + min.ToString() + ").";
                }
                else
                {
                    tZprava = "Bude použita nejvyšši možná hodnota (" + max.ToString() + ").";
                }
                MessageBox.Show("Obsah pole '" + NazevPole + "' je mimo rozsah.\r" + tZprava, "Chyba v datech", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The red background marks the field that was clamped until a later in-range value
                // resets it.
                NumPole.BackColor = Color.Red;
                if (min > hodnota)
                {
                    NumPole.Value = min;
                }
                else
                {
                    NumPole.Value = max;
                }
            }
            else
            {
                NumPole.BackColor = System.Drawing.SystemColors.Window;
                NumPole.Value = hodnota;
            }
        }



        /// <summary>
        /// Opens the FTDI device with the serial number in USBSN and sends the first pocet bytes of
        /// DataCommand. With druh 0 they go out in one write; any other druh sends them one at a
        /// time. Nothing is sent when no FTDI device is attached.
        /// </summary>
        private void OdesliData(int pocet, int druh)
        {
            int i;
            FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            FTDI myFtdiDevice = new FTDI();
            uint ftdiDeviceCount = 0;
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
            if (ftdiDeviceCount > 0)
            {
                ftStatus = myFtdiDevice.OpenBySerialNumber(USBSN);
                // Read and write timeouts of 75 ms bound how long each single-byte Read below can
                // wait for a reply.
                myFtdiDevice.SetTimeouts(75, 75);
                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    // The device link runs at 9600 baud with no flow control, 8 data bits, 1 stop
                    // bit and no parity.
                    ftStatus = myFtdiDevice.SetBaudRate(9600);     //Nastaveni rychlosti
                    ftStatus = myFtdiDevice.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0, 0);   // Nastaveni toku
                    ftStatus = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);  // nastaveni znaku
                    // A 1 ms latency timer makes the chip hand over single-byte replies almost at
                    // once instead of holding them back.
                    ftStatus = myFtdiDevice.SetLatency(1);
                    int Count = 0;
                    uint bw = 0;  // bytes written
                    uint br = 0;  // bytes read
                    // Clearing Data1[0] first keeps a byte left from an earlier exchange from
                    // ending the handshake loop at once.
                    Data1[0] = 0x00;
                    // Handshake: sends "." up to 50 times, 5 ms apart, and stops as soon as the
                    // one byte read back is 0x3F. After 50 failed tries the code still goes on and
                    // sends the data.
                    while (Count < 50)
                    {
                        myFtdiDevice.Write(".", 1, ref bw);
                        Thread.Sleep(5);
                        ftStatus = myFtdiDevice.Read(Data1, 1, ref br);
                        if (Data1[0] == 0x3F)
                            break;
                        Count++;
                    }
                    if (druh == 0)
                    {
                        // Fast mode writes the whole block at once, then reads one reply byte into
                        // Data1[0].
                        myFtdiDevice.Write(DataCommand, pocet, ref bw);
                        ftStatus = myFtdiDevice.Read(Data1, 1, ref br);
                    }
                    else
                    {
                        // Bytes 4 to pocet - 1 are sent here. For example, pocet = 20 sends
                        // indices 4 to 19. Each one is wrapped as ".WD" plus the byte and followed
                        // by a 50 ms pause for the device to store it.
                        for (i = 4; i < pocet; i++)
                        {
                            Slow[0] = 0x2E; // .
                            Slow[1] = 0x57; // W
                            Slow[2] = 0x44; // D
                            Slow[3] = DataCommand[i];
                            myFtdiDevice.Write(Slow, 4, ref bw);
                            Thread.Sleep(50);
                            // Each slow write is followed by a one-byte read into Data1[0], which
                            // overwrites the previous reply and waits at most the 75 ms timeout.
                            ftStatus = myFtdiDevice.Read(Data1, 1, ref br);
                        }

                    }
                    // The device is closed only on this path, where it was opened successfully.
                    myFtdiDevice.Close();
                }
            }
        }


        /// <summary>
        /// Copies each value from NumPoleForm into its numeric field through NumKontrola, passing
        /// the matching label text as the field name. Each value out of range raises its own
        /// message box, so several can appear one after another.
        /// </summary>
        private void FormNaplnitNum()
        {
            NumKontrola(ref numCasOtevrit,NumPoleForm[(int)Program.NumPoleIndex.Otevreni],lbDelkaPulsOtv.Text);
            NumKontrola(ref numCasZavrit,NumPoleForm[(int)Program.NumPoleIndex.Zavreni],lbDelkaPulsZav.Text);
            NumKontrola(ref numStart,NumPoleForm[(int)Program.NumPoleIndex.Start],lbRegistraceStart.Text);
            NumKontrola(ref numKonec,NumPoleForm[(int)Program.NumPoleIndex.Stop],lbRegistraceKonec.Text);
            NumKontrola(ref numSplachnuti,NumPoleForm[(int)Program.NumPoleIndex.Splachnuti],lbDelkaSplachnuti.Text);
            NumKontrola(ref numPredoplachDelka,NumPoleForm[(int)Program.NumPoleIndex.Predoplach],lbPredoplach.Text);
            NumKontrola(ref numPooplachDelka,NumPoleForm[(int)Program.NumPoleIndex.Pooplach],lbPooplach.Text);
            NumKontrola(ref numPooplachZpozdeni, NumPoleForm[(int)Program.NumPoleIndex.PooplachZpozdeni],lbPooplachZpozdeni.Text);
            NumKontrola(ref numAutCas, NumPoleForm[(int)Program.NumPoleIndex.AutCas], lbAutSplachCasInterval.Text);
            NumKontrola(ref numAutCasSplach, NumPoleForm[(int)Program.NumPoleIndex.AutCasSplachnuti], lbAutSplachCasDelka.Text);
            NumKontrola(ref numAutPocet,NumPoleForm[(int)Program.NumPoleIndex.AutPocet], lbAutSplachPocetCelkem.Text);
            NumKontrola(ref numAutPocetSplach, NumPoleForm[(int)Program.NumPoleIndex.AutPocetSplachnuti], lbAutSplachPocetDelka.Text);
            NumKontrola(ref numAutPocetZpozdeni, NumPoleForm[(int)Program.NumPoleIndex.AutPocetZpozdeni], lbAutSplachPocetZpozdeni.Text);
            NumKontrola(ref numCitlivost, NumPoleForm[(int)Program.NumPoleIndex.Citlivost], lbVyrovnaniCitl.Text);
        }

        /// <summary>
        /// Opens the USB settings dialog modally; this handler does nothing with its result.
        /// </summary>
        private void NastavUSB_Click(object sender, EventArgs e)
        {
            FormUSB F = new FormUSB();
            F.ShowDialog();
        }

        private void NovaVerze()
        {
            int V = Convert.ToInt32(Program.Texty("Build"));
        }

        /// <summary>
        /// The dialog starts from the clicked label's colour, which assumes that sender is a Label.
        /// The chosen colour is always written to TL_lbColorTrvale, and nothing changes if the
        /// dialog is cancelled.
        /// </summary>
        private void TL_lbColorTrvale_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = true;

            colorDialog1.Color = ((Label)sender).BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                TL_lbColorTrvale.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Same pattern as above, writing the chosen colour to TL_lbColorMale.
        /// </summary>
        private void TL_lbColorMale_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = true;

            colorDialog1.Color = ((Label)sender).BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                TL_lbColorMale.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Same pattern again, writing the chosen colour to TL_lbColorVelke.
        /// </summary>
        private void TL_lbColorVelke_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = true;

            colorDialog1.Color = ((Label)sender).BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                TL_lbColorVelke.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Disposes the designer's components container when it exists and disposing is true, then
        /// lets the base Form release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
