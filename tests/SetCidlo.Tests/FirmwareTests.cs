/*
 * Checks the service, production, firmware upgrade and USB adapter dialogs reached from MainForm's
 * menus. Each test registers handlers on an Okna with Odpoved to fill in and press the buttons of
 * the dialog that a menu click opens, often with an Adapter answer for choosing the device.
 * Results are checked in the messages Okna collects, the stored bytes read with Bajty, the device
 * list file Zarizeni through Radek, and the command trace Stopa. After writing, the tests read
 * into a new MainForm to see that the stored values come back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SetCidlo;
using Xunit;
using static SetCidlo.Tests.Okna;

namespace SetCidlo.Tests
{
    public class FirmwareTests : Zaklad
    {
        /// <summary>
        /// Supplies the expected message texts for the Zpravy comparisons.
        /// </summary>
        readonly Lang texty = new Lang();

        /// <summary>The main window as the supervisor sees it after logging in.</summary>
        static MainForm Supervisor()
        {
            // The stored supervisor hash is of the password with "SU" in front, while Otevri logs
            // in with the bare password.
            Program.HashHeslo2 = Program.HashHesla("SUsuper12");
            return Otevri("super12");
        }

        [Fact]
        public void ServisniNastaveniPodleTypu()
        {
            MainForm m = new MainForm();
            Nacti(m, "14/0003");
            int vzdalenost = -1;
            decimal kalibrace = -1;
            using (new Okna().Odpoved<FormServis>(f =>
            {
                // The values FormServis opens with are captured before the handler changes them,
                // so the asserts below check what the read supplied.
                vzdalenost = Pole<ComboBox>(f, "cbVzdalenost").SelectedIndex;
                kalibrace = Pole<NumericUpDown>(f, "numKalibrace").Value;
                Pole<ComboBox>(f, "cbVzdalenost").SelectedIndex = 4;
                Pole<NumericUpDown>(f, "numKalibrace").Value = 2M;
                Pole<NumericUpDown>(f, "numNapeti").Value = 6M;
                Pole<CheckBox>(f, "chbServis").Checked = true;
                Pole<NumericUpDown>(f, "numInterval").Value = 100000;
                Klik(f, "btOK");
            }))
                Klikni(m, "MenuVolbaServNast");
            Assert.Equal(2, vzdalenost);
            Assert.Equal(5M, kalibrace);
            // The service values are stored only by this write; pressing OK in FormServis does not
            // reach the device.
            Zapis(m, "14/0003");
            // The eleven bytes from 49 to 59 must hold exactly these values after the write.
            Assert.Equal(new byte[] { 0x1F, 0x08, 1, 0xA0, 0x86, 0x01, 0x40, 0x14, 0x05, 0xBC, 0x02 }, Bajty("14/0003", 49, 11));

            // A new read shows the written service values again.
            m = new MainForm();
            Nacti(m, "14/0003");
            using (new Okna().Odpoved<FormServis>(f =>
            {
                vzdalenost = Pole<ComboBox>(f, "cbVzdalenost").SelectedIndex;
                kalibrace = Pole<NumericUpDown>(f, "numKalibrace").Value;
                Klik(f, "btZpet");
            }))
                Klikni(m, "MenuVolbaServNast");
            // A new read must reopen the dialog with the chosen step 4 and the calibration of 2.
            Assert.Equal(4, vzdalenost);
            Assert.Equal(2M, kalibrace);

            // Firmware 6.0 and 5.8 have distance tables of their own; the chosen step comes back too.
            ZmenPamet("14/0003", 1, 58);
            foreach (string serial in new[] { "14/0004", "14/0003" })
            {
                m = new MainForm();
                Nacti(m, serial);
                using (new Okna().Odpoved<FormServis>(f => { Pole<ComboBox>(f, "cbVzdalenost").SelectedIndex = 4; Klik(f, "btOK"); }))
                    Klikni(m, "MenuVolbaServNast");
                Zapis(m, serial);
                m = new MainForm();
                Nacti(m, serial);
                using (new Okna().Odpoved<FormServis>(f => { vzdalenost = Pole<ComboBox>(f, "cbVzdalenost").SelectedIndex; Klik(f, "btZpet"); }))
                    Klikni(m, "MenuVolbaServNast");
                Assert.Equal(4, vzdalenost);
            }

            m = new MainForm();
            Nacti(m, "14/0005");
            decimal napeti = 0;
            using (Okna okna = new Okna().Odpoved<FormServis2>(f =>
            {
                // FormServis2 reads from the device itself with btNacist and writes with btZapis;
                // each success adds its own message, in that order.
                Klik(f, "btNacist");
                vzdalenost = Pole<ComboBox>(f, "cbVzdalenost").SelectedIndex;
                napeti = Pole<NumericUpDown>(f, "numSTOP").Value;
                Pole<ComboBox>(f, "cbVzdalenost").SelectedIndex = 0;
                Klik(f, "btZapis");
                Klik(f, "btZpet");
            }))
            {
                Klikni(m, "MenuVolbaServNast");
                Assert.Equal(new[] { texty.Text("InfoDataBylaNactenaText"), texty.Text("InfoDataBylaZapsanaText") }, okna.Zpravy);
            }
            Assert.Equal(2, vzdalenost);
            Assert.Equal(5.2M, napeti);
            // Setting distance index 0 and writing must change exactly these four bytes from 48.
            Assert.Equal(new byte[] { 0x00, 0x0C, 0x00, 0x08 }, Bajty("14/0005", 48, 4));

            // A voltage outside 5-10 V and an interval that the list lacks, then a sensor that stops answering.
            ZmenPamet("14/0005", 44, 0, 0);
            ZmenPamet("14/0005", 55, 0xE8, 0x03);
            using (Okna okna = new Okna().Odpoved<FormServis2>(f =>
            {
                Klik(f, "btNacist");
                napeti = Pole<NumericUpDown>(f, "numSTOP").Value;
                Klik(f, "btZapis");
                // The interval that the list lacks must be written back unchanged.
                Assert.Equal(new byte[] { 0xE8, 0x03 }, Bajty("14/0005", 55, 2));
                // The device's line in Zarizeni is replaced so that 14/0005 stops answering; the
                // next btNacist must then add the read error.
                File.WriteAllText(Zarizeni, File.ReadAllText(Zarizeni).Replace(Radek("14/0005"), "M673C 14/0005 -"));
                Klik(f, "btNacist");
                Klik(f, "btZpet");
            }))
            {
                Klikni(m, "MenuVolbaServNast");
                Assert.Equal(new[] { texty.Text("InfoDataBylaNactenaText"), texty.Text("InfoDataBylaZapsanaText"), texty.Text("ChybaCteniDat") }, okna.Zpravy);
            }
            Assert.Equal(5M, napeti);

            // A supervisor reads an M673C through another adapter: service talks to that adapter.
            Program.TypUzivatele = Program.UzivatelTyp.Supervisor;
            // Byte 0 of the adapter DK000001 is set so that it reads as an M673C.
            ZmenPamet("DK000001", 0, 0x70);
            m = new MainForm();
            Nacti(m, "DK000001");
            using (Okna okna = new Okna().Odpoved<FormServis2>(f => { Klik(f, "btNacist"); Klik(f, "btZpet"); }))
            {
                Klikni(m, "MenuVolbaServNast");
                // Only the read message is shown, so the service dialog talked to DK000001 and not
                // to a device named elsewhere.
                Assert.Equal(new[] { texty.Text("InfoDataBylaNactenaText") }, okna.Zpravy);
            }

            m = new MainForm();
            Nacti(m, "14/0001");
            // No handler is registered: for 14/0001 the menu must only show the message that
            // service is not available.
            using (Okna okna = new Okna())
            {
                Klikni(m, "MenuVolbaServNast");
                Assert.Equal(new[] { texty.Text("InfoServisNeni") }, okna.Zpravy);
            }
        }

        [Fact]
        public void VyrobniUdajeAUsbAdapter()
        {
            MainForm vyroba = Supervisor();
            using (new Okna().Odpoved<Vyroba>(f =>
            {
                // Type index 0 is the first entry of cbTyp, which is written to the device as an
                // M673.
                f.cbTyp.SelectedIndex = 0;
                f.nbSerial.Value = 7;
                Pole<NumericUpDown>(f, "nbVerze").Value = 5;
                Pole<NumericUpDown>(f, "nbPodVerze").Value = 3;
                f.DatVyr.Value = new DateTime(2026, 12, 1);
                Pole<CheckBox>(f, "cbProgUSB").Checked = true;
                Pole<CheckBox>(f, "cbAdd").Checked = true;
                Klik(f, "btOK");
            }).Odpoved(Adapter("DK000001")))
                Klikni(vyroba, "MenuVolbaVyrNast");
            // The adapter's line is gone from the device list and one for 14/0007 appears, so the
            // adapter was programmed as that sensor.
            Assert.Null(Radek("DK000001"));
            Assert.Equal("M673", Radek("14/0007").Split(' ')[0]);
            // The seven bytes from address 0 must hold exactly these values.
            Assert.Equal(new byte[] { 16, 53, 26, 12, 1, 7, 0 }, Bajty("14/0007", 0, 7));

            // Clearing VyrobaSN and calling NactiJazyk shows the stored settings: the next serial
            // is 8, one past 7, and the USB check box was kept.
            Program.VyrobaSN = "";
            Program.NactiJazyk();
            Assert.Equal("8", Program.VyrobaSN);
            Assert.Equal("True", Program.VyrobaPrgUSB);

            MainForm m = new MainForm();
            Nacti(m, "14/0007");
            Assert.Equal("000007", Prvek<Label>(m, "lbVyrCisloValue").Text);
            Assert.Equal("5.3", Prvek<Label>(m, "lbVerze").Text);
            Assert.Equal("01.12.2026", Prvek<Label>(m, "lbDatVyrValue").Text);

            // A stored type that the list lacks and a sensor that does not answer: an error, and the
            // serial number stays.
            File.AppendAllText(Zarizeni, "M673 99/0001 -\n");
            // VyrobaTyp is not in the type list; pressing OK must still not throw, and the failing
            // device must bring only the communication error.
            Program.VyrobaTyp = "112";
            using (Okna okna = new Okna().Odpoved<Vyroba>(f =>
            {
                Klik(f, "btOK");
                Klik(f, "btZpet");
            }).Odpoved(Adapter("99/0001")))
            {
                Klikni(vyroba, "MenuVolbaVyrNast");
                Assert.Equal(new[] { Program.Texty("ChybaKom") }, okna.Zpravy);
            }
            // The failed write must leave the next serial at 8.
            Assert.Equal("8", Program.VyrobaSN);
        }

        [Fact]
        public void UpgradeFirmwaruAMlcociZarizeni()
        {
            MainForm m = Supervisor();
            string soubor = Path.Combine(Slozka, "firmware.bin");
            // The file holds 150 bytes whose values equal their positions, from 0 to 149.
            File.WriteAllBytes(soubor, Enumerable.Range(0, 150).Select(i => (byte)i).ToArray());
            // Adds a device that does not answer, to check the upgrade's error path.
            File.AppendAllText(Zarizeni, "M673C 99/0001 -\n");
            Func<string, List<string>> upgrade = serial =>
            {
                using (Okna okna = new Okna().Odpoved<FormUpgrade>(f =>
                {
                    Pole<TextBox>(f, "tbSoubor").Text = soubor;
                    Klik(f, "btZapsat");
                    Klik(f, "btZpet");
                }).Odpoved(Adapter(serial)))
                {
                    Klikni(m, "MenuVolbaUpgrade");
                    return okna.Zpravy;
                }
            };
            Assert.Equal(new[] { texty.Text("InfoDataBylaZapsanaText") }, upgrade("14/0005"));
            string[] stopa = Stopa.ToString().Split('\n');
            // The upgrade must be written in 64-byte blocks: 150 bytes start blocks at 0, 64
            // (0x40) and 128 (0x80).
            Assert.Equal(new[] { "57-41-00-00", "57-41-00-40", "57-41-00-80" }, stopa.Where(r => r.Contains(": 57-41-")).Select(r => r.Split(' ')[2]));
            string posledni = stopa.Last(r => r.Contains(": 80-81-"));
            // The last block holds bytes 128 to 149, that is 22 bytes ending with 0x95 = 149,
            // padded with 42 FF bytes to 64.
            Assert.Contains("-95-" + string.Join("-", Enumerable.Repeat("FF", 42)) + " -> 0D", posledni);

            // The device that does not answer must give the communication error.
            Assert.Equal(new[] { texty.Text("ChybaKom") }, upgrade("99/0001"));
        }

        [Fact]
        public void NastaveniUsbAdapteru()
        {
            MainForm m = Supervisor();
            using (Okna okna = new Okna().Odpoved<FormUSB>(f =>
            {
                // The adapter is written as an M673B with serial 14/0100.
                Pole<ComboBox>(f, "cbTyp").SelectedItem = "M673B";
                Pole<TextBox>(f, "tbSerial").Text = "14/0100";
                Klik(f, "btZapsat");
                Klik(f, "btZpet");
            }).Odpoved(Adapter("DK000001")))
            {
                Klikni(m, "MenuVolbaNastavUSB");
                Assert.Equal(new[] { texty.Text("InfoDataBylaZapsanaText") }, okna.Zpravy);
            }
            // The adapter's old line must be gone from the device list and a line for 14/0100 of
            // type M673B must be there.
            Assert.Null(Radek("DK000001"));
            Assert.Equal("M673B", Radek("14/0100").Split(' ')[0]);
        }
    }
}
