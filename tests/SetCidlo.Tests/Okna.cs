using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SetCidlo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SetCidlo.Tests
{
    /// <summary>
    /// Answers the windows that the program opens while a test runs: each answer takes the window on
    /// top when it is of the answer's type and no earlier answer took it. Messages (FormDialog, MessageBox)
    /// are noted and confirmed. After a minute every open window is closed and the test fails.
    /// </summary>
    public sealed class Okna : IDisposable
    {
        readonly List<KeyValuePair<Type, Action<Form>>> odpovedi = new List<KeyValuePair<Type, Action<Form>>>();
        readonly HashSet<Form> vyrizene = new HashSet<Form>();
        readonly Timer casovac = new Timer { Interval = 20 };
        readonly Stopwatch cas = Stopwatch.StartNew();
        bool vyprselo;
        Exception chyba;
        public readonly List<string> Zpravy = new List<string>();

        public Okna()
        {
            casovac.Tick += Tik;
            casovac.Start();
        }

        /// <summary>A failure inside an answer closes every window and fails the test.</summary>
        void Chyba(Exception e)
        {
            chyba = chyba ?? e;
            foreach (Form o in Application.OpenForms.Cast<Form>().ToList())
                o.DialogResult = DialogResult.Cancel;
        }

        public Okna Odpoved<T>(Action<T> akce) where T : Form
        {
            odpovedi.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => akce((T)f)));
            return this;
        }

        /// <summary>Like a user, acts only on the window on top, the last one opened that is visible.</summary>
        void Tik(object sender, EventArgs e)
        {
            if (cas.Elapsed.TotalSeconds > 60 && !vyprselo)
            {
                vyprselo = true;
                foreach (Form o in Application.OpenForms.Cast<Form>().ToList())
                    o.DialogResult = DialogResult.Cancel;
            }
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible);
            if (f == null || vyrizene.Contains(f))
                return;
            if (f is FormDialog || f.GetType().Name == "MessageBoxForm")
            {
                vyrizene.Add(f);
                Zpravy.Add(f is FormDialog ? Pole<Label>(f, "lbZprava").Text : (string)Pole<object>(f, "msgbox_text"));
                f.BeginInvoke(new MethodInvoker(() => f.DialogResult = DialogResult.OK));
                return;
            }
            int i = odpovedi.FindIndex(o => o.Key.IsInstanceOfType(f));
            if (i >= 0)
            {
                Action<Form> akce = odpovedi[i].Value;
                odpovedi.RemoveAt(i);
                vyrizene.Add(f);
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        akce(f);
                    }
                    catch (Exception chybaOdpovedi)
                    {
                        Chyba(chybaOdpovedi);
                    }
                }));
            }
        }

        public void Dispose()
        {
            casovac.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            if (chyba != null)
                throw new Exception("an answer failed", chyba);
            Assert.False(vyprselo, "a window was left unanswered");
            Assert.Empty(odpovedi.Select(o => o.Key.Name));
        }

        public static T Pole<T>(object o, string jmeno)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(jmeno, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, jmeno);
        }

        public static void Nastav(object o, string jmeno, object hodnota)
        {
            o.GetType().GetField(jmeno, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(o, hodnota);
        }

        /// <summary>Runs a handler of the form or a static method of Program, as its control would.</summary>
        public static object Volej(object o, string metoda, params object[] parametry)
        {
            Type t = o as Type ?? o.GetType();
            MethodInfo m = t.GetMethod(metoda, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (parametry.Length == 0 && m.GetParameters().Length == 2)
                parametry = new object[] { null, EventArgs.Empty };
            try
            {
                return m.Invoke(o is Type ? null : o, parametry);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Klik(Form f, string tlacitko)
        {
            Pole<Button>(f, tlacitko).PerformClick();
        }
    }

    /// <summary>
    /// Each test gets its own settings folder (Setup.xml) and its own copy of the example devices
    /// file, and starts logged out, in Czech.
    /// </summary>
    public abstract class Zaklad : IDisposable
    {
        protected readonly string Slozka = Path.Combine(Path.GetTempPath(), "SetCidloTest-" + Guid.NewGuid().ToString("N"));
        protected readonly string Zarizeni;
        protected readonly StringWriter Stopa = new StringWriter();
        readonly TextWriter chyby = Console.Error;

        protected Zaklad()
        {
            Directory.CreateDirectory(Slozka);
            Zarizeni = Path.Combine(Slozka, "devices.txt");
            File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Zaklad).Assembly.CodeBase).LocalPath), "devices.txt"), Zarizeni);
            Environment.SetEnvironmentVariable("FTD2XX_STUB", Zarizeni);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Slozka);
            Console.SetError(Stopa);
            Program.HashHeslo = "";
            Program.HashHeslo2 = "";
            Program.NactiJazyk();
            Okna.Volej(typeof(Program), "DefinujSenzory");
            Program.TypUzivatele = Program.UzivatelTyp.Uzivatel;
            Program.TypHesla = Program.HesloTyp.BezHesla;
            Program.ZmenaHesla = false;
        }

        /// <summary>The line of the devices file that names this serial number.</summary>
        protected string Radek(string serial)
        {
            return File.ReadAllLines(Zarizeni).FirstOrDefault(r => r.Split(' ')[1] == serial);
        }

        /// <summary>One byte of a device's memory, as the devices file holds it.</summary>
        protected byte Pamet(string serial, int adresa)
        {
            return Convert.ToByte(Radek(serial).Split(' ')[2].Substring(2 * adresa, 2), 16);
        }

        /// <summary>A run of a device's memory, as the devices file holds it.</summary>
        protected byte[] Bajty(string serial, int od, int pocet)
        {
            return Enumerable.Range(od, pocet).Select(a => Pamet(serial, a)).ToArray();
        }

        /// <summary>Chooses the adapter with this serial number in FormVyberDriver.</summary>
        protected static Action<FormVyberDriver> Adapter(string serial)
        {
            return f =>
            {
                f.cbPORT.SelectedItem = f.cbPORT.Items.Cast<ComboBoxItem>().Single(i => i.SN == serial);
                Okna.Klik(f, "btOK");
            };
        }

        /// <summary>Changes bytes of a device's memory in the devices file.</summary>
        protected void ZmenPamet(string serial, int adresa, params byte[] data)
        {
            string[] radky = File.ReadAllLines(Zarizeni);
            int i = Array.IndexOf(radky, Radek(serial));
            string[] p = radky[i].Split(' ');
            p[2] = p[2].Substring(0, 2 * adresa) + BitConverter.ToString(data).Replace("-", "") + p[2].Substring(2 * (adresa + data.Length));
            radky[i] = string.Join(" ", p);
            File.WriteAllLines(Zarizeni, radky);
        }

        /// <summary>Clicks a control or menu item of a window that the test has not shown.</summary>
        protected static void Klikni(object okno, string prvek)
        {
            Okna.Volej(Okna.Pole<object>(okno, prvek), "OnClick", EventArgs.Empty);
        }

        protected static T Prvek<T>(object okno, string prvek)
        {
            return Okna.Pole<T>(okno, prvek);
        }

        /// <summary>The main window after its Load has logged in with this password.</summary>
        protected static MainForm Otevri(string heslo)
        {
            MainForm m = new MainForm();
            using (new Okna().Odpoved<FormHeslo>(f => { Okna.Pole<TextBox>(f, "tbHeslo").Text = heslo; Okna.Klik(f, "btOK"); }))
                Okna.Volej(m, "MainForm_Load");
            return m;
        }

        /// <summary>Reads the sensor behind this adapter into the main window through Načíst.</summary>
        protected static List<string> Nacti(MainForm okno, string serial)
        {
            using (Okna okna = new Okna().Odpoved(Adapter(serial)))
            {
                Klikni(okno, "MenuNacti");
                return okna.Zpravy;
            }
        }

        /// <summary>Zapsat nastavení; older types are written to the adapter checked in FormDriveryZapis.</summary>
        protected static List<string> Zapis(MainForm okno, string serial = null)
        {
            Okna okna = new Okna();
            if (serial != null)
                okna.Odpoved<FormDriveryZapis>(f =>
                {
                    Assert.NotEmpty(f.Text);
                    CheckedListBox seznam = Okna.Pole<CheckedListBox>(f, "lstDrivery");
                    seznam.SetItemChecked(seznam.Items.IndexOf(seznam.Items.Cast<ComboBoxItem>().Single(i => i.SN == serial)), true);
                    Okna.Klik(f, "btOK");
                });
            using (okna)
            {
                Klikni(okno, "MenuVolbaZapsat");
                return okna.Zpravy;
            }
        }

        public void Dispose()
        {
            Console.SetError(chyby);
            Directory.Delete(Slozka, true);
        }
    }
}
