/*
 * These xUnit tests drive MainForm through its menu items, answering each dialog the menu opens
 * with a handler registered through Okna().Odpoved<T> for the span of a using block. Okna also
 * gathers the messages shown, in Zpravy. The tests save settings and reopen them in a fresh form,
 * load a file with one attribute renamed, switch the language and reload it, and open the about
 * box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using SetCidlo;
using Xunit;
using static SetCidlo.Tests.Okna;

namespace SetCidlo.Tests
{
    public class SouborTests : Zaklad
    {
        /// <summary>Types a path into the open or save dialog and confirms it.</summary>
        static Action<Form> Soubor(string cesta)
        {
            // The handler reaches the dialog through the form's "owner" field, writes the path
            // into its file name box and clicks the open/save button, so the dialog finishes with
            // that path and no user input.
            return f =>
            {
                FileDialog d = Pole<FileDialog>(f, "owner");
                Pole<ComboBox>(d, "fileNameComboBox").Text = cesta;
                Pole<Button>(d, "openSaveButton").PerformClick();
            };
        }

        static decimal Cislo(MainForm m, string pole)
        {
            return Prvek<NumericUpDown>(m, pole).Value;
        }

        [Fact]
        public void UlozeniAOtevreniNastaveniANeplatnySoubor()
        {
            MainForm m = new MainForm();
            // The form is filled from preset "14/0002" before saving, so the file holds known
            // values that the second form must reproduce.
            Nacti(m, "14/0002");
            string soubor = Path.Combine(Slozka, "nastaveni.xml");
            using (new Okna().Odpoved<Form>(Soubor(soubor)))
                Klikni(m, "MenuVolbaUlozit");

            MainForm druhe = new MainForm();
            using (Okna okna = new Okna().Odpoved<Form>(Soubor(soubor)))
            {
                Klikni(druhe, "MenuVolbaOtevri");
                // Opening must show exactly one message, the read-OK text, and nothing else.
                Assert.Equal(new[] { Program.Texty("OKCteniSouboru") }, okna.Zpravy);
            }
            // Every listed numeric field of the reopened form must equal the one it was saved
            // from.
            foreach (string pole in new[] { "numStart", "numKonec", "numSplachnuti", "numPredoplachDelka", "numPooplachZpozdeni", "numAutCas", "numAutPocet", "numCitlivost", "numCasOtevrit" })
                Assert.Equal(Cislo(m, pole), Cislo(druhe, pole));
            Assert.Equal(1, Prvek<ComboBox>(druhe, "cbVentil").SelectedIndex);
            Assert.True(Prvek<CheckBox>(druhe, "chbPredoplach").Checked && Prvek<CheckBox>(druhe, "chbReverzVentil").Checked);

            string vadny = Path.Combine(Slozka, "vadny.xml");
            // Renaming the attribute "Citlivost=" to "Citlivos=" leaves the file otherwise intact,
            // so the test isolates a single missing attribute.
            File.WriteAllText(vadny, File.ReadAllText(soubor).Replace("Citlivost=", "Citlivos="));
            MainForm treti = new MainForm();
            using (Okna okna = new Okna().Odpoved<Form>(Soubor(vadny)))
            {
                Klikni(treti, "MenuVolbaOtevri");
                Assert.Equal(new[] { Program.Texty("ChybaSouboru") }, okna.Zpravy);
            }
            // The test expects numSplachnuti at 0 on the third form after the failed read.
            Assert.Equal(0M, Cislo(treti, "numSplachnuti"));
        }

        static IEnumerable<Control> Vsechny(Control c)
        {
            // The search is depth-first, and each control comes before its children.
            return c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(Vsechny(d)));
        }

        static IEnumerable<ToolStripItem> Vsechny(MenuStrip menu)
        {
            Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> polozky = null;
            // polozky starts as null so that the lambda can call itself. Each item is cast to
            // ToolStripMenuItem, so the walk needs every item to be one.
            polozky = p => p.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(polozky(((ToolStripMenuItem)i).DropDownItems)));
            return polozky(menu.Items);
        }

        [Fact]
        public void JazykOkenPlatiIPoRestartu()
        {
            string[] jazyky = { "cs-CZ", "en-US", "ru-RU", "it-IT", "fr-FR", "de-DE", "hu-HU" };
            ResourceSet klice = new ResourceManager("SetCidlo.Langsrc.Lang_cz", typeof(MainForm).Assembly).GetResourceSet(CultureInfo.InvariantCulture, true, true);
            MainForm m = new MainForm();
            HashSet<string> videno = new HashSet<string>();
            // Indices 1 to 6 come first and 0 comes last, so each pass changes the language and
            // the test ends on cs-CZ.
            foreach (int i in new[] { 1, 2, 3, 4, 5, 6, 0 })
            {
                using (new Okna().Odpoved<FormVyberJazyka>(f => { Pole<ComboBox>(f, "cbJazyk").SelectedIndex = i; Klik(f, "btOK"); }))
                    Klikni(m, "MenuVolbaJazyk");
                // Clearing JazykAplikace and calling NactiJazyk rereads the stored choice, which
                // acts as a restart.
                Program.JazykAplikace = "";
                Program.NactiJazyk();
                Assert.Equal(jazyky[i], Program.JazykAplikace);

                Lang texty = new Lang();
                // Each key of the Lang_cz resources must have a non-empty text in every language.
                foreach (DictionaryEntry klic in klice)
                    Assert.False(string.IsNullOrEmpty(texty.Text((string)klic.Key)), jazyky[i] + " " + klic.Key);
                Assert.Equal(texty.Text("MenuSoubor"), Prvek<ToolStripMenuItem>(m, "MenuSoubor").Text);
                Assert.Equal(texty.Text("GrpCasovani"), Prvek<GroupBox>(m, "grpCasovani").Text);
                // The window title must differ for all seven languages.
                Assert.True(videno.Add(m.Text));
                Assert.DoesNotContain(Vsechny(m).OfType<GroupBox>(), g => g.Text == "");
                Assert.DoesNotContain(Vsechny(Prvek<MenuStrip>(m, "menuStrip1")), p => p.Text == "");
            }

            // A key typed into the list, where it takes typing, is no language: the dialog keeps the one chosen.
            using (new Okna().Odpoved<FormVyberJazyka>(f =>
            {
                TextBox psani = Pole<TextBox>(Pole<ComboBox>(f, "cbJazyk"), "textbox_ctrl");
                // The list may have no text box, and then no key is typed.
                if (psani != null)
                    Volej(psani, "OnKeyPress", new KeyPressEventArgs('k'));
                Klik(f, "btOK");
            }))
                Klikni(m, "MenuVolbaJazyk");
            Assert.Equal("cs-CZ", Program.JazykAplikace);
        }

        [Fact]
        public void OAplikaci()
        {
            string nazev = null;
            using (new Okna().Odpoved<FormAboutBox>(f => { nazev = Pole<Label>(f, "lbNazev").Text; Klik(f, "btOK"); }))
                Klikni(new MainForm(), "MenuOAplikaci");
            // The about box must show the main window heading text as its name.
            Assert.Equal(Program.Texty("HlNadpisOkna"), nazev);
        }
    }
}
