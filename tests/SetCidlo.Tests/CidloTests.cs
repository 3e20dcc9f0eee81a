/*
 * Checks that MainForm reads and writes sensor settings for each sensor layout by setting and
 * reading its controls by name. A typical test may first alter a device's stored bytes with
 * ZmenPamet, then reads it with Nacti, edits controls and writes with Zapis. It then reads again
 * into a new MainForm, so the asserts see what landed in the device's bytes rather than what the
 * old form still holds. Dialogs are answered by handlers registered on an Okna with Odpoved inside
 * its using block, and the messages shown are gathered in its Zpravy list. Stored bytes are
 * checked with Bajty and the sent commands with Stopa.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SetCidlo;
using Xunit;
using static SetCidlo.Tests.Okna;

namespace SetCidlo.Tests
{
    /// <summary>
    /// Nearly every test builds a new MainForm before each check, so no control state from an
    /// earlier read can satisfy an assert.
    /// </summary>
    public class CidloTests : Zaklad
    {
        /// <summary>
        /// Supplies the expected message texts, so the asserts compare against the same strings the
        /// form shows rather than literals.
        /// </summary>
        readonly Lang texty = new Lang();

        /// <summary>
        /// Reads a NumericUpDown's Value by control name; Prvek finds the control on the given
        /// form.
        /// </summary>
        static decimal Cislo(MainForm m, string pole)
        {
            return Prvek<NumericUpDown>(m, pole).Value;
        }

        /// <summary>
        /// Reads the Text of any control by name, used for labels whose content is the formatted
        /// value read from the device.
        /// </summary>
        static string Text(MainForm m, string pole)
        {
            return Prvek<Control>(m, pole).Text;
        }

        [Fact]
        public void NacteniKlavesouF5PresFormCteniDat()
        {
            MainForm m = new MainForm();
            Message zprava = new Message();
            // The answer Adapter("14/0002") is registered only for this using block, so it covers
            // just the F5 press that triggers the read.
            using (new Okna().Odpoved(Adapter("14/0002")))
                Assert.True((bool)Volej(m, "ProcessCmdKey", zprava, Keys.F5));
            Assert.Equal("M673", Text(m, "lbTyp"));
            Assert.Equal("000002", Text(m, "lbVyrCisloValue"));
            Assert.Equal("5.2", Text(m, "lbVerze"));
            Assert.Equal("20.05.2024", Text(m, "lbDatVyrValue"));
            // Index 1 is the valve type stored in the 14/0002 test device; a combo index, not a
            // label, is what the read sets.
            Assert.Equal(1, Prvek<ComboBox>(m, "cbVentil").SelectedIndex);
            Assert.Equal(1.5M, Cislo(m, "numStart"));
            Assert.Equal(2.5M, Cislo(m, "numSplachnuti"));
            Assert.Equal(7, Cislo(m, "numCitlivost"));
            Assert.True(Prvek<CheckBox>(m, "cbMagnetVoda").Checked);
            Assert.Equal("66035", Text(m, "lbCelkem"));
        }

        [Fact]
        public void Nacteni_KazdehoTypu()
        {
            // The expected text of the one message a successful read may report; some layouts
            // report it and others report nothing.
            string nacteno = texty.Text("InfoDataBylaNactenaText");
            // Byte 47 of 14/0002 is overwritten before the form exists, so the read below sees the
            // altered value, which must select signalling index 3 and check cbMagnetStop.
            ZmenPamet("14/0002", 47, 0x43);
            MainForm m = new MainForm();
            Nacti(m, "14/0002");
            Assert.Equal(3, Prvek<ComboBox>(m, "cbSignalizace").SelectedIndex);
            Assert.True(Prvek<CheckBox>(m, "cbMagnetStop").Checked);

            m = new MainForm();
            // A read of 14/0001 must show no message at all, unlike 14/0005 and 14/0006 below,
            // which each report exactly the loaded text.
            Assert.Empty(Nacti(m, "14/0001"));
            Assert.Equal(2M, Cislo(m, "numStart"));
            Assert.Equal(5M, Cislo(m, "numKonec"));
            Assert.Equal("934", Text(m, "lbCelkemOd"));

            m = new MainForm();
            // 14/0003 carries version 5.1, so this covers a layout that differs from the 5.2
            // device in the first test.
            Nacti(m, "14/0003");
            Assert.Equal("5.1", Text(m, "lbVerze"));
            Assert.Equal(2M, Cislo(m, "numStart"));
            Assert.Equal(5M, Cislo(m, "numKonec"));
            Assert.Equal("777", Text(m, "lbCelkem"));

            m = new MainForm();
            Nacti(m, "14/0004");
            Assert.Equal(2M, Cislo(m, "numSplachnuti"));
            Assert.Equal(3M, Cislo(m, "numAutCasSplach"));

            m = new MainForm();
            // Exactly one message, the loaded text; an extra warning or error would make the
            // arrays unequal.
            Assert.Equal(new[] { nacteno }, Nacti(m, "14/0005"));
            Assert.Equal("M673C", Text(m, "lbTyp"));
            Assert.Equal(1.5M, Cislo(m, "numStart"));
            Assert.Equal(24M, Cislo(m, "numAutCas"));
            Assert.Equal("131080", Text(m, "lbCelkem"));

            m = new MainForm();
            Assert.Equal(new[] { nacteno }, Nacti(m, "14/0006"));
            Assert.Equal("T001A", Text(m, "TL_lbTyp"));
            // Reading a T001A must switch the tab control to tabPage2; Assert.Same checks it is
            // that very page object.
            Assert.Same(Prvek<TabPage>(m, "tabPage2"), Prvek<TabControl>(m, "tabControl1").SelectedTab);
            Assert.Equal(3M, Cislo(m, "TL_nuMaleSplA101"));
            Assert.Equal(5M, Cislo(m, "TL_nuPocAutSplachDelka"));
            // Colors are compared through ToArgb because Color equality also compares the name and
            // kind of color, so a named and an ARGB-built blue would differ.
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), Prvek<Label>(m, "TL_lbColorTrvale").BackColor.ToArgb());

            // Type 58 is the M1524C2, as Program.KodTypuCidla names it.
            ZmenPamet("14/0005", 0, 58);
            m = new MainForm();
            Nacti(m, "14/0005");
            Assert.Equal("M1524C2", Text(m, "lbTyp"));
        }

        [Fact]
        public void NacteniPoSobe_DruhyTypJakoPoStartu()
        {
            // Reads the control's private visibility flag, because Control.Visible also depends on
            // the parent form, which these tests never show.
            Func<MainForm, string, bool> viditelne = (o, pole) => Pole<bool>(Prvek<Control>(o, pole), "is_visible");
            MainForm m = new MainForm();
            // With a valid password, editing follows only the sensor type, so the Enabled checks
            // below test what each read leaves behind.
            Program.TypHesla = Program.HesloTyp.Platne;
            Nacti(m, "14/0001");
            Nacti(m, "14/0005");
            // Reading an M673C after an M152x must enable these controls again, as they would be
            // right after the form starts.
            Assert.True(Prvek<Control>(m, "cbSignalizace").Enabled && Prvek<Control>(m, "cbFunkceCidla").Enabled && Prvek<Control>(m, "numPooplachDelka").Enabled);
            Nacti(m, "14/0002");
            Assert.True(viditelne(m, "numCitlivost") && viditelne(m, "chbPredoplach") && viditelne(m, "chbAutSplachPocet"));
            // After an M673 read, the valve test buttons must be hidden even though an M673C read
            // just before showed them.
            Assert.False(viditelne(m, "btOtevri") || viditelne(m, "btZavri"));

            // Takes the seven bytes at address 32 before the round trip; reading and writing back
            // unchanged must leave them exactly as they were.
            byte[] m673b = Bajty("14/0003", 32, 7);
            Nacti(m, "14/0003");
            Zapis(m, "14/0003");
            Assert.Equal(m673b, Bajty("14/0003", 32, 7));
            Nacti(m, "14/0004");
            // An empty result shows that the counter-reset text and date from an earlier read are
            // cleared, not carried into this one.
            Assert.Equal("", Text(m, "lbCelkemOd") + Text(m, "lbCelkemDatum"));
            Zapis(m, "14/0004");
            // The write to 14/0004 must put zeros into those seven bytes, since that device read
            // empty values.
            Assert.Equal(new byte[7], Bajty("14/0004", 32, 7));

            // An M673 with the M1524's valve type and check boxes: no CheckedChanged fires.
            foreach (int adresa in new[] { 7, 12, 19, 22, 27, 29 })
                ZmenPamet("14/0002", adresa, Pamet("14/0001", adresa));
            Nacti(m, "14/0001");
            Nacti(m, "14/0002");
            // If no change event fires between the two reads, the enabling done for the M673 must
            // still come out right.
            Assert.True(Prvek<Control>(m, "cbFunkceCidla").Enabled && Prvek<Control>(m, "grpPredoplPoopl").Enabled);
        }

        [Fact]
        public void VyberAdapteru_PodleRoleABezAdapteru()
        {
            string[] nabidka = null;
            // The handler collects the type of every offered item and then presses btZpet, so
            // Select must return false.
            using (new Okna().Odpoved<FormVyberDriver>(f => { nabidka = f.cbPORT.Items.Cast<ComboBoxItem>().Select(i => i.Typ).ToArray(); Klik(f, "btZpet"); }))
                Assert.False(new UsbSelectDriver().Select());
            // Without the Supervisor role, exactly these six types are offered, in this order.
            Assert.Equal(new[] { "M1524", "M673", "M673B", "M1524B", "M673C", "T001A" }, nabidka);

            Program.TypUzivatele = Program.UzivatelTyp.Supervisor;
            UsbSelectDriver vyber = new UsbSelectDriver();
            // As Supervisor, the adapter "DK000001" can be chosen; Select must return true and
            // report the adapter's type in Typ.
            using (new Okna().Odpoved(Adapter("DK000001")))
                Assert.True(vyber.Select());
            Assert.Equal("FT230X", vyber.Typ);

            // Points the variable at a file that is never created, so no device is found; Select
            // must fail with exactly the not-found message.
            Environment.SetEnvironmentVariable("FTD2XX_STUB", Slozka + "/zadna.txt");
            using (Okna okna = new Okna())
            {
                Assert.False(new UsbSelectDriver().Select());
                Assert.Equal(new[] { texty.Text("ChybaCidloNenalezeno") }, okna.Zpravy);
            }
        }

        [Fact]
        public void ZapisNastaveniPresFormZapisDat()
        {
            MainForm m = new MainForm();
            Nacti(m, "14/0002");
            // Three settings of different kinds are changed: a numeric value, a check box and a
            // combo index.
            Prvek<NumericUpDown>(m, "numSplachnuti").Value = 4.5M;
            Prvek<CheckBox>(m, "chbPooplach").Checked = false;
            Prvek<ComboBox>(m, "cbSignalizace").SelectedIndex = 2;
            // Zapis must report exactly the written text, with no warnings alongside it.
            Assert.Equal(new[] { texty.Text("InfoDataBylaZapsanaText") }, Zapis(m, "14/0002"));

            m = new MainForm();
            Nacti(m, "14/0002");
            Assert.Equal(4.5M, Cislo(m, "numSplachnuti"));
            Assert.False(Prvek<CheckBox>(m, "chbPooplach").Checked);
            Assert.Equal(2, Prvek<ComboBox>(m, "cbSignalizace").SelectedIndex);
            // numStart and the serial were not touched, so the write must have kept their earlier
            // values.
            Assert.Equal(1.5M, Cislo(m, "numStart"));
            Assert.Equal("000002", Text(m, "lbVyrCisloValue"));
        }

        [Fact]
        public void Zapis_RozlozeniOstatnichTypuTamAZpet()
        {
            string zapsano = texty.Text("InfoDataBylaZapsanaText");
            // Runs the same round trip over the four other stored layouts, 14/0001 being the M152x
            // one.
            foreach (string serial in new[] { "14/0001", "14/0003", "14/0004", "14/0005" })
            {
                MainForm m = new MainForm();
                Nacti(m, serial);
                decimal start = Cislo(m, "numStart");
                string celkem = Text(m, "lbCelkem");
                // Addresses past the layout (M152x ends at 38, the others at 60) keep their bytes.
                int konec = serial == "14/0001" ? 39 : 61;
                byte[] zbytek = Bajty(serial, konec, 64 - konec);
                Prvek<NumericUpDown>(m, "numKonec").Value = 8M;
                Prvek<NumericUpDown>(m, "numAutCas").Value = 30M;
                // 14/0005 is written with a null serial while the others name theirs; both ways
                // must give exactly the written text.
                Assert.Equal(new[] { zapsano }, Zapis(m, serial == "14/0005" ? null : serial));
                Assert.Equal(zbytek, Bajty(serial, konec, 64 - konec));
                m = new MainForm();
                Nacti(m, serial);
                Assert.Equal(8M, Cislo(m, "numKonec"));
                Assert.Equal(30M, Cislo(m, "numAutCas"));
                // Values not edited, numStart and the counter, must read back as before, so the
                // write changes only what the controls changed.
                Assert.Equal(start, Cislo(m, "numStart"));
                Assert.Equal(celkem, Text(m, "lbCelkem"));
            }

            MainForm t = new MainForm();
            Nacti(t, "14/0006");
            // The T001A layout is checked the same way with fractional values and a label colour,
            // written with Zapis without a serial.
            Prvek<NumericUpDown>(t, "TL_nuMaleSplSlim").Value = 1.25M;
            Prvek<NumericUpDown>(t, "TL_nuPocAutSplachDelka").Value = 7.5M;
            Prvek<Label>(t, "TL_lbColorVelke").BackColor = Color.FromArgb(1, 2, 3);
            Assert.Equal(new[] { zapsano }, Zapis(t));
            t = new MainForm();
            Nacti(t, "14/0006");
            Assert.Equal(1.25M, Cislo(t, "TL_nuMaleSplSlim"));
            Assert.Equal(7.5M, Cislo(t, "TL_nuPocAutSplachDelka"));
            Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), Prvek<Label>(t, "TL_lbColorVelke").BackColor.ToArgb());
        }

        [Fact]
        public void NulovaniPocitadlaSeZapiseSDatem()
        {
            MainForm m = new MainForm();
            Nacti(m, "14/0002");
            // btClear sets the displayed counter to "0" at once, before anything is written.
            Klikni(m, "btClear");
            Assert.Equal("0", Text(m, "lbCelkemOd"));
            Zapis(m, "14/0002");
            // After the write, the four bytes from 35 to 38 must hold exactly these values.
            Assert.Equal(new byte[] { 0, 1, 1, 243 }, Bajty("14/0002", 35, 4));

            // Bytes 68 and 69 are set before a new read, which must then show "28" and a reset
            // date starting with today's in dd.MM.yyyy.
            ZmenPamet("14/0002", 48 + 20, 0x10, 0x02);
            m = new MainForm();
            Nacti(m, "14/0002");
            Assert.Equal("28", Text(m, "lbCelkemOd"));
            Assert.StartsWith(DateTime.Today.ToString("dd.MM.yyyy"), Text(m, "lbCelkemDatum"));

            // A counter of 65300 is reset and written in each of the other layouts.
            foreach (string serial in new[] { "14/0003", "14/0001", "14/0004" })
            {
                // 0x14 + 0xFF × 256 = 65300; 14/0001 stores the counter at 52, the other layouts
                // at 66.
                ZmenPamet(serial, serial == "14/0001" ? 52 : 66, 0x14, 0xFF);
                m = new MainForm();
                Nacti(m, serial);
                Klikni(m, "btClear");
                Assert.Equal(new[] { texty.Text("InfoDataBylaZapsanaText") }, Zapis(m, serial));
                // Reading into the same form again must show "0", so the reset was stored and is
                // not just the text left on the form.
                Nacti(m, serial);
                Assert.Equal("0", Text(m, "lbCelkemOd"));
            }
        }

        [Fact]
        public void NumKontrola_OmeziHodnotuMimoRozsah()
        {
            // A value too large for numStart is stored at 13; the read must bring exactly one
            // message, which names the field by the text of lbRegistraceStart.
            ZmenPamet("14/0002", 13, 0xD0, 0x07);
            MainForm m = new MainForm();
            string[] zpravy = Nacti(m, "14/0002").ToArray();
            Assert.Single(zpravy);
            Assert.Contains(Text(m, "lbRegistraceStart"), zpravy[0]);
            // The value is held at 65 rather than refused, and the field turns red to mark it.
            Assert.Equal(65M, Cislo(m, "numStart"));
            Assert.Equal(Color.Red, Prvek<NumericUpDown>(m, "numStart").BackColor);

            // Reading an in-range value into the same form must clear the red back to
            // SystemColors.Window and show no message.
            ZmenPamet("14/0002", 13, 0x1E, 0x00);
            Assert.Empty(Nacti(m, "14/0002"));
            Assert.Equal(1.5M, Cislo(m, "numStart"));
            Assert.Equal(SystemColors.Window, Prvek<NumericUpDown>(m, "numStart").BackColor);
        }

        [Fact]
        public void ZkouskaVentilu()
        {
            MainForm m = new MainForm();
            Nacti(m, "14/0005");
            Klikni(m, "btOtevri");
            Klikni(m, "btZavri");
            string stopa = Stopa.ToString();
            // Opening must send 2E-43-4F to 14/0005 and get 0D back.
            Assert.Contains("14/0005: 2E-43-4F -> 0D", stopa);
            // The open command must appear in the trace before the close command's line.
            Assert.True(stopa.IndexOf("2E-43-4F") < stopa.IndexOf("14/0005: 2E-43-5A -> 0D"));
        }

        [Fact]
        public void BarvyTlacitka()
        {
            MainForm m = new MainForm();
            Nacti(m, "14/0006");
            foreach (string pole in new[] { "TL_lbColorTrvale", "TL_lbColorMale", "TL_lbColorVelke" })
            {
                // The handler reaches the colour dialog's private fields to choose a colour and
                // press OK, as the shown dialog offers no public way to do it.
                using (new Okna().Odpoved<Form>(f =>
                {
                    ColorDialog d = Pole<ColorDialog>(f, "owner");
                    Pole<Panel>(d, "selectedColorPanel").BackColor = Color.FromArgb(10, 20, 30);
                    Pole<Button>(d, "okButton").PerformClick();
                }))
                    Klikni(m, pole);
                // Each of the three label buttons must take the chosen colour as its BackColor.
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Prvek<Label>(m, pole).BackColor.ToArgb());
            }
        }

        [Fact]
        public void NeodpovidajiciZarizeni()
        {
            // Adds two devices to the device list that do not answer like the others; reading
            // either must fail with the communication error.
            System.IO.File.AppendAllText(Zarizeni, "M673C 99/0001 -\nM673 99/0002 -\n");
            string chyba = texty.Text("ChybaKom");
            MainForm m = new MainForm();
            Assert.Equal(new[] { chyba }, Nacti(m, "99/0001"));
            // lbTyp stays empty, so a failed read puts nothing on the form.
            Assert.Equal("", Text(m, "lbTyp"));
            Assert.Equal(new[] { chyba }, Nacti(m, "99/0002"));
            Assert.Equal("", Text(m, "lbTyp"));
            Nacti(m, "14/0002");
            // A write to a device that does not answer must report the write error, even after a
            // good read from 14/0002.
            Assert.Equal(new[] { texty.Text("ChybaZapisu") }, Zapis(m, "99/0002"));
        }

        [Fact]
        public void PovoleniEditacePodleTypuAHesla()
        {
            MainForm m = new MainForm();
            Program.TypHesla = Program.HesloTyp.Platne;
            Func<string, bool> povoleno = pole => Prvek<Control>(m, pole).Enabled;
            // Sets the form's private TypCidla field and reruns NastavPovoleniEditace, so enabling
            // can be checked per type without a device.
            Action<Cidla> typ = c => { Nastav(m, "TypCidla", (byte)c); Volej(m, "NastavPovoleniEditace"); };

            typ(Cidla.Izenier);
            Assert.True(povoleno("numCitlivost") && povoleno("grpMagnet") && povoleno("chbPooplach") && povoleno("cbFunkceCidla") && povoleno("cbVentil"));
            typ(Cidla.MiniUrinal);
            Assert.True(!povoleno("numCitlivost") && povoleno("grpMagnet") && povoleno("chbPooplach"));
            // The box is checked before the switch, so the assert below shows that ProKlozet also
            // unchecks it when it disables it.
            Prvek<CheckBox>(m, "chbPooplach").Checked = true;
            typ(Cidla.ProKlozet);
            Assert.True(povoleno("numCitlivost") && !povoleno("grpMagnet") && !povoleno("chbPooplach") && !povoleno("cbSignalizace"));
            Assert.False(Prvek<CheckBox>(m, "chbPooplach").Checked);
            typ(Cidla.ProUrinalEco);
            Assert.True(!povoleno("numCitlivost") && povoleno("cbSignalizace") && !povoleno("grpMagnet") && !povoleno("cbFunkceCidla"));

            // Without a password, several type settings are locked even for Izenier, while
            // grpMagnet stays editable.
            Program.TypHesla = Program.HesloTyp.BezHesla;
            typ(Cidla.Izenier);
            Assert.True(!povoleno("numCitlivost") && !povoleno("cbSignalizace") && !povoleno("cbVentil") && povoleno("grpMagnet"));
            Prvek<ComboBox>(m, "cbVentil").SelectedIndex = 1;
            // With valve index 1 and no password, the valve timing and reverse controls stay
            // disabled.
            Assert.True(povoleno("numCasOtevrit") == false && povoleno("chbReverzVentil") == false);
        }
    }
}
