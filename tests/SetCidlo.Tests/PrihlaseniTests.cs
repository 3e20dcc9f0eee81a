using System;
using System.IO;
using System.Windows.Forms;
using SetCidlo;
using Xunit;
using static SetCidlo.Tests.Okna;

namespace SetCidlo.Tests
{
    public class PrihlaseniTests : Zaklad
    {
        [Fact]
        public void J1_J17_StartBezHeslaAUkonceni()
        {
            string titulek = null;
            bool firmware = true;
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
            Assert.Equal(Program.Texty("HlNadpisOkna") + " - Uzivatel", titulek);
            Assert.False(firmware);
            Assert.True(File.Exists(Path.Combine(Slozka, "IRC-SETUP", "Setup.xml")));
        }
    }
}
