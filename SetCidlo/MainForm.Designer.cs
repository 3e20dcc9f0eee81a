namespace SetCidlo
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuSoubor = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaOtevri = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaUlozit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaJazyk = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuZmenaHesla = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGenerujHeslo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaKonec = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuNacti = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuZapis = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaZapsat = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFirmware = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaServNast = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaVyrNast = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuVolbaNastavUSB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuOAplikaci = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelCidlo = new System.Windows.Forms.Panel();
            this.panelTlac = new System.Windows.Forms.Panel();
            this.grpInformace = new System.Windows.Forms.GroupBox();
            this.lbTypCidla = new System.Windows.Forms.Label();
            this.lbTyp = new System.Windows.Forms.Label();
            this.lbVyrCislo = new System.Windows.Forms.Label();
            this.lbVyrCisloValue = new System.Windows.Forms.Label();
            this.lbVerzeSW = new System.Windows.Forms.Label();
            this.lbVerze = new System.Windows.Forms.Label();
            this.lbDatVyr = new System.Windows.Forms.Label();
            this.lbDatVyrValue = new System.Windows.Forms.Label();
            this.grpRizeni = new System.Windows.Forms.GroupBox();
            this.lbTypVentilu = new System.Windows.Forms.Label();
            this.cbVentil = new System.Windows.Forms.ComboBox();
            this.lbFunkceCidla = new System.Windows.Forms.Label();
            this.cbFunkceCidla = new System.Windows.Forms.ComboBox();
            this.lbVyrovnaniCitl = new System.Windows.Forms.Label();
            this.numCitlivost = new System.Windows.Forms.NumericUpDown();
            this.btOtevri = new System.Windows.Forms.Button();
            this.btZavri = new System.Windows.Forms.Button();
            this.grpPulsniRizeni = new System.Windows.Forms.GroupBox();
            this.lbDelkaPulsOtv = new System.Windows.Forms.Label();
            this.numCasOtevrit = new System.Windows.Forms.NumericUpDown();
            this.lbDelkaPulsZav = new System.Windows.Forms.Label();
            this.numCasZavrit = new System.Windows.Forms.NumericUpDown();
            this.lbOtocPolaritu = new System.Windows.Forms.Label();
            this.chbReverzVentil = new System.Windows.Forms.CheckBox();
            this.grpCasovani = new System.Windows.Forms.GroupBox();
            this.lbRegistraceStart = new System.Windows.Forms.Label();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.lbRegistraceKonec = new System.Windows.Forms.Label();
            this.numKonec = new System.Windows.Forms.NumericUpDown();
            this.lbDelkaSplachnuti = new System.Windows.Forms.Label();
            this.numSplachnuti = new System.Windows.Forms.NumericUpDown();
            this.grpPocetSplach = new System.Windows.Forms.GroupBox();
            this.lbPocetCelkem = new System.Windows.Forms.Label();
            this.lbCelkem = new System.Windows.Forms.Label();
            this.lbPocetOdData = new System.Windows.Forms.Label();
            this.lbCelkemOd = new System.Windows.Forms.Label();
            this.lbCelkemDatum = new System.Windows.Forms.Label();
            this.btClear = new System.Windows.Forms.Button();
            this.grpPredoplPoopl = new System.Windows.Forms.GroupBox();
            this.chbPredoplach = new System.Windows.Forms.CheckBox();
            this.lbPredoplach = new System.Windows.Forms.Label();
            this.numPredoplachDelka = new System.Windows.Forms.NumericUpDown();
            this.chbPooplach = new System.Windows.Forms.CheckBox();
            this.lbPooplach = new System.Windows.Forms.Label();
            this.numPooplachDelka = new System.Windows.Forms.NumericUpDown();
            this.lbPooplachZpozdeni = new System.Windows.Forms.Label();
            this.numPooplachZpozdeni = new System.Windows.Forms.NumericUpDown();
            this.grpAutSplachCas = new System.Windows.Forms.GroupBox();
            this.chbAutSplachCas = new System.Windows.Forms.CheckBox();
            this.lbAutSplachCasInterval = new System.Windows.Forms.Label();
            this.numAutCas = new System.Windows.Forms.NumericUpDown();
            this.lbAutSplachCasDelka = new System.Windows.Forms.Label();
            this.numAutCasSplach = new System.Windows.Forms.NumericUpDown();
            this.grpAutSplachPocet = new System.Windows.Forms.GroupBox();
            this.chbAutSplachPocet = new System.Windows.Forms.CheckBox();
            this.lbAutSplachPocetCelkem = new System.Windows.Forms.Label();
            this.numAutPocet = new System.Windows.Forms.NumericUpDown();
            this.lbAutSplachPocetDelka = new System.Windows.Forms.Label();
            this.numAutPocetSplach = new System.Windows.Forms.NumericUpDown();
            this.lbAutSplachPocetZpozdeni = new System.Windows.Forms.Label();
            this.numAutPocetZpozdeni = new System.Windows.Forms.NumericUpDown();
            this.grpSignalizace = new System.Windows.Forms.GroupBox();
            this.lbZpusobSignalizace = new System.Windows.Forms.Label();
            this.cbSignalizace = new System.Windows.Forms.ComboBox();
            this.grpMagnet = new System.Windows.Forms.GroupBox();
            this.lbMagnetOvladaniVentilu = new System.Windows.Forms.Label();
            this.cbMagnetVoda = new System.Windows.Forms.CheckBox();
            this.lbMagnetVypnutiCidla = new System.Windows.Forms.Label();
            this.cbMagnetStop = new System.Windows.Forms.CheckBox();
            this.TL_grpInformace = new System.Windows.Forms.GroupBox();
            this.TL_lbTypPopis = new System.Windows.Forms.Label();
            this.TL_lbTyp = new System.Windows.Forms.Label();
            this.TL_lbSWPopis = new System.Windows.Forms.Label();
            this.TL_lbSW = new System.Windows.Forms.Label();
            this.TL_lbVyrCisloPopis = new System.Windows.Forms.Label();
            this.TL_lbVyrCislo = new System.Windows.Forms.Label();
            this.TL_lbDatumVyrobyPopis = new System.Windows.Forms.Label();
            this.TL_lbDatumVyroby = new System.Windows.Forms.Label();
            this.TL_grpVentil = new System.Windows.Forms.GroupBox();
            this.TL_lbTypVentilu = new System.Windows.Forms.Label();
            this.TL_cbTypVentilu = new System.Windows.Forms.ComboBox();
            this.TL_lbPulsOtevri = new System.Windows.Forms.Label();
            this.TL_nuPulsOtevri = new System.Windows.Forms.NumericUpDown();
            this.TL_lbPulsZavri = new System.Windows.Forms.Label();
            this.TL_nuPulsZavri = new System.Windows.Forms.NumericUpDown();
            this.TL_lbOtocitPolaritu = new System.Windows.Forms.Label();
            this.TL_chbOtocitPolaritu = new System.Windows.Forms.CheckBox();
            this.TL_grpSplachnuti = new System.Windows.Forms.GroupBox();
            this.TL_lbMaleSplA101 = new System.Windows.Forms.Label();
            this.TL_nuMaleSplA101 = new System.Windows.Forms.NumericUpDown();
            this.TL_lbMaleSplSlim = new System.Windows.Forms.Label();
            this.TL_nuMaleSplSlim = new System.Windows.Forms.NumericUpDown();
            this.TL_lbVelkeSplA101 = new System.Windows.Forms.Label();
            this.TL_nuVelkeSplA101 = new System.Windows.Forms.NumericUpDown();
            this.TL_lbVelkeSplSlim = new System.Windows.Forms.Label();
            this.TL_nuVelkeSplSlim = new System.Windows.Forms.NumericUpDown();
            this.TL_grpAutSplach = new System.Windows.Forms.GroupBox();
            this.TL_lbCasAutSplachCas = new System.Windows.Forms.Label();
            this.TL_nuCasAutSplachCas = new System.Windows.Forms.NumericUpDown();
            this.TL_lbCasAutSplachDelka = new System.Windows.Forms.Label();
            this.TL_nuCasAutSplachDelka = new System.Windows.Forms.NumericUpDown();
            this.TL_lbPocAutSplachPoc = new System.Windows.Forms.Label();
            this.TL_nuPocAutSplachPoc = new System.Windows.Forms.NumericUpDown();
            this.TL_lbPocAutSplachDelka = new System.Windows.Forms.Label();
            this.TL_nuPocAutSplachDelka = new System.Windows.Forms.NumericUpDown();
            this.TL_lbPocAutSplachZpozd = new System.Windows.Forms.Label();
            this.TL_nuPocAutSplachZpozd = new System.Windows.Forms.NumericUpDown();
            this.TL_grpPodsviceni = new System.Windows.Forms.GroupBox();
            this.TL_lbColorTrvalePopis = new System.Windows.Forms.Label();
            this.TL_lbColorTrvale = new System.Windows.Forms.Label();
            this.TL_lbIntenzita = new System.Windows.Forms.Label();
            this.TL_nuIntenzita = new System.Windows.Forms.NumericUpDown();
            this.TL_lbColorMalePopis = new System.Windows.Forms.Label();
            this.TL_lbColorMale = new System.Windows.Forms.Label();
            this.TL_lbColorVelkePopis = new System.Windows.Forms.Label();
            this.TL_lbColorVelke = new System.Windows.Forms.Label();
            this.TL_lbDosvitMale = new System.Windows.Forms.Label();
            this.TL_nuDosvitMale = new System.Windows.Forms.NumericUpDown();
            this.TL_lbDosvitVelke = new System.Windows.Forms.Label();
            this.TL_nuDosvitVelke = new System.Windows.Forms.NumericUpDown();
            this.TL_lbStmivaniMale = new System.Windows.Forms.Label();
            this.TL_nuStmivaniMale = new System.Windows.Forms.NumericUpDown();
            this.TL_lbStmivaniVelke = new System.Windows.Forms.Label();
            this.TL_nuStmivaniVelke = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelCidlo.SuspendLayout();
            this.panelTlac.SuspendLayout();
            this.grpInformace.SuspendLayout();
            this.grpRizeni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCitlivost)).BeginInit();
            this.grpPulsniRizeni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCasOtevrit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCasZavrit)).BeginInit();
            this.grpCasovani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKonec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplachnuti)).BeginInit();
            this.grpPocetSplach.SuspendLayout();
            this.grpPredoplPoopl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPredoplachDelka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPooplachDelka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPooplachZpozdeni)).BeginInit();
            this.grpAutSplachCas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutCas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutCasSplach)).BeginInit();
            this.grpAutSplachPocet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAutPocet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutPocetSplach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutPocetZpozdeni)).BeginInit();
            this.grpSignalizace.SuspendLayout();
            this.grpMagnet.SuspendLayout();
            this.TL_grpInformace.SuspendLayout();
            this.TL_grpVentil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPulsOtevri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPulsZavri)).BeginInit();
            this.TL_grpSplachnuti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuMaleSplA101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuMaleSplSlim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuVelkeSplA101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuVelkeSplSlim)).BeginInit();
            this.TL_grpAutSplach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuCasAutSplachCas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuCasAutSplachDelka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPocAutSplachPoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPocAutSplachDelka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPocAutSplachZpozd)).BeginInit();
            this.TL_grpPodsviceni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuIntenzita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuDosvitMale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuDosvitVelke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuStmivaniMale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuStmivaniVelke)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSoubor,
            this.MenuNacti,
            this.MenuZapis,
            this.MenuFirmware,
            this.MenuOAplikaci});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // MenuSoubor
            // 
            this.MenuSoubor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuVolbaOtevri,
            this.MenuVolbaUlozit,
            this.MenuVolbaJazyk,
            this.MenuZmenaHesla,
            this.MenuGenerujHeslo,
            this.MenuVolbaKonec});
            this.MenuSoubor.Name = "MenuSoubor";
            // 
            // MenuVolbaOtevri
            // 
            this.MenuVolbaOtevri.Name = "MenuVolbaOtevri";
            this.MenuVolbaOtevri.Click += new System.EventHandler(this.OtevritData_Click);
            // 
            // MenuVolbaUlozit
            // 
            this.MenuVolbaUlozit.Name = "MenuVolbaUlozit";
            this.MenuVolbaUlozit.Click += new System.EventHandler(this.UlozitData_Click);
            // 
            // MenuVolbaJazyk
            // 
            this.MenuVolbaJazyk.Name = "MenuVolbaJazyk";
            this.MenuVolbaJazyk.Click += new System.EventHandler(this.VyberJazyk_Click);
            // 
            // MenuZmenaHesla
            // 
            this.MenuZmenaHesla.Name = "MenuZmenaHesla";
            this.MenuZmenaHesla.Click += new System.EventHandler(this.ZmenaHesla_Click);
            // 
            // MenuGenerujHeslo
            // 
            this.MenuGenerujHeslo.Name = "MenuGenerujHeslo";
            this.MenuGenerujHeslo.Click += new System.EventHandler(this.GenerujHeslo_Click);
            // 
            // MenuVolbaKonec
            // 
            this.MenuVolbaKonec.Name = "MenuVolbaKonec";
            this.MenuVolbaKonec.Click += new System.EventHandler(this.MenuKonec_Click);
            // 
            // MenuNacti
            // 
            this.MenuNacti.Name = "MenuNacti";
            this.MenuNacti.Click += new System.EventHandler(this.MenuRead_Click);
            // 
            // MenuZapis
            // 
            this.MenuZapis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuVolbaZapsat,
            this.MenuVolbaDefault});
            this.MenuZapis.Name = "MenuZapis";
            // 
            // MenuVolbaZapsat
            // 
            this.MenuVolbaZapsat.Name = "MenuVolbaZapsat";
            this.MenuVolbaZapsat.Click += new System.EventHandler(this.MenuZapisHodnoty_Click);
            // 
            // MenuVolbaDefault
            // 
            this.MenuVolbaDefault.Name = "MenuVolbaDefault";
            this.MenuVolbaDefault.Enabled = false;
            // 
            // MenuFirmware
            // 
            this.MenuFirmware.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuVolbaUpgrade,
            this.MenuVolbaServNast,
            this.MenuVolbaVyrNast,
            this.MenuVolbaNastavUSB});
            this.MenuFirmware.Name = "MenuFirmware";
            // 
            // MenuVolbaUpgrade
            // 
            this.MenuVolbaUpgrade.Name = "MenuVolbaUpgrade";
            this.MenuVolbaUpgrade.Click += new System.EventHandler(this.MenuUpgrade_Click);
            // 
            // MenuVolbaServNast
            // 
            this.MenuVolbaServNast.Name = "MenuVolbaServNast";
            this.MenuVolbaServNast.Click += new System.EventHandler(this.MenuServis_Click);
            // 
            // MenuVolbaVyrNast
            // 
            this.MenuVolbaVyrNast.Name = "MenuVolbaVyrNast";
            this.MenuVolbaVyrNast.Visible = false;
            this.MenuVolbaVyrNast.Click += new System.EventHandler(this.MenuVyroba_Click);
            // 
            // MenuVolbaNastavUSB
            // 
            this.MenuVolbaNastavUSB.Name = "MenuVolbaNastavUSB";
            this.MenuVolbaNastavUSB.Enabled = false;
            this.MenuVolbaNastavUSB.Text = "Nastav USB";
            this.MenuVolbaNastavUSB.Click += new System.EventHandler(this.NastavUSB_Click);
            // 
            // MenuOAplikaci
            // 
            this.MenuOAplikaci.Name = "MenuOAplikaci";
            this.MenuOAplikaci.Click += new System.EventHandler(this.MenuOAplikaci_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 576);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelCidlo);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(792, 550);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Čidlo";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelTlac);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(792, 550);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Tlačítko";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelCidlo
            // 
            this.panelCidlo.Controls.Add(this.grpInformace);
            this.panelCidlo.Controls.Add(this.grpRizeni);
            this.panelCidlo.Controls.Add(this.grpPulsniRizeni);
            this.panelCidlo.Controls.Add(this.grpCasovani);
            this.panelCidlo.Controls.Add(this.grpPocetSplach);
            this.panelCidlo.Controls.Add(this.grpPredoplPoopl);
            this.panelCidlo.Controls.Add(this.grpAutSplachCas);
            this.panelCidlo.Controls.Add(this.grpAutSplachPocet);
            this.panelCidlo.Controls.Add(this.grpSignalizace);
            this.panelCidlo.Controls.Add(this.grpMagnet);
            this.panelCidlo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCidlo.Location = new System.Drawing.Point(0, 0);
            this.panelCidlo.Name = "panelCidlo";
            this.panelCidlo.Size = new System.Drawing.Size(792, 550);
            this.panelCidlo.TabIndex = 0;
            // 
            // panelTlac
            // 
            this.panelTlac.Controls.Add(this.TL_grpInformace);
            this.panelTlac.Controls.Add(this.TL_grpVentil);
            this.panelTlac.Controls.Add(this.TL_grpSplachnuti);
            this.panelTlac.Controls.Add(this.TL_grpAutSplach);
            this.panelTlac.Controls.Add(this.TL_grpPodsviceni);
            this.panelTlac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTlac.Location = new System.Drawing.Point(0, 0);
            this.panelTlac.Name = "panelTlac";
            this.panelTlac.Size = new System.Drawing.Size(792, 550);
            this.panelTlac.TabIndex = 0;
            // 
            // grpInformace
            // 
            this.grpInformace.Controls.Add(this.lbTypCidla);
            this.grpInformace.Controls.Add(this.lbTyp);
            this.grpInformace.Controls.Add(this.lbVyrCislo);
            this.grpInformace.Controls.Add(this.lbVyrCisloValue);
            this.grpInformace.Controls.Add(this.lbVerzeSW);
            this.grpInformace.Controls.Add(this.lbVerze);
            this.grpInformace.Controls.Add(this.lbDatVyr);
            this.grpInformace.Controls.Add(this.lbDatVyrValue);
            this.grpInformace.Location = new System.Drawing.Point(6, 6);
            this.grpInformace.TabStop = false;
            this.grpInformace.Name = "grpInformace";
            this.grpInformace.Size = new System.Drawing.Size(385, 120);
            this.grpInformace.TabIndex = 0;
            // 
            // lbTypCidla
            // 
            this.lbTypCidla.Location = new System.Drawing.Point(8, 23);
            this.lbTypCidla.Name = "lbTypCidla";
            this.lbTypCidla.Size = new System.Drawing.Size(225, 15);
            this.lbTypCidla.TabIndex = 0;
            // 
            // lbTyp
            // 
            this.lbTyp.Location = new System.Drawing.Point(245, 23);
            this.lbTyp.Name = "lbTyp";
            this.lbTyp.Size = new System.Drawing.Size(130, 15);
            this.lbTyp.TabIndex = 1;
            // 
            // lbVyrCislo
            // 
            this.lbVyrCislo.Location = new System.Drawing.Point(8, 48);
            this.lbVyrCislo.Name = "lbVyrCislo";
            this.lbVyrCislo.Size = new System.Drawing.Size(225, 15);
            this.lbVyrCislo.TabIndex = 2;
            // 
            // lbVyrCisloValue
            // 
            this.lbVyrCisloValue.Location = new System.Drawing.Point(245, 48);
            this.lbVyrCisloValue.Name = "lbVyrCisloValue";
            this.lbVyrCisloValue.Size = new System.Drawing.Size(130, 15);
            this.lbVyrCisloValue.TabIndex = 3;
            // 
            // lbVerzeSW
            // 
            this.lbVerzeSW.Location = new System.Drawing.Point(8, 73);
            this.lbVerzeSW.Name = "lbVerzeSW";
            this.lbVerzeSW.Size = new System.Drawing.Size(225, 15);
            this.lbVerzeSW.TabIndex = 4;
            // 
            // lbVerze
            // 
            this.lbVerze.Location = new System.Drawing.Point(245, 73);
            this.lbVerze.Name = "lbVerze";
            this.lbVerze.Size = new System.Drawing.Size(130, 15);
            this.lbVerze.TabIndex = 5;
            // 
            // lbDatVyr
            // 
            this.lbDatVyr.Location = new System.Drawing.Point(8, 98);
            this.lbDatVyr.Name = "lbDatVyr";
            this.lbDatVyr.Size = new System.Drawing.Size(225, 15);
            this.lbDatVyr.TabIndex = 6;
            // 
            // lbDatVyrValue
            // 
            this.lbDatVyrValue.Location = new System.Drawing.Point(245, 98);
            this.lbDatVyrValue.Name = "lbDatVyrValue";
            this.lbDatVyrValue.Size = new System.Drawing.Size(130, 15);
            this.lbDatVyrValue.TabIndex = 7;
            // 
            // grpRizeni
            // 
            this.grpRizeni.Controls.Add(this.lbTypVentilu);
            this.grpRizeni.Controls.Add(this.cbVentil);
            this.grpRizeni.Controls.Add(this.lbFunkceCidla);
            this.grpRizeni.Controls.Add(this.cbFunkceCidla);
            this.grpRizeni.Controls.Add(this.lbVyrovnaniCitl);
            this.grpRizeni.Controls.Add(this.numCitlivost);
            this.grpRizeni.Controls.Add(this.btOtevri);
            this.grpRizeni.Controls.Add(this.btZavri);
            this.grpRizeni.Location = new System.Drawing.Point(6, 130);
            this.grpRizeni.TabStop = false;
            this.grpRizeni.Name = "grpRizeni";
            this.grpRizeni.Size = new System.Drawing.Size(385, 100);
            this.grpRizeni.TabIndex = 1;
            // 
            // lbTypVentilu
            // 
            this.lbTypVentilu.Location = new System.Drawing.Point(8, 23);
            this.lbTypVentilu.Name = "lbTypVentilu";
            this.lbTypVentilu.Size = new System.Drawing.Size(225, 15);
            this.lbTypVentilu.TabIndex = 0;
            // 
            // cbVentil
            // 
            this.cbVentil.Location = new System.Drawing.Point(245, 20);
            this.cbVentil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVentil.Name = "cbVentil";
            this.cbVentil.Size = new System.Drawing.Size(130, 21);
            this.cbVentil.TabIndex = 1;
            this.cbVentil.SelectedIndexChanged += new System.EventHandler(this.cbVentil_SelectedIndexChanged);
            // 
            // lbFunkceCidla
            // 
            this.lbFunkceCidla.Location = new System.Drawing.Point(8, 48);
            this.lbFunkceCidla.Name = "lbFunkceCidla";
            this.lbFunkceCidla.Size = new System.Drawing.Size(225, 15);
            this.lbFunkceCidla.TabIndex = 2;
            // 
            // cbFunkceCidla
            // 
            this.cbFunkceCidla.Location = new System.Drawing.Point(245, 45);
            this.cbFunkceCidla.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunkceCidla.Name = "cbFunkceCidla";
            this.cbFunkceCidla.Size = new System.Drawing.Size(130, 21);
            this.cbFunkceCidla.TabIndex = 3;
            // 
            // lbVyrovnaniCitl
            // 
            this.lbVyrovnaniCitl.Location = new System.Drawing.Point(8, 73);
            this.lbVyrovnaniCitl.Name = "lbVyrovnaniCitl";
            this.lbVyrovnaniCitl.Size = new System.Drawing.Size(225, 15);
            this.lbVyrovnaniCitl.TabIndex = 4;
            // 
            // numCitlivost
            // 
            this.numCitlivost.Location = new System.Drawing.Point(245, 70);
            this.numCitlivost.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numCitlivost.Name = "numCitlivost";
            this.numCitlivost.Size = new System.Drawing.Size(120, 20);
            this.numCitlivost.TabIndex = 5;
            // 
            // btOtevri
            // 
            this.btOtevri.Location = new System.Drawing.Point(245, 68);
            this.btOtevri.UseVisualStyleBackColor = true;
            this.btOtevri.Visible = false;
            this.btOtevri.Name = "btOtevri";
            this.btOtevri.Size = new System.Drawing.Size(63, 23);
            this.btOtevri.TabIndex = 6;
            this.btOtevri.Click += new System.EventHandler(this.btOtevri_Click);
            // 
            // btZavri
            // 
            this.btZavri.Location = new System.Drawing.Point(312, 68);
            this.btZavri.UseVisualStyleBackColor = true;
            this.btZavri.Visible = false;
            this.btZavri.Name = "btZavri";
            this.btZavri.Size = new System.Drawing.Size(63, 23);
            this.btZavri.TabIndex = 7;
            this.btZavri.Click += new System.EventHandler(this.btZavri_Click);
            // 
            // grpPulsniRizeni
            // 
            this.grpPulsniRizeni.Controls.Add(this.lbDelkaPulsOtv);
            this.grpPulsniRizeni.Controls.Add(this.numCasOtevrit);
            this.grpPulsniRizeni.Controls.Add(this.lbDelkaPulsZav);
            this.grpPulsniRizeni.Controls.Add(this.numCasZavrit);
            this.grpPulsniRizeni.Controls.Add(this.lbOtocPolaritu);
            this.grpPulsniRizeni.Controls.Add(this.chbReverzVentil);
            this.grpPulsniRizeni.Location = new System.Drawing.Point(6, 234);
            this.grpPulsniRizeni.TabStop = false;
            this.grpPulsniRizeni.Name = "grpPulsniRizeni";
            this.grpPulsniRizeni.Size = new System.Drawing.Size(385, 100);
            this.grpPulsniRizeni.TabIndex = 2;
            // 
            // lbDelkaPulsOtv
            // 
            this.lbDelkaPulsOtv.Location = new System.Drawing.Point(8, 23);
            this.lbDelkaPulsOtv.Name = "lbDelkaPulsOtv";
            this.lbDelkaPulsOtv.Size = new System.Drawing.Size(225, 15);
            this.lbDelkaPulsOtv.TabIndex = 0;
            // 
            // numCasOtevrit
            // 
            this.numCasOtevrit.Location = new System.Drawing.Point(245, 20);
            this.numCasOtevrit.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numCasOtevrit.Name = "numCasOtevrit";
            this.numCasOtevrit.Size = new System.Drawing.Size(120, 20);
            this.numCasOtevrit.TabIndex = 1;
            // 
            // lbDelkaPulsZav
            // 
            this.lbDelkaPulsZav.Location = new System.Drawing.Point(8, 48);
            this.lbDelkaPulsZav.Name = "lbDelkaPulsZav";
            this.lbDelkaPulsZav.Size = new System.Drawing.Size(225, 15);
            this.lbDelkaPulsZav.TabIndex = 2;
            // 
            // numCasZavrit
            // 
            this.numCasZavrit.Location = new System.Drawing.Point(245, 45);
            this.numCasZavrit.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numCasZavrit.Name = "numCasZavrit";
            this.numCasZavrit.Size = new System.Drawing.Size(120, 20);
            this.numCasZavrit.TabIndex = 3;
            // 
            // lbOtocPolaritu
            // 
            this.lbOtocPolaritu.Location = new System.Drawing.Point(8, 73);
            this.lbOtocPolaritu.Name = "lbOtocPolaritu";
            this.lbOtocPolaritu.Size = new System.Drawing.Size(225, 15);
            this.lbOtocPolaritu.TabIndex = 4;
            // 
            // chbReverzVentil
            // 
            this.chbReverzVentil.Location = new System.Drawing.Point(245, 73);
            this.chbReverzVentil.Name = "chbReverzVentil";
            this.chbReverzVentil.Size = new System.Drawing.Size(15, 14);
            this.chbReverzVentil.TabIndex = 5;
            this.chbReverzVentil.UseVisualStyleBackColor = true;
            // 
            // grpCasovani
            // 
            this.grpCasovani.Controls.Add(this.lbRegistraceStart);
            this.grpCasovani.Controls.Add(this.numStart);
            this.grpCasovani.Controls.Add(this.lbRegistraceKonec);
            this.grpCasovani.Controls.Add(this.numKonec);
            this.grpCasovani.Controls.Add(this.lbDelkaSplachnuti);
            this.grpCasovani.Controls.Add(this.numSplachnuti);
            this.grpCasovani.Location = new System.Drawing.Point(6, 338);
            this.grpCasovani.TabStop = false;
            this.grpCasovani.Name = "grpCasovani";
            this.grpCasovani.Size = new System.Drawing.Size(385, 100);
            this.grpCasovani.TabIndex = 3;
            // 
            // lbRegistraceStart
            // 
            this.lbRegistraceStart.Location = new System.Drawing.Point(8, 23);
            this.lbRegistraceStart.Name = "lbRegistraceStart";
            this.lbRegistraceStart.Size = new System.Drawing.Size(225, 15);
            this.lbRegistraceStart.TabIndex = 0;
            // 
            // numStart
            // 
            this.numStart.Location = new System.Drawing.Point(245, 20);
            this.numStart.DecimalPlaces = 1;
            this.numStart.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numStart.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.numStart.Name = "numStart";
            this.numStart.Size = new System.Drawing.Size(120, 20);
            this.numStart.TabIndex = 1;
            // 
            // lbRegistraceKonec
            // 
            this.lbRegistraceKonec.Location = new System.Drawing.Point(8, 48);
            this.lbRegistraceKonec.Name = "lbRegistraceKonec";
            this.lbRegistraceKonec.Size = new System.Drawing.Size(225, 15);
            this.lbRegistraceKonec.TabIndex = 2;
            // 
            // numKonec
            // 
            this.numKonec.Location = new System.Drawing.Point(245, 45);
            this.numKonec.DecimalPlaces = 1;
            this.numKonec.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numKonec.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.numKonec.Name = "numKonec";
            this.numKonec.Size = new System.Drawing.Size(120, 20);
            this.numKonec.TabIndex = 3;
            // 
            // lbDelkaSplachnuti
            // 
            this.lbDelkaSplachnuti.Location = new System.Drawing.Point(8, 73);
            this.lbDelkaSplachnuti.Name = "lbDelkaSplachnuti";
            this.lbDelkaSplachnuti.Size = new System.Drawing.Size(225, 15);
            this.lbDelkaSplachnuti.TabIndex = 4;
            // 
            // numSplachnuti
            // 
            this.numSplachnuti.Location = new System.Drawing.Point(245, 70);
            this.numSplachnuti.DecimalPlaces = 1;
            this.numSplachnuti.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numSplachnuti.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numSplachnuti.Name = "numSplachnuti";
            this.numSplachnuti.Size = new System.Drawing.Size(120, 20);
            this.numSplachnuti.TabIndex = 5;
            // 
            // grpPocetSplach
            // 
            this.grpPocetSplach.Controls.Add(this.lbPocetCelkem);
            this.grpPocetSplach.Controls.Add(this.lbCelkem);
            this.grpPocetSplach.Controls.Add(this.lbPocetOdData);
            this.grpPocetSplach.Controls.Add(this.lbCelkemOd);
            this.grpPocetSplach.Controls.Add(this.lbCelkemDatum);
            this.grpPocetSplach.Controls.Add(this.btClear);
            this.grpPocetSplach.Location = new System.Drawing.Point(6, 442);
            this.grpPocetSplach.TabStop = false;
            this.grpPocetSplach.Name = "grpPocetSplach";
            this.grpPocetSplach.Size = new System.Drawing.Size(385, 100);
            this.grpPocetSplach.TabIndex = 4;
            // 
            // lbPocetCelkem
            // 
            this.lbPocetCelkem.Location = new System.Drawing.Point(8, 23);
            this.lbPocetCelkem.Name = "lbPocetCelkem";
            this.lbPocetCelkem.Size = new System.Drawing.Size(120, 15);
            this.lbPocetCelkem.TabIndex = 0;
            // 
            // lbCelkem
            // 
            this.lbCelkem.Location = new System.Drawing.Point(135, 23);
            this.lbCelkem.Name = "lbCelkem";
            this.lbCelkem.Size = new System.Drawing.Size(100, 15);
            this.lbCelkem.TabIndex = 1;
            // 
            // lbPocetOdData
            // 
            this.lbPocetOdData.Location = new System.Drawing.Point(8, 48);
            this.lbPocetOdData.Name = "lbPocetOdData";
            this.lbPocetOdData.Size = new System.Drawing.Size(120, 15);
            this.lbPocetOdData.TabIndex = 2;
            // 
            // lbCelkemOd
            // 
            this.lbCelkemOd.Location = new System.Drawing.Point(135, 48);
            this.lbCelkemOd.Name = "lbCelkemOd";
            this.lbCelkemOd.Size = new System.Drawing.Size(100, 15);
            this.lbCelkemOd.TabIndex = 3;
            // 
            // lbCelkemDatum
            // 
            this.lbCelkemDatum.Location = new System.Drawing.Point(135, 73);
            this.lbCelkemDatum.Name = "lbCelkemDatum";
            this.lbCelkemDatum.Size = new System.Drawing.Size(150, 15);
            this.lbCelkemDatum.TabIndex = 4;
            // 
            // btClear
            // 
            this.btClear.Location = new System.Drawing.Point(300, 18);
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(75, 23);
            this.btClear.TabIndex = 5;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // grpPredoplPoopl
            // 
            this.grpPredoplPoopl.Controls.Add(this.chbPredoplach);
            this.grpPredoplPoopl.Controls.Add(this.lbPredoplach);
            this.grpPredoplPoopl.Controls.Add(this.numPredoplachDelka);
            this.grpPredoplPoopl.Controls.Add(this.chbPooplach);
            this.grpPredoplPoopl.Controls.Add(this.lbPooplach);
            this.grpPredoplPoopl.Controls.Add(this.numPooplachDelka);
            this.grpPredoplPoopl.Controls.Add(this.lbPooplachZpozdeni);
            this.grpPredoplPoopl.Controls.Add(this.numPooplachZpozdeni);
            this.grpPredoplPoopl.Location = new System.Drawing.Point(397, 6);
            this.grpPredoplPoopl.TabStop = false;
            this.grpPredoplPoopl.Name = "grpPredoplPoopl";
            this.grpPredoplPoopl.Size = new System.Drawing.Size(385, 100);
            this.grpPredoplPoopl.TabIndex = 5;
            // 
            // chbPredoplach
            // 
            this.chbPredoplach.Location = new System.Drawing.Point(8, 23);
            this.chbPredoplach.Name = "chbPredoplach";
            this.chbPredoplach.Size = new System.Drawing.Size(15, 14);
            this.chbPredoplach.TabIndex = 0;
            this.chbPredoplach.UseVisualStyleBackColor = true;
            this.chbPredoplach.CheckedChanged += new System.EventHandler(this.NastavPovoleniEditace);
            // 
            // lbPredoplach
            // 
            this.lbPredoplach.Location = new System.Drawing.Point(26, 23);
            this.lbPredoplach.Name = "lbPredoplach";
            this.lbPredoplach.Size = new System.Drawing.Size(207, 15);
            this.lbPredoplach.TabIndex = 1;
            // 
            // numPredoplachDelka
            // 
            this.numPredoplachDelka.Location = new System.Drawing.Point(245, 20);
            this.numPredoplachDelka.DecimalPlaces = 1;
            this.numPredoplachDelka.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPredoplachDelka.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numPredoplachDelka.Name = "numPredoplachDelka";
            this.numPredoplachDelka.Size = new System.Drawing.Size(120, 20);
            this.numPredoplachDelka.TabIndex = 2;
            // 
            // chbPooplach
            // 
            this.chbPooplach.Location = new System.Drawing.Point(8, 48);
            this.chbPooplach.Name = "chbPooplach";
            this.chbPooplach.Size = new System.Drawing.Size(15, 14);
            this.chbPooplach.TabIndex = 3;
            this.chbPooplach.UseVisualStyleBackColor = true;
            this.chbPooplach.CheckedChanged += new System.EventHandler(this.NastavPovoleniEditace);
            // 
            // lbPooplach
            // 
            this.lbPooplach.Location = new System.Drawing.Point(26, 48);
            this.lbPooplach.Name = "lbPooplach";
            this.lbPooplach.Size = new System.Drawing.Size(207, 15);
            this.lbPooplach.TabIndex = 4;
            // 
            // numPooplachDelka
            // 
            this.numPooplachDelka.Location = new System.Drawing.Point(245, 45);
            this.numPooplachDelka.DecimalPlaces = 1;
            this.numPooplachDelka.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPooplachDelka.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numPooplachDelka.Name = "numPooplachDelka";
            this.numPooplachDelka.Size = new System.Drawing.Size(120, 20);
            this.numPooplachDelka.TabIndex = 5;
            // 
            // lbPooplachZpozdeni
            // 
            this.lbPooplachZpozdeni.Location = new System.Drawing.Point(26, 73);
            this.lbPooplachZpozdeni.Name = "lbPooplachZpozdeni";
            this.lbPooplachZpozdeni.Size = new System.Drawing.Size(207, 15);
            this.lbPooplachZpozdeni.TabIndex = 6;
            // 
            // numPooplachZpozdeni
            // 
            this.numPooplachZpozdeni.Location = new System.Drawing.Point(245, 70);
            this.numPooplachZpozdeni.DecimalPlaces = 1;
            this.numPooplachZpozdeni.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numPooplachZpozdeni.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numPooplachZpozdeni.Name = "numPooplachZpozdeni";
            this.numPooplachZpozdeni.Size = new System.Drawing.Size(120, 20);
            this.numPooplachZpozdeni.TabIndex = 7;
            // 
            // grpAutSplachCas
            // 
            this.grpAutSplachCas.Controls.Add(this.chbAutSplachCas);
            this.grpAutSplachCas.Controls.Add(this.lbAutSplachCasInterval);
            this.grpAutSplachCas.Controls.Add(this.numAutCas);
            this.grpAutSplachCas.Controls.Add(this.lbAutSplachCasDelka);
            this.grpAutSplachCas.Controls.Add(this.numAutCasSplach);
            this.grpAutSplachCas.Location = new System.Drawing.Point(397, 110);
            this.grpAutSplachCas.TabStop = false;
            this.grpAutSplachCas.Name = "grpAutSplachCas";
            this.grpAutSplachCas.Size = new System.Drawing.Size(385, 75);
            this.grpAutSplachCas.TabIndex = 6;
            // 
            // chbAutSplachCas
            // 
            this.chbAutSplachCas.Location = new System.Drawing.Point(8, 23);
            this.chbAutSplachCas.Name = "chbAutSplachCas";
            this.chbAutSplachCas.Size = new System.Drawing.Size(15, 14);
            this.chbAutSplachCas.TabIndex = 0;
            this.chbAutSplachCas.UseVisualStyleBackColor = true;
            this.chbAutSplachCas.CheckedChanged += new System.EventHandler(this.NastavPovoleniEditace);
            // 
            // lbAutSplachCasInterval
            // 
            this.lbAutSplachCasInterval.Location = new System.Drawing.Point(26, 23);
            this.lbAutSplachCasInterval.Name = "lbAutSplachCasInterval";
            this.lbAutSplachCasInterval.Size = new System.Drawing.Size(207, 15);
            this.lbAutSplachCasInterval.TabIndex = 1;
            // 
            // numAutCas
            // 
            this.numAutCas.Location = new System.Drawing.Point(245, 20);
            this.numAutCas.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numAutCas.Name = "numAutCas";
            this.numAutCas.Size = new System.Drawing.Size(120, 20);
            this.numAutCas.TabIndex = 2;
            // 
            // lbAutSplachCasDelka
            // 
            this.lbAutSplachCasDelka.Location = new System.Drawing.Point(26, 48);
            this.lbAutSplachCasDelka.Name = "lbAutSplachCasDelka";
            this.lbAutSplachCasDelka.Size = new System.Drawing.Size(207, 15);
            this.lbAutSplachCasDelka.TabIndex = 3;
            // 
            // numAutCasSplach
            // 
            this.numAutCasSplach.Location = new System.Drawing.Point(245, 45);
            this.numAutCasSplach.DecimalPlaces = 1;
            this.numAutCasSplach.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numAutCasSplach.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numAutCasSplach.Name = "numAutCasSplach";
            this.numAutCasSplach.Size = new System.Drawing.Size(120, 20);
            this.numAutCasSplach.TabIndex = 4;
            // 
            // grpAutSplachPocet
            // 
            this.grpAutSplachPocet.Controls.Add(this.chbAutSplachPocet);
            this.grpAutSplachPocet.Controls.Add(this.lbAutSplachPocetCelkem);
            this.grpAutSplachPocet.Controls.Add(this.numAutPocet);
            this.grpAutSplachPocet.Controls.Add(this.lbAutSplachPocetDelka);
            this.grpAutSplachPocet.Controls.Add(this.numAutPocetSplach);
            this.grpAutSplachPocet.Controls.Add(this.lbAutSplachPocetZpozdeni);
            this.grpAutSplachPocet.Controls.Add(this.numAutPocetZpozdeni);
            this.grpAutSplachPocet.Location = new System.Drawing.Point(397, 189);
            this.grpAutSplachPocet.TabStop = false;
            this.grpAutSplachPocet.Name = "grpAutSplachPocet";
            this.grpAutSplachPocet.Size = new System.Drawing.Size(385, 100);
            this.grpAutSplachPocet.TabIndex = 7;
            // 
            // chbAutSplachPocet
            // 
            this.chbAutSplachPocet.Location = new System.Drawing.Point(8, 23);
            this.chbAutSplachPocet.Name = "chbAutSplachPocet";
            this.chbAutSplachPocet.Size = new System.Drawing.Size(15, 14);
            this.chbAutSplachPocet.TabIndex = 0;
            this.chbAutSplachPocet.UseVisualStyleBackColor = true;
            this.chbAutSplachPocet.CheckedChanged += new System.EventHandler(this.NastavPovoleniEditace);
            // 
            // lbAutSplachPocetCelkem
            // 
            this.lbAutSplachPocetCelkem.Location = new System.Drawing.Point(26, 23);
            this.lbAutSplachPocetCelkem.Name = "lbAutSplachPocetCelkem";
            this.lbAutSplachPocetCelkem.Size = new System.Drawing.Size(207, 15);
            this.lbAutSplachPocetCelkem.TabIndex = 1;
            // 
            // numAutPocet
            // 
            this.numAutPocet.Location = new System.Drawing.Point(245, 20);
            this.numAutPocet.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numAutPocet.Name = "numAutPocet";
            this.numAutPocet.Size = new System.Drawing.Size(120, 20);
            this.numAutPocet.TabIndex = 2;
            // 
            // lbAutSplachPocetDelka
            // 
            this.lbAutSplachPocetDelka.Location = new System.Drawing.Point(26, 48);
            this.lbAutSplachPocetDelka.Name = "lbAutSplachPocetDelka";
            this.lbAutSplachPocetDelka.Size = new System.Drawing.Size(207, 15);
            this.lbAutSplachPocetDelka.TabIndex = 3;
            // 
            // numAutPocetSplach
            // 
            this.numAutPocetSplach.Location = new System.Drawing.Point(245, 45);
            this.numAutPocetSplach.DecimalPlaces = 1;
            this.numAutPocetSplach.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numAutPocetSplach.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numAutPocetSplach.Name = "numAutPocetSplach";
            this.numAutPocetSplach.Size = new System.Drawing.Size(120, 20);
            this.numAutPocetSplach.TabIndex = 4;
            // 
            // lbAutSplachPocetZpozdeni
            // 
            this.lbAutSplachPocetZpozdeni.Location = new System.Drawing.Point(26, 73);
            this.lbAutSplachPocetZpozdeni.Name = "lbAutSplachPocetZpozdeni";
            this.lbAutSplachPocetZpozdeni.Size = new System.Drawing.Size(207, 15);
            this.lbAutSplachPocetZpozdeni.TabIndex = 5;
            // 
            // numAutPocetZpozdeni
            // 
            this.numAutPocetZpozdeni.Location = new System.Drawing.Point(245, 70);
            this.numAutPocetZpozdeni.DecimalPlaces = 1;
            this.numAutPocetZpozdeni.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numAutPocetZpozdeni.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numAutPocetZpozdeni.Name = "numAutPocetZpozdeni";
            this.numAutPocetZpozdeni.Size = new System.Drawing.Size(120, 20);
            this.numAutPocetZpozdeni.TabIndex = 6;
            // 
            // grpSignalizace
            // 
            this.grpSignalizace.Controls.Add(this.lbZpusobSignalizace);
            this.grpSignalizace.Controls.Add(this.cbSignalizace);
            this.grpSignalizace.Location = new System.Drawing.Point(397, 293);
            this.grpSignalizace.TabStop = false;
            this.grpSignalizace.Name = "grpSignalizace";
            this.grpSignalizace.Size = new System.Drawing.Size(385, 50);
            this.grpSignalizace.TabIndex = 8;
            // 
            // lbZpusobSignalizace
            // 
            this.lbZpusobSignalizace.Location = new System.Drawing.Point(8, 23);
            this.lbZpusobSignalizace.Name = "lbZpusobSignalizace";
            this.lbZpusobSignalizace.Size = new System.Drawing.Size(225, 15);
            this.lbZpusobSignalizace.TabIndex = 0;
            // 
            // cbSignalizace
            // 
            this.cbSignalizace.Location = new System.Drawing.Point(245, 20);
            this.cbSignalizace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSignalizace.Name = "cbSignalizace";
            this.cbSignalizace.Size = new System.Drawing.Size(130, 21);
            this.cbSignalizace.TabIndex = 1;
            // 
            // grpMagnet
            // 
            this.grpMagnet.Controls.Add(this.lbMagnetOvladaniVentilu);
            this.grpMagnet.Controls.Add(this.cbMagnetVoda);
            this.grpMagnet.Controls.Add(this.lbMagnetVypnutiCidla);
            this.grpMagnet.Controls.Add(this.cbMagnetStop);
            this.grpMagnet.Location = new System.Drawing.Point(397, 347);
            this.grpMagnet.TabStop = false;
            this.grpMagnet.Name = "grpMagnet";
            this.grpMagnet.Size = new System.Drawing.Size(385, 75);
            this.grpMagnet.TabIndex = 9;
            // 
            // lbMagnetOvladaniVentilu
            // 
            this.lbMagnetOvladaniVentilu.Location = new System.Drawing.Point(8, 23);
            this.lbMagnetOvladaniVentilu.Name = "lbMagnetOvladaniVentilu";
            this.lbMagnetOvladaniVentilu.Size = new System.Drawing.Size(225, 15);
            this.lbMagnetOvladaniVentilu.TabIndex = 0;
            // 
            // cbMagnetVoda
            // 
            this.cbMagnetVoda.Location = new System.Drawing.Point(245, 23);
            this.cbMagnetVoda.Name = "cbMagnetVoda";
            this.cbMagnetVoda.Size = new System.Drawing.Size(15, 14);
            this.cbMagnetVoda.TabIndex = 1;
            this.cbMagnetVoda.UseVisualStyleBackColor = true;
            // 
            // lbMagnetVypnutiCidla
            // 
            this.lbMagnetVypnutiCidla.Location = new System.Drawing.Point(8, 48);
            this.lbMagnetVypnutiCidla.Name = "lbMagnetVypnutiCidla";
            this.lbMagnetVypnutiCidla.Size = new System.Drawing.Size(225, 15);
            this.lbMagnetVypnutiCidla.TabIndex = 2;
            // 
            // cbMagnetStop
            // 
            this.cbMagnetStop.Location = new System.Drawing.Point(245, 48);
            this.cbMagnetStop.Name = "cbMagnetStop";
            this.cbMagnetStop.Size = new System.Drawing.Size(15, 14);
            this.cbMagnetStop.TabIndex = 3;
            this.cbMagnetStop.UseVisualStyleBackColor = true;
            // 
            // TL_grpInformace
            // 
            this.TL_grpInformace.Controls.Add(this.TL_lbTypPopis);
            this.TL_grpInformace.Controls.Add(this.TL_lbTyp);
            this.TL_grpInformace.Controls.Add(this.TL_lbSWPopis);
            this.TL_grpInformace.Controls.Add(this.TL_lbSW);
            this.TL_grpInformace.Controls.Add(this.TL_lbVyrCisloPopis);
            this.TL_grpInformace.Controls.Add(this.TL_lbVyrCislo);
            this.TL_grpInformace.Controls.Add(this.TL_lbDatumVyrobyPopis);
            this.TL_grpInformace.Controls.Add(this.TL_lbDatumVyroby);
            this.TL_grpInformace.Location = new System.Drawing.Point(6, 6);
            this.TL_grpInformace.TabStop = false;
            this.TL_grpInformace.Text = "Údaje o tlačítku";
            this.TL_grpInformace.Name = "TL_grpInformace";
            this.TL_grpInformace.Size = new System.Drawing.Size(385, 120);
            this.TL_grpInformace.TabIndex = 0;
            // 
            // TL_lbTypPopis
            // 
            this.TL_lbTypPopis.Location = new System.Drawing.Point(8, 23);
            this.TL_lbTypPopis.Text = "Typ";
            this.TL_lbTypPopis.Name = "TL_lbTypPopis";
            this.TL_lbTypPopis.Size = new System.Drawing.Size(225, 15);
            this.TL_lbTypPopis.TabIndex = 0;
            // 
            // TL_lbTyp
            // 
            this.TL_lbTyp.Location = new System.Drawing.Point(245, 23);
            this.TL_lbTyp.Name = "TL_lbTyp";
            this.TL_lbTyp.Size = new System.Drawing.Size(130, 15);
            this.TL_lbTyp.TabIndex = 1;
            // 
            // TL_lbSWPopis
            // 
            this.TL_lbSWPopis.Location = new System.Drawing.Point(8, 48);
            this.TL_lbSWPopis.Text = "Verze SW";
            this.TL_lbSWPopis.Name = "TL_lbSWPopis";
            this.TL_lbSWPopis.Size = new System.Drawing.Size(225, 15);
            this.TL_lbSWPopis.TabIndex = 2;
            // 
            // TL_lbSW
            // 
            this.TL_lbSW.Location = new System.Drawing.Point(245, 48);
            this.TL_lbSW.Name = "TL_lbSW";
            this.TL_lbSW.Size = new System.Drawing.Size(130, 15);
            this.TL_lbSW.TabIndex = 3;
            // 
            // TL_lbVyrCisloPopis
            // 
            this.TL_lbVyrCisloPopis.Location = new System.Drawing.Point(8, 73);
            this.TL_lbVyrCisloPopis.Text = "Výrobní číslo";
            this.TL_lbVyrCisloPopis.Name = "TL_lbVyrCisloPopis";
            this.TL_lbVyrCisloPopis.Size = new System.Drawing.Size(225, 15);
            this.TL_lbVyrCisloPopis.TabIndex = 4;
            // 
            // TL_lbVyrCislo
            // 
            this.TL_lbVyrCislo.Location = new System.Drawing.Point(245, 73);
            this.TL_lbVyrCislo.Name = "TL_lbVyrCislo";
            this.TL_lbVyrCislo.Size = new System.Drawing.Size(130, 15);
            this.TL_lbVyrCislo.TabIndex = 5;
            // 
            // TL_lbDatumVyrobyPopis
            // 
            this.TL_lbDatumVyrobyPopis.Location = new System.Drawing.Point(8, 98);
            this.TL_lbDatumVyrobyPopis.Text = "Datum výroby";
            this.TL_lbDatumVyrobyPopis.Name = "TL_lbDatumVyrobyPopis";
            this.TL_lbDatumVyrobyPopis.Size = new System.Drawing.Size(225, 15);
            this.TL_lbDatumVyrobyPopis.TabIndex = 6;
            // 
            // TL_lbDatumVyroby
            // 
            this.TL_lbDatumVyroby.Location = new System.Drawing.Point(245, 98);
            this.TL_lbDatumVyroby.Name = "TL_lbDatumVyroby";
            this.TL_lbDatumVyroby.Size = new System.Drawing.Size(130, 15);
            this.TL_lbDatumVyroby.TabIndex = 7;
            // 
            // TL_grpVentil
            // 
            this.TL_grpVentil.Controls.Add(this.TL_lbTypVentilu);
            this.TL_grpVentil.Controls.Add(this.TL_cbTypVentilu);
            this.TL_grpVentil.Controls.Add(this.TL_lbPulsOtevri);
            this.TL_grpVentil.Controls.Add(this.TL_nuPulsOtevri);
            this.TL_grpVentil.Controls.Add(this.TL_lbPulsZavri);
            this.TL_grpVentil.Controls.Add(this.TL_nuPulsZavri);
            this.TL_grpVentil.Controls.Add(this.TL_lbOtocitPolaritu);
            this.TL_grpVentil.Controls.Add(this.TL_chbOtocitPolaritu);
            this.TL_grpVentil.Location = new System.Drawing.Point(6, 130);
            this.TL_grpVentil.TabStop = false;
            this.TL_grpVentil.Text = "Ventil";
            this.TL_grpVentil.Name = "TL_grpVentil";
            this.TL_grpVentil.Size = new System.Drawing.Size(385, 125);
            this.TL_grpVentil.TabIndex = 1;
            // 
            // TL_lbTypVentilu
            // 
            this.TL_lbTypVentilu.Location = new System.Drawing.Point(8, 23);
            this.TL_lbTypVentilu.Text = "Typ ventilu";
            this.TL_lbTypVentilu.Name = "TL_lbTypVentilu";
            this.TL_lbTypVentilu.Size = new System.Drawing.Size(225, 15);
            this.TL_lbTypVentilu.TabIndex = 0;
            // 
            // TL_cbTypVentilu
            // 
            this.TL_cbTypVentilu.Location = new System.Drawing.Point(245, 20);
            this.TL_cbTypVentilu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TL_cbTypVentilu.Name = "TL_cbTypVentilu";
            this.TL_cbTypVentilu.Size = new System.Drawing.Size(130, 21);
            this.TL_cbTypVentilu.TabIndex = 1;
            // 
            // TL_lbPulsOtevri
            // 
            this.TL_lbPulsOtevri.Location = new System.Drawing.Point(8, 48);
            this.TL_lbPulsOtevri.Text = "Délka pulsu otevření [ms]";
            this.TL_lbPulsOtevri.Name = "TL_lbPulsOtevri";
            this.TL_lbPulsOtevri.Size = new System.Drawing.Size(225, 15);
            this.TL_lbPulsOtevri.TabIndex = 2;
            // 
            // TL_nuPulsOtevri
            // 
            this.TL_nuPulsOtevri.Location = new System.Drawing.Point(245, 45);
            this.TL_nuPulsOtevri.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.TL_nuPulsOtevri.Name = "TL_nuPulsOtevri";
            this.TL_nuPulsOtevri.Size = new System.Drawing.Size(120, 20);
            this.TL_nuPulsOtevri.TabIndex = 3;
            // 
            // TL_lbPulsZavri
            // 
            this.TL_lbPulsZavri.Location = new System.Drawing.Point(8, 73);
            this.TL_lbPulsZavri.Text = "Délka pulsu zavření [ms]";
            this.TL_lbPulsZavri.Name = "TL_lbPulsZavri";
            this.TL_lbPulsZavri.Size = new System.Drawing.Size(225, 15);
            this.TL_lbPulsZavri.TabIndex = 4;
            // 
            // TL_nuPulsZavri
            // 
            this.TL_nuPulsZavri.Location = new System.Drawing.Point(245, 70);
            this.TL_nuPulsZavri.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.TL_nuPulsZavri.Name = "TL_nuPulsZavri";
            this.TL_nuPulsZavri.Size = new System.Drawing.Size(120, 20);
            this.TL_nuPulsZavri.TabIndex = 5;
            // 
            // TL_lbOtocitPolaritu
            // 
            this.TL_lbOtocitPolaritu.Location = new System.Drawing.Point(8, 98);
            this.TL_lbOtocitPolaritu.Text = "Otočit polaritu";
            this.TL_lbOtocitPolaritu.Name = "TL_lbOtocitPolaritu";
            this.TL_lbOtocitPolaritu.Size = new System.Drawing.Size(225, 15);
            this.TL_lbOtocitPolaritu.TabIndex = 6;
            // 
            // TL_chbOtocitPolaritu
            // 
            this.TL_chbOtocitPolaritu.Location = new System.Drawing.Point(245, 98);
            this.TL_chbOtocitPolaritu.Name = "TL_chbOtocitPolaritu";
            this.TL_chbOtocitPolaritu.Size = new System.Drawing.Size(15, 14);
            this.TL_chbOtocitPolaritu.TabIndex = 7;
            this.TL_chbOtocitPolaritu.UseVisualStyleBackColor = true;
            // 
            // TL_grpSplachnuti
            // 
            this.TL_grpSplachnuti.Controls.Add(this.TL_lbMaleSplA101);
            this.TL_grpSplachnuti.Controls.Add(this.TL_nuMaleSplA101);
            this.TL_grpSplachnuti.Controls.Add(this.TL_lbMaleSplSlim);
            this.TL_grpSplachnuti.Controls.Add(this.TL_nuMaleSplSlim);
            this.TL_grpSplachnuti.Controls.Add(this.TL_lbVelkeSplA101);
            this.TL_grpSplachnuti.Controls.Add(this.TL_nuVelkeSplA101);
            this.TL_grpSplachnuti.Controls.Add(this.TL_lbVelkeSplSlim);
            this.TL_grpSplachnuti.Controls.Add(this.TL_nuVelkeSplSlim);
            this.TL_grpSplachnuti.Location = new System.Drawing.Point(6, 259);
            this.TL_grpSplachnuti.TabStop = false;
            this.TL_grpSplachnuti.Text = "Délka spláchnutí [s]";
            this.TL_grpSplachnuti.Name = "TL_grpSplachnuti";
            this.TL_grpSplachnuti.Size = new System.Drawing.Size(385, 125);
            this.TL_grpSplachnuti.TabIndex = 2;
            // 
            // TL_lbMaleSplA101
            // 
            this.TL_lbMaleSplA101.Location = new System.Drawing.Point(8, 23);
            this.TL_lbMaleSplA101.Text = "Malé spláchnutí A101";
            this.TL_lbMaleSplA101.Name = "TL_lbMaleSplA101";
            this.TL_lbMaleSplA101.Size = new System.Drawing.Size(225, 15);
            this.TL_lbMaleSplA101.TabIndex = 0;
            // 
            // TL_nuMaleSplA101
            // 
            this.TL_nuMaleSplA101.Location = new System.Drawing.Point(245, 20);
            this.TL_nuMaleSplA101.DecimalPlaces = 3;
            this.TL_nuMaleSplA101.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TL_nuMaleSplA101.Maximum = new decimal(new int[] { 65535, 0, 0, 196608 });
            this.TL_nuMaleSplA101.Name = "TL_nuMaleSplA101";
            this.TL_nuMaleSplA101.Size = new System.Drawing.Size(120, 20);
            this.TL_nuMaleSplA101.TabIndex = 1;
            // 
            // TL_lbMaleSplSlim
            // 
            this.TL_lbMaleSplSlim.Location = new System.Drawing.Point(8, 48);
            this.TL_lbMaleSplSlim.Text = "Malé spláchnutí SLIM";
            this.TL_lbMaleSplSlim.Name = "TL_lbMaleSplSlim";
            this.TL_lbMaleSplSlim.Size = new System.Drawing.Size(225, 15);
            this.TL_lbMaleSplSlim.TabIndex = 2;
            // 
            // TL_nuMaleSplSlim
            // 
            this.TL_nuMaleSplSlim.Location = new System.Drawing.Point(245, 45);
            this.TL_nuMaleSplSlim.DecimalPlaces = 3;
            this.TL_nuMaleSplSlim.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TL_nuMaleSplSlim.Maximum = new decimal(new int[] { 65535, 0, 0, 196608 });
            this.TL_nuMaleSplSlim.Name = "TL_nuMaleSplSlim";
            this.TL_nuMaleSplSlim.Size = new System.Drawing.Size(120, 20);
            this.TL_nuMaleSplSlim.TabIndex = 3;
            // 
            // TL_lbVelkeSplA101
            // 
            this.TL_lbVelkeSplA101.Location = new System.Drawing.Point(8, 73);
            this.TL_lbVelkeSplA101.Text = "Velké spláchnutí A101";
            this.TL_lbVelkeSplA101.Name = "TL_lbVelkeSplA101";
            this.TL_lbVelkeSplA101.Size = new System.Drawing.Size(225, 15);
            this.TL_lbVelkeSplA101.TabIndex = 4;
            // 
            // TL_nuVelkeSplA101
            // 
            this.TL_nuVelkeSplA101.Location = new System.Drawing.Point(245, 70);
            this.TL_nuVelkeSplA101.DecimalPlaces = 3;
            this.TL_nuVelkeSplA101.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TL_nuVelkeSplA101.Maximum = new decimal(new int[] { 65535, 0, 0, 196608 });
            this.TL_nuVelkeSplA101.Name = "TL_nuVelkeSplA101";
            this.TL_nuVelkeSplA101.Size = new System.Drawing.Size(120, 20);
            this.TL_nuVelkeSplA101.TabIndex = 5;
            // 
            // TL_lbVelkeSplSlim
            // 
            this.TL_lbVelkeSplSlim.Location = new System.Drawing.Point(8, 98);
            this.TL_lbVelkeSplSlim.Text = "Velké spláchnutí SLIM";
            this.TL_lbVelkeSplSlim.Name = "TL_lbVelkeSplSlim";
            this.TL_lbVelkeSplSlim.Size = new System.Drawing.Size(225, 15);
            this.TL_lbVelkeSplSlim.TabIndex = 6;
            // 
            // TL_nuVelkeSplSlim
            // 
            this.TL_nuVelkeSplSlim.Location = new System.Drawing.Point(245, 95);
            this.TL_nuVelkeSplSlim.DecimalPlaces = 3;
            this.TL_nuVelkeSplSlim.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TL_nuVelkeSplSlim.Maximum = new decimal(new int[] { 65535, 0, 0, 196608 });
            this.TL_nuVelkeSplSlim.Name = "TL_nuVelkeSplSlim";
            this.TL_nuVelkeSplSlim.Size = new System.Drawing.Size(120, 20);
            this.TL_nuVelkeSplSlim.TabIndex = 7;
            // 
            // TL_grpAutSplach
            // 
            this.TL_grpAutSplach.Controls.Add(this.TL_lbCasAutSplachCas);
            this.TL_grpAutSplach.Controls.Add(this.TL_nuCasAutSplachCas);
            this.TL_grpAutSplach.Controls.Add(this.TL_lbCasAutSplachDelka);
            this.TL_grpAutSplach.Controls.Add(this.TL_nuCasAutSplachDelka);
            this.TL_grpAutSplach.Controls.Add(this.TL_lbPocAutSplachPoc);
            this.TL_grpAutSplach.Controls.Add(this.TL_nuPocAutSplachPoc);
            this.TL_grpAutSplach.Controls.Add(this.TL_lbPocAutSplachDelka);
            this.TL_grpAutSplach.Controls.Add(this.TL_nuPocAutSplachDelka);
            this.TL_grpAutSplach.Controls.Add(this.TL_lbPocAutSplachZpozd);
            this.TL_grpAutSplach.Controls.Add(this.TL_nuPocAutSplachZpozd);
            this.TL_grpAutSplach.Location = new System.Drawing.Point(397, 6);
            this.TL_grpAutSplach.TabStop = false;
            this.TL_grpAutSplach.Text = "Automatické spláchnutí";
            this.TL_grpAutSplach.Name = "TL_grpAutSplach";
            this.TL_grpAutSplach.Size = new System.Drawing.Size(385, 150);
            this.TL_grpAutSplach.TabIndex = 3;
            // 
            // TL_lbCasAutSplachCas
            // 
            this.TL_lbCasAutSplachCas.Location = new System.Drawing.Point(8, 23);
            this.TL_lbCasAutSplachCas.Text = "Po čase [hod]";
            this.TL_lbCasAutSplachCas.Name = "TL_lbCasAutSplachCas";
            this.TL_lbCasAutSplachCas.Size = new System.Drawing.Size(225, 15);
            this.TL_lbCasAutSplachCas.TabIndex = 0;
            // 
            // TL_nuCasAutSplachCas
            // 
            this.TL_nuCasAutSplachCas.Location = new System.Drawing.Point(245, 20);
            this.TL_nuCasAutSplachCas.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TL_nuCasAutSplachCas.Name = "TL_nuCasAutSplachCas";
            this.TL_nuCasAutSplachCas.Size = new System.Drawing.Size(120, 20);
            this.TL_nuCasAutSplachCas.TabIndex = 1;
            // 
            // TL_lbCasAutSplachDelka
            // 
            this.TL_lbCasAutSplachDelka.Location = new System.Drawing.Point(8, 48);
            this.TL_lbCasAutSplachDelka.Text = "Délka spláchnutí po čase [s]";
            this.TL_lbCasAutSplachDelka.Name = "TL_lbCasAutSplachDelka";
            this.TL_lbCasAutSplachDelka.Size = new System.Drawing.Size(225, 15);
            this.TL_lbCasAutSplachDelka.TabIndex = 2;
            // 
            // TL_nuCasAutSplachDelka
            // 
            this.TL_nuCasAutSplachDelka.Location = new System.Drawing.Point(245, 45);
            this.TL_nuCasAutSplachDelka.DecimalPlaces = 3;
            this.TL_nuCasAutSplachDelka.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TL_nuCasAutSplachDelka.Maximum = new decimal(new int[] { 65535, 0, 0, 196608 });
            this.TL_nuCasAutSplachDelka.Name = "TL_nuCasAutSplachDelka";
            this.TL_nuCasAutSplachDelka.Size = new System.Drawing.Size(120, 20);
            this.TL_nuCasAutSplachDelka.TabIndex = 3;
            // 
            // TL_lbPocAutSplachPoc
            // 
            this.TL_lbPocAutSplachPoc.Location = new System.Drawing.Point(8, 73);
            this.TL_lbPocAutSplachPoc.Text = "Po počtu spláchnutí";
            this.TL_lbPocAutSplachPoc.Name = "TL_lbPocAutSplachPoc";
            this.TL_lbPocAutSplachPoc.Size = new System.Drawing.Size(225, 15);
            this.TL_lbPocAutSplachPoc.TabIndex = 4;
            // 
            // TL_nuPocAutSplachPoc
            // 
            this.TL_nuPocAutSplachPoc.Location = new System.Drawing.Point(245, 70);
            this.TL_nuPocAutSplachPoc.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TL_nuPocAutSplachPoc.Name = "TL_nuPocAutSplachPoc";
            this.TL_nuPocAutSplachPoc.Size = new System.Drawing.Size(120, 20);
            this.TL_nuPocAutSplachPoc.TabIndex = 5;
            // 
            // TL_lbPocAutSplachDelka
            // 
            this.TL_lbPocAutSplachDelka.Location = new System.Drawing.Point(8, 98);
            this.TL_lbPocAutSplachDelka.Text = "Délka spláchnutí po počtu [s]";
            this.TL_lbPocAutSplachDelka.Name = "TL_lbPocAutSplachDelka";
            this.TL_lbPocAutSplachDelka.Size = new System.Drawing.Size(225, 15);
            this.TL_lbPocAutSplachDelka.TabIndex = 6;
            // 
            // TL_nuPocAutSplachDelka
            // 
            this.TL_nuPocAutSplachDelka.Location = new System.Drawing.Point(245, 95);
            this.TL_nuPocAutSplachDelka.DecimalPlaces = 3;
            this.TL_nuPocAutSplachDelka.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TL_nuPocAutSplachDelka.Maximum = new decimal(new int[] { 65535, 0, 0, 196608 });
            this.TL_nuPocAutSplachDelka.Name = "TL_nuPocAutSplachDelka";
            this.TL_nuPocAutSplachDelka.Size = new System.Drawing.Size(120, 20);
            this.TL_nuPocAutSplachDelka.TabIndex = 7;
            // 
            // TL_lbPocAutSplachZpozd
            // 
            this.TL_lbPocAutSplachZpozd.Location = new System.Drawing.Point(8, 123);
            this.TL_lbPocAutSplachZpozd.Text = "Zpoždění spláchnutí [s]";
            this.TL_lbPocAutSplachZpozd.Name = "TL_lbPocAutSplachZpozd";
            this.TL_lbPocAutSplachZpozd.Size = new System.Drawing.Size(225, 15);
            this.TL_lbPocAutSplachZpozd.TabIndex = 8;
            // 
            // TL_nuPocAutSplachZpozd
            // 
            this.TL_nuPocAutSplachZpozd.Location = new System.Drawing.Point(245, 120);
            this.TL_nuPocAutSplachZpozd.DecimalPlaces = 3;
            this.TL_nuPocAutSplachZpozd.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TL_nuPocAutSplachZpozd.Maximum = new decimal(new int[] { 65535, 0, 0, 196608 });
            this.TL_nuPocAutSplachZpozd.Name = "TL_nuPocAutSplachZpozd";
            this.TL_nuPocAutSplachZpozd.Size = new System.Drawing.Size(120, 20);
            this.TL_nuPocAutSplachZpozd.TabIndex = 9;
            // 
            // TL_grpPodsviceni
            // 
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbColorTrvalePopis);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbColorTrvale);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbIntenzita);
            this.TL_grpPodsviceni.Controls.Add(this.TL_nuIntenzita);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbColorMalePopis);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbColorMale);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbColorVelkePopis);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbColorVelke);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbDosvitMale);
            this.TL_grpPodsviceni.Controls.Add(this.TL_nuDosvitMale);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbDosvitVelke);
            this.TL_grpPodsviceni.Controls.Add(this.TL_nuDosvitVelke);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbStmivaniMale);
            this.TL_grpPodsviceni.Controls.Add(this.TL_nuStmivaniMale);
            this.TL_grpPodsviceni.Controls.Add(this.TL_lbStmivaniVelke);
            this.TL_grpPodsviceni.Controls.Add(this.TL_nuStmivaniVelke);
            this.TL_grpPodsviceni.Location = new System.Drawing.Point(397, 160);
            this.TL_grpPodsviceni.TabStop = false;
            this.TL_grpPodsviceni.Text = "Podsvícení";
            this.TL_grpPodsviceni.Name = "TL_grpPodsviceni";
            this.TL_grpPodsviceni.Size = new System.Drawing.Size(385, 225);
            this.TL_grpPodsviceni.TabIndex = 4;
            // 
            // TL_lbColorTrvalePopis
            // 
            this.TL_lbColorTrvalePopis.Location = new System.Drawing.Point(8, 23);
            this.TL_lbColorTrvalePopis.Text = "Barva trvale";
            this.TL_lbColorTrvalePopis.Name = "TL_lbColorTrvalePopis";
            this.TL_lbColorTrvalePopis.Size = new System.Drawing.Size(225, 15);
            this.TL_lbColorTrvalePopis.TabIndex = 0;
            // 
            // TL_lbColorTrvale
            // 
            this.TL_lbColorTrvale.Location = new System.Drawing.Point(245, 20);
            this.TL_lbColorTrvale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TL_lbColorTrvale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TL_lbColorTrvale.Name = "TL_lbColorTrvale";
            this.TL_lbColorTrvale.Size = new System.Drawing.Size(40, 20);
            this.TL_lbColorTrvale.TabIndex = 1;
            this.TL_lbColorTrvale.Click += new System.EventHandler(this.TL_lbColorTrvale_Click);
            // 
            // TL_lbIntenzita
            // 
            this.TL_lbIntenzita.Location = new System.Drawing.Point(8, 48);
            this.TL_lbIntenzita.Text = "Intenzita";
            this.TL_lbIntenzita.Name = "TL_lbIntenzita";
            this.TL_lbIntenzita.Size = new System.Drawing.Size(225, 15);
            this.TL_lbIntenzita.TabIndex = 2;
            // 
            // TL_nuIntenzita
            // 
            this.TL_nuIntenzita.Location = new System.Drawing.Point(245, 45);
            this.TL_nuIntenzita.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TL_nuIntenzita.Name = "TL_nuIntenzita";
            this.TL_nuIntenzita.Size = new System.Drawing.Size(120, 20);
            this.TL_nuIntenzita.TabIndex = 3;
            // 
            // TL_lbColorMalePopis
            // 
            this.TL_lbColorMalePopis.Location = new System.Drawing.Point(8, 73);
            this.TL_lbColorMalePopis.Text = "Barva malé spláchnutí";
            this.TL_lbColorMalePopis.Name = "TL_lbColorMalePopis";
            this.TL_lbColorMalePopis.Size = new System.Drawing.Size(225, 15);
            this.TL_lbColorMalePopis.TabIndex = 4;
            // 
            // TL_lbColorMale
            // 
            this.TL_lbColorMale.Location = new System.Drawing.Point(245, 70);
            this.TL_lbColorMale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TL_lbColorMale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TL_lbColorMale.Name = "TL_lbColorMale";
            this.TL_lbColorMale.Size = new System.Drawing.Size(40, 20);
            this.TL_lbColorMale.TabIndex = 5;
            this.TL_lbColorMale.Click += new System.EventHandler(this.TL_lbColorMale_Click);
            // 
            // TL_lbColorVelkePopis
            // 
            this.TL_lbColorVelkePopis.Location = new System.Drawing.Point(8, 98);
            this.TL_lbColorVelkePopis.Text = "Barva velké spláchnutí";
            this.TL_lbColorVelkePopis.Name = "TL_lbColorVelkePopis";
            this.TL_lbColorVelkePopis.Size = new System.Drawing.Size(225, 15);
            this.TL_lbColorVelkePopis.TabIndex = 6;
            // 
            // TL_lbColorVelke
            // 
            this.TL_lbColorVelke.Location = new System.Drawing.Point(245, 95);
            this.TL_lbColorVelke.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TL_lbColorVelke.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TL_lbColorVelke.Name = "TL_lbColorVelke";
            this.TL_lbColorVelke.Size = new System.Drawing.Size(40, 20);
            this.TL_lbColorVelke.TabIndex = 7;
            this.TL_lbColorVelke.Click += new System.EventHandler(this.TL_lbColorVelke_Click);
            // 
            // TL_lbDosvitMale
            // 
            this.TL_lbDosvitMale.Location = new System.Drawing.Point(8, 123);
            this.TL_lbDosvitMale.Text = "Dosvit malé spláchnutí";
            this.TL_lbDosvitMale.Name = "TL_lbDosvitMale";
            this.TL_lbDosvitMale.Size = new System.Drawing.Size(225, 15);
            this.TL_lbDosvitMale.TabIndex = 8;
            // 
            // TL_nuDosvitMale
            // 
            this.TL_nuDosvitMale.Location = new System.Drawing.Point(245, 120);
            this.TL_nuDosvitMale.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TL_nuDosvitMale.Name = "TL_nuDosvitMale";
            this.TL_nuDosvitMale.Size = new System.Drawing.Size(120, 20);
            this.TL_nuDosvitMale.TabIndex = 9;
            // 
            // TL_lbDosvitVelke
            // 
            this.TL_lbDosvitVelke.Location = new System.Drawing.Point(8, 148);
            this.TL_lbDosvitVelke.Text = "Dosvit velké spláchnutí";
            this.TL_lbDosvitVelke.Name = "TL_lbDosvitVelke";
            this.TL_lbDosvitVelke.Size = new System.Drawing.Size(225, 15);
            this.TL_lbDosvitVelke.TabIndex = 10;
            // 
            // TL_nuDosvitVelke
            // 
            this.TL_nuDosvitVelke.Location = new System.Drawing.Point(245, 145);
            this.TL_nuDosvitVelke.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TL_nuDosvitVelke.Name = "TL_nuDosvitVelke";
            this.TL_nuDosvitVelke.Size = new System.Drawing.Size(120, 20);
            this.TL_nuDosvitVelke.TabIndex = 11;
            // 
            // TL_lbStmivaniMale
            // 
            this.TL_lbStmivaniMale.Location = new System.Drawing.Point(8, 173);
            this.TL_lbStmivaniMale.Text = "Stmívání malé spláchnutí";
            this.TL_lbStmivaniMale.Name = "TL_lbStmivaniMale";
            this.TL_lbStmivaniMale.Size = new System.Drawing.Size(225, 15);
            this.TL_lbStmivaniMale.TabIndex = 12;
            // 
            // TL_nuStmivaniMale
            // 
            this.TL_nuStmivaniMale.Location = new System.Drawing.Point(245, 170);
            this.TL_nuStmivaniMale.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TL_nuStmivaniMale.Name = "TL_nuStmivaniMale";
            this.TL_nuStmivaniMale.Size = new System.Drawing.Size(120, 20);
            this.TL_nuStmivaniMale.TabIndex = 13;
            // 
            // TL_lbStmivaniVelke
            // 
            this.TL_lbStmivaniVelke.Location = new System.Drawing.Point(8, 198);
            this.TL_lbStmivaniVelke.Text = "Stmívání velké spláchnutí";
            this.TL_lbStmivaniVelke.Name = "TL_lbStmivaniVelke";
            this.TL_lbStmivaniVelke.Size = new System.Drawing.Size(225, 15);
            this.TL_lbStmivaniVelke.TabIndex = 14;
            // 
            // TL_nuStmivaniVelke
            // 
            this.TL_nuStmivaniVelke.Location = new System.Drawing.Point(245, 195);
            this.TL_nuStmivaniVelke.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TL_nuStmivaniVelke.Name = "TL_nuStmivaniVelke";
            this.TL_nuStmivaniVelke.Size = new System.Drawing.Size(120, 20);
            this.TL_nuStmivaniVelke.TabIndex = 15;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Napoveda_Click);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCitlivost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCasOtevrit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCasZavrit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKonec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplachnuti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPredoplachDelka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPooplachDelka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPooplachZpozdeni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutCas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutCasSplach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutPocet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutPocetSplach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutPocetZpozdeni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPulsOtevri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPulsZavri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuMaleSplA101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuMaleSplSlim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuVelkeSplA101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuVelkeSplSlim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuCasAutSplachCas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuCasAutSplachDelka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPocAutSplachPoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPocAutSplachDelka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuPocAutSplachZpozd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuIntenzita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuDosvitMale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuDosvitVelke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuStmivaniMale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TL_nuStmivaniVelke)).EndInit();
            this.grpInformace.ResumeLayout(false);
            this.grpRizeni.ResumeLayout(false);
            this.grpPulsniRizeni.ResumeLayout(false);
            this.grpCasovani.ResumeLayout(false);
            this.grpPocetSplach.ResumeLayout(false);
            this.grpPredoplPoopl.ResumeLayout(false);
            this.grpAutSplachCas.ResumeLayout(false);
            this.grpAutSplachPocet.ResumeLayout(false);
            this.grpSignalizace.ResumeLayout(false);
            this.grpMagnet.ResumeLayout(false);
            this.TL_grpInformace.ResumeLayout(false);
            this.TL_grpVentil.ResumeLayout(false);
            this.TL_grpSplachnuti.ResumeLayout(false);
            this.TL_grpAutSplach.ResumeLayout(false);
            this.TL_grpPodsviceni.ResumeLayout(false);
            this.panelCidlo.ResumeLayout(false);
            this.panelTlac.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MenuSoubor;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaOtevri;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaUlozit;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaJazyk;
        private System.Windows.Forms.ToolStripMenuItem MenuZmenaHesla;
        private System.Windows.Forms.ToolStripMenuItem MenuGenerujHeslo;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaKonec;
        private System.Windows.Forms.ToolStripMenuItem MenuNacti;
        private System.Windows.Forms.ToolStripMenuItem MenuZapis;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaZapsat;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaDefault;
        private System.Windows.Forms.ToolStripMenuItem MenuFirmware;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaUpgrade;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaServNast;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaVyrNast;
        private System.Windows.Forms.ToolStripMenuItem MenuVolbaNastavUSB;
        private System.Windows.Forms.ToolStripMenuItem MenuOAplikaci;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panelCidlo;
        private System.Windows.Forms.Panel panelTlac;
        private System.Windows.Forms.GroupBox grpInformace;
        private System.Windows.Forms.Label lbTypCidla;
        private System.Windows.Forms.Label lbTyp;
        private System.Windows.Forms.Label lbVyrCislo;
        private System.Windows.Forms.Label lbVyrCisloValue;
        private System.Windows.Forms.Label lbVerzeSW;
        private System.Windows.Forms.Label lbVerze;
        private System.Windows.Forms.Label lbDatVyr;
        private System.Windows.Forms.Label lbDatVyrValue;
        private System.Windows.Forms.GroupBox grpRizeni;
        private System.Windows.Forms.Label lbTypVentilu;
        private System.Windows.Forms.ComboBox cbVentil;
        private System.Windows.Forms.Label lbFunkceCidla;
        private System.Windows.Forms.ComboBox cbFunkceCidla;
        private System.Windows.Forms.Label lbVyrovnaniCitl;
        private System.Windows.Forms.NumericUpDown numCitlivost;
        private System.Windows.Forms.Button btOtevri;
        private System.Windows.Forms.Button btZavri;
        private System.Windows.Forms.GroupBox grpPulsniRizeni;
        private System.Windows.Forms.Label lbDelkaPulsOtv;
        private System.Windows.Forms.NumericUpDown numCasOtevrit;
        private System.Windows.Forms.Label lbDelkaPulsZav;
        private System.Windows.Forms.NumericUpDown numCasZavrit;
        private System.Windows.Forms.Label lbOtocPolaritu;
        private System.Windows.Forms.CheckBox chbReverzVentil;
        private System.Windows.Forms.GroupBox grpCasovani;
        private System.Windows.Forms.Label lbRegistraceStart;
        private System.Windows.Forms.NumericUpDown numStart;
        private System.Windows.Forms.Label lbRegistraceKonec;
        private System.Windows.Forms.NumericUpDown numKonec;
        private System.Windows.Forms.Label lbDelkaSplachnuti;
        private System.Windows.Forms.NumericUpDown numSplachnuti;
        private System.Windows.Forms.GroupBox grpPocetSplach;
        private System.Windows.Forms.Label lbPocetCelkem;
        private System.Windows.Forms.Label lbCelkem;
        private System.Windows.Forms.Label lbPocetOdData;
        private System.Windows.Forms.Label lbCelkemOd;
        private System.Windows.Forms.Label lbCelkemDatum;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.GroupBox grpPredoplPoopl;
        private System.Windows.Forms.CheckBox chbPredoplach;
        private System.Windows.Forms.Label lbPredoplach;
        private System.Windows.Forms.NumericUpDown numPredoplachDelka;
        private System.Windows.Forms.CheckBox chbPooplach;
        private System.Windows.Forms.Label lbPooplach;
        private System.Windows.Forms.NumericUpDown numPooplachDelka;
        private System.Windows.Forms.Label lbPooplachZpozdeni;
        private System.Windows.Forms.NumericUpDown numPooplachZpozdeni;
        private System.Windows.Forms.GroupBox grpAutSplachCas;
        private System.Windows.Forms.CheckBox chbAutSplachCas;
        private System.Windows.Forms.Label lbAutSplachCasInterval;
        private System.Windows.Forms.NumericUpDown numAutCas;
        private System.Windows.Forms.Label lbAutSplachCasDelka;
        private System.Windows.Forms.NumericUpDown numAutCasSplach;
        private System.Windows.Forms.GroupBox grpAutSplachPocet;
        private System.Windows.Forms.CheckBox chbAutSplachPocet;
        private System.Windows.Forms.Label lbAutSplachPocetCelkem;
        private System.Windows.Forms.NumericUpDown numAutPocet;
        private System.Windows.Forms.Label lbAutSplachPocetDelka;
        private System.Windows.Forms.NumericUpDown numAutPocetSplach;
        private System.Windows.Forms.Label lbAutSplachPocetZpozdeni;
        private System.Windows.Forms.NumericUpDown numAutPocetZpozdeni;
        private System.Windows.Forms.GroupBox grpSignalizace;
        private System.Windows.Forms.Label lbZpusobSignalizace;
        private System.Windows.Forms.ComboBox cbSignalizace;
        private System.Windows.Forms.GroupBox grpMagnet;
        private System.Windows.Forms.Label lbMagnetOvladaniVentilu;
        private System.Windows.Forms.CheckBox cbMagnetVoda;
        private System.Windows.Forms.Label lbMagnetVypnutiCidla;
        private System.Windows.Forms.CheckBox cbMagnetStop;
        private System.Windows.Forms.GroupBox TL_grpInformace;
        private System.Windows.Forms.Label TL_lbTypPopis;
        private System.Windows.Forms.Label TL_lbTyp;
        private System.Windows.Forms.Label TL_lbSWPopis;
        private System.Windows.Forms.Label TL_lbSW;
        private System.Windows.Forms.Label TL_lbVyrCisloPopis;
        private System.Windows.Forms.Label TL_lbVyrCislo;
        private System.Windows.Forms.Label TL_lbDatumVyrobyPopis;
        private System.Windows.Forms.Label TL_lbDatumVyroby;
        private System.Windows.Forms.GroupBox TL_grpVentil;
        private System.Windows.Forms.Label TL_lbTypVentilu;
        private System.Windows.Forms.ComboBox TL_cbTypVentilu;
        private System.Windows.Forms.Label TL_lbPulsOtevri;
        private System.Windows.Forms.NumericUpDown TL_nuPulsOtevri;
        private System.Windows.Forms.Label TL_lbPulsZavri;
        private System.Windows.Forms.NumericUpDown TL_nuPulsZavri;
        private System.Windows.Forms.Label TL_lbOtocitPolaritu;
        private System.Windows.Forms.CheckBox TL_chbOtocitPolaritu;
        private System.Windows.Forms.GroupBox TL_grpSplachnuti;
        private System.Windows.Forms.Label TL_lbMaleSplA101;
        private System.Windows.Forms.NumericUpDown TL_nuMaleSplA101;
        private System.Windows.Forms.Label TL_lbMaleSplSlim;
        private System.Windows.Forms.NumericUpDown TL_nuMaleSplSlim;
        private System.Windows.Forms.Label TL_lbVelkeSplA101;
        private System.Windows.Forms.NumericUpDown TL_nuVelkeSplA101;
        private System.Windows.Forms.Label TL_lbVelkeSplSlim;
        private System.Windows.Forms.NumericUpDown TL_nuVelkeSplSlim;
        private System.Windows.Forms.GroupBox TL_grpAutSplach;
        private System.Windows.Forms.Label TL_lbCasAutSplachCas;
        private System.Windows.Forms.NumericUpDown TL_nuCasAutSplachCas;
        private System.Windows.Forms.Label TL_lbCasAutSplachDelka;
        private System.Windows.Forms.NumericUpDown TL_nuCasAutSplachDelka;
        private System.Windows.Forms.Label TL_lbPocAutSplachPoc;
        private System.Windows.Forms.NumericUpDown TL_nuPocAutSplachPoc;
        private System.Windows.Forms.Label TL_lbPocAutSplachDelka;
        private System.Windows.Forms.NumericUpDown TL_nuPocAutSplachDelka;
        private System.Windows.Forms.Label TL_lbPocAutSplachZpozd;
        private System.Windows.Forms.NumericUpDown TL_nuPocAutSplachZpozd;
        private System.Windows.Forms.GroupBox TL_grpPodsviceni;
        private System.Windows.Forms.Label TL_lbColorTrvalePopis;
        private System.Windows.Forms.Label TL_lbColorTrvale;
        private System.Windows.Forms.Label TL_lbIntenzita;
        private System.Windows.Forms.NumericUpDown TL_nuIntenzita;
        private System.Windows.Forms.Label TL_lbColorMalePopis;
        private System.Windows.Forms.Label TL_lbColorMale;
        private System.Windows.Forms.Label TL_lbColorVelkePopis;
        private System.Windows.Forms.Label TL_lbColorVelke;
        private System.Windows.Forms.Label TL_lbDosvitMale;
        private System.Windows.Forms.NumericUpDown TL_nuDosvitMale;
        private System.Windows.Forms.Label TL_lbDosvitVelke;
        private System.Windows.Forms.NumericUpDown TL_nuDosvitVelke;
        private System.Windows.Forms.Label TL_lbStmivaniMale;
        private System.Windows.Forms.NumericUpDown TL_nuStmivaniMale;
        private System.Windows.Forms.Label TL_lbStmivaniVelke;
        private System.Windows.Forms.NumericUpDown TL_nuStmivaniVelke;
    }
}
