/*
 * Checks login and password handling: which role and password type FormHeslo sets from the stored
 * hashes in Program, which menus MainForm enables for each role, the day passwords made by
 * FormGenerujHeslo, and password changes in FormZmenaHesla. Prihlas drives FormHeslo through an
 * Okna handler and returns its DialogResult, so a test reads the outcome of a login from that
 * result and from the static Program fields it sets. Changed passwords are checked again after
 * clearing the hash and calling NactiJazyk, which loads the stored one.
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
    public class PrihlaseniTests : Zaklad
    {
        [Fact]
        public void StartBezHeslaAUkonceni()
        {
            string titulek = null;
            bool firmware = true;
            // The answers are used in order: first the login form, then the main window, whose
            // handler records its title and menu state and then closes it with the exit menu item.
            using (new Okna()
                .Odpoved<FormHeslo>(f => Klik(f, "btBezHesla"))
                .Odpoved<MainForm>(f =>
                {
                    titulek = f.Text;
                    firmware = Pole<ToolStripMenuItem>(f, "MenuFirmware").Enabled;
                    Pole<ToolStripMenuItem>(f, "MenuVolbaKonec").PerformClick();
                }))
            {
                Volej(typeof(Program), "Main", new object[] { new string[0] });
            }
            // Logging in without a password gives the title suffix " - Uzivatel".
            Assert.Equal(Program.Texty("HlNadpisOkna") + " - Uzivatel", titulek);
            Assert.False(firmware);
            // The start must create Setup.xml in the IRC-SETUP folder under Slozka.
            Assert.True(File.Exists(Path.Combine(Slozka, "IRC-SETUP", "Setup.xml")));
        }

        /// <summary>
        /// Supplies the expected message texts for comparing messages.
        /// </summary>
        readonly Lang texty = new Lang();

        /// <summary>Enters a password in FormHeslo; a refused one is answered with "konec".</summary>
        DialogResult Prihlas(string heslo, List<string> zpravy = null)
        {
            using (Okna okna = new Okna().Odpoved<FormHeslo>(f =>
            {
                Pole<TextBox>(f, "tbHeslo").Text = heslo;
                Klik(f, "btOK");
                // A still-unset DialogResult after OK means the password was refused; btKonec then
                // closes the form with Cancel.
                if (f.DialogResult == DialogResult.None)
                    Klik(f, "btKonec");
            }))
            {
                // The handler acts on this dialog once it is shown.
                DialogResult vysledek = new FormHeslo().ShowDialog();
                if (zpravy != null)
                    zpravy.AddRange(okna.Zpravy);
                return vysledek;
            }
        }

        static bool Menu(MainForm m, string polozka)
        {
            // Checks only Enabled; availability is tested separately with Available.
            return Pole<ToolStripMenuItem>(m, polozka).Enabled;
        }

        [Fact]
        public void Prihlaseni_UlozenaHeslaARole()
        {
            Program.HashHeslo = Program.HashHesla("uzivatel1");
            Program.HashHeslo2 = Program.HashHesla("SUsuper12");

            // The stored password gives the Admin role, a valid password type and the ZmenaHesla
            // flag.
            Assert.Equal(DialogResult.OK, Prihlas("uzivatel1"));
            Assert.Equal(Program.UzivatelTyp.Admin, Program.TypUzivatele);
            Assert.Equal(Program.HesloTyp.Platne, Program.TypHesla);
            Assert.True(Program.ZmenaHesla);

            // The supervisor logs in with the bare password, matched against the hash of the
            // prefixed one in HashHeslo2.
            Assert.Equal(DialogResult.OK, Prihlas("super12"));
            Assert.Equal(Program.UzivatelTyp.Supervisor, Program.TypUzivatele);

            List<string> zpravy = new List<string>();
            Assert.Equal(DialogResult.Cancel, Prihlas("uzivatel", zpravy));
            Assert.Equal(new[] { texty.Text("ChybaHeslo") }, zpravy);

            // Once HashHeslo2 holds the hash without the prefix, the same password is refused.
            Program.HashHeslo2 = Program.HashHesla("super12");
            Assert.Equal(DialogResult.Cancel, Prihlas("super12"));
            Program.HashHeslo = "";
            Program.HashHeslo2 = "";
            Assert.Equal(DialogResult.Cancel, Prihlas(""));
        }

        [Fact]
        public void Prihlaseni_NabidkyPodleRole()
        {
            Program.HashHeslo = Program.HashHesla("uzivatel1");
            Program.HashHeslo2 = Program.HashHesla("SUsuper12");

            MainForm m = Otevri("uzivatel1");
            Assert.EndsWith(" - Admin", m.Text);
            Assert.True(Menu(m, "MenuFirmware") && Menu(m, "MenuZmenaHesla"));
            Assert.False(Menu(m, "MenuVolbaUpgrade") || Menu(m, "MenuGenerujHeslo") || Menu(m, "MenuVolbaNastavUSB"));
            // Production settings are hidden from the admin rather than just disabled.
            Assert.False(Pole<ToolStripMenuItem>(m, "MenuVolbaVyrNast").Available);

            m = Otevri("super12");
            Assert.EndsWith(" - Supervisor", m.Text);
            Assert.True(Menu(m, "MenuVolbaUpgrade") && Menu(m, "MenuGenerujHeslo") && Menu(m, "MenuVolbaNastavUSB") && Menu(m, "MenuZmenaHesla"));
            Assert.True(Pole<ToolStripMenuItem>(m, "MenuVolbaVyrNast").Available);

            Program.ZmenaHesla = false;
            // A day password for today with no change allowed still gives the Admin role but
            // disables the password change menu.
            m = Otevri(FormGenerujHeslo.DocasneHeslo(DateTime.Today, false));
            Assert.EndsWith(" - Admin", m.Text);
            Assert.False(Menu(m, "MenuZmenaHesla"));
        }

        [Fact]
        public void DocasneHesloNaDenSeZmenouANebo()
        {
            Program.TypUzivatele = Program.UzivatelTyp.Supervisor;
            MainForm m = new MainForm();
            // Generates a password through the dialog for a given day and change flag.
            Func<DateTime, bool, string> generuj = (den, zmena) =>
            {
                string heslo = null;
                using (new Okna().Odpoved<FormGenerujHeslo>(f =>
                {
                    Pole<DateTimePicker>(f, "dtDatum").Value = den;
                    Pole<CheckBox>(f, "chbZmena").Checked = zmena;
                    Klik(f, "btGeneruj");
                    heslo = Pole<TextBox>(f, "tbHeslo").Text;
                    Klik(f, "btZpet");
                }))
                    Klikni(m, "MenuGenerujHeslo");
                return heslo;
            };
            string seZmenou = generuj(DateTime.Today, true);
            string bezZmeny = generuj(DateTime.Today, false);
            string zitra = generuj(DateTime.Today.AddDays(1), true);
            // Day and change flag both go into the password, so the three are distinct.
            Assert.Equal(3, new[] { seZmenou, bezZmeny, zitra }.Distinct().Count());

            Assert.Equal(DialogResult.OK, Prihlas(seZmenou));
            Assert.Equal(Program.UzivatelTyp.Admin, Program.TypUzivatele);
            Assert.Equal(Program.HesloTyp.Docasne, Program.TypHesla);
            Assert.True(Program.ZmenaHesla);
            Assert.Equal(DialogResult.OK, Prihlas(bezZmeny));
            Assert.False(Program.ZmenaHesla);
            // A password for tomorrow is refused today.
            Assert.Equal(DialogResult.Cancel, Prihlas(zitra));
        }

        [Fact]
        public void ZmenaHeslaPlatiPriDalsimStartu()
        {
            Program.HashHeslo = Program.HashHesla("stare12");
            Program.TypUzivatele = Program.UzivatelTyp.Admin;
            Program.TypHesla = Program.HesloTyp.Platne;
            MainForm m = new MainForm();
            Func<string, string, string, string> zmen = (puvodni, nove, opakovane) =>
            {
                using (Okna okna = new Okna().Odpoved<FormZmenaHesla>(f =>
                {
                    Pole<TextBox>(f, "tbPuvodni").Text = puvodni;
                    Pole<TextBox>(f, "tbNove").Text = nove;
                    Pole<TextBox>(f, "tbOpakuj").Text = opakovane;
                    Klik(f, "btOK");
                    // A refused change leaves DialogResult unset; btZpet then closes the form.
                    if (f.DialogResult == DialogResult.None)
                        Klik(f, "btZpet");
                }))
                {
                    Klikni(m, "MenuZmenaHesla");
                    // Each attempt must show exactly one message.
                    return okna.Zpravy.Single();
                }
            };
            Assert.Equal(texty.Text("ChybaStareHeslo"), zmen("spatne1", "nove123", "nove123"));
            Assert.Equal(texty.Text("ChybaHeslaNesouhlasi"), zmen("stare12", "nove123", "nove124"));
            Assert.Equal(texty.Text("ChybaDelkaHesla"), zmen("stare12", "nove1", "nove1"));
            // The three refused changes leave the stored hash as it was.
            Assert.Equal(Program.HashHesla("stare12"), Program.HashHeslo);
            Assert.Equal(texty.Text("InfoHesloByloZmeneno"), zmen("stare12", "nove123", "nove123"));

            // Clearing the hash and calling NactiJazyk loads the saved one, so the change must
            // have been stored and not only set in memory.
            Program.HashHeslo = "";
            Program.NactiJazyk();
            Assert.Equal(DialogResult.Cancel, Prihlas("stare12"));
            Assert.Equal(DialogResult.OK, Prihlas("nove123"));

            // A supervisor's old password is his own, checked against HashHeslo2.
            Program.HashHeslo2 = Program.HashHesla("SUtajne1");
            Program.TypUzivatele = Program.UzivatelTyp.Supervisor;
            Assert.Equal(texty.Text("InfoHesloByloZmeneno"), zmen("tajne1", "superheslo3", "superheslo3"));
            Program.HashHeslo2 = "";
            Program.NactiJazyk();
            // The changed supervisor password must be accepted after loading and must give the
            // Supervisor role again.
            Assert.Equal(DialogResult.OK, Prihlas("superheslo3"));
            Assert.Equal(Program.UzivatelTyp.Supervisor, Program.TypUzivatele);
        }
    }
}
