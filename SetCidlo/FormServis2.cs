/*
 * Shows a service-settings dialog that reads a device's settings over USB into controls and writes
 * the user's choices back. Each read or write goes through Program using the device serial number.
 * Program.UsbDataOK is checked after every call, and the shared chyba flag records whether any
 * step failed. The write button stays disabled until a read succeeds. A read fills the fields in a
 * fixed order, and NastavHodnoty then turns those raw values into selections; the write turns the
 * selections back into raw values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SetCidlo
{
    /// <summary>
    /// Service dialog for one device; the constructor needs the serial number.
    /// </summary>
    public class FormServis2: Form
    {
        protected int[] ON = { 768, 640, 560, 500, 416, 320 };
        protected int[] OFF = { 576, 512, 496, 400, 336, 288 };

        /// <summary>
        /// Device serial number passed to every Program read and write call.
        /// </summary>
        protected string SerNo;
        /// <summary>
        /// Raw value of register 48; NastavHodnoty maps it to a distance index, and the write sends
        /// it back from the selected distance.
        /// </summary>
        protected int HraniceON;
        protected int HraniceOFF;
        /// <summary>
        /// Raw value of register 44, the battery cut-off; btZapis writes numSTOP instead.
        /// </summary>
        protected int Vypnuti;
        protected int Napajeni;
        /// <summary>
        /// Byte from register 46; btZapis overwrites it with the selected power item before
        /// writing, if one is selected.
        /// </summary>
        protected int Vykon;
        /// <summary>
        /// Byte from register 1; it picks which branch NastavHodnoty takes.
        /// </summary>
        protected int VerzeSW;
        /// <summary>
        /// Word from register 55, matched against the Value of each interval item.
        /// </summary>
        protected int Casovani;
        /// <summary>
        /// Failure flag set by ReadData and btZapis_Click; both button handlers clear it before
        /// they start.
        /// </summary>
        public bool chyba;
        
        Lang Texty;
        private IContainer components;
        private Label lbVypnuti;
        private NumericUpDown numSTOP;
        private Button btZapis;
        private Button btNacist;
        private Button btZpet;
        private GroupBox GrpSnimani;
        private Label lbVzdalenost;
        private ComboBox cbVzdalenost;
        private GroupBox grpBaterie;
        private Label lbInterval;
        private ComboBox cbInterval;
        private Label lbVykon;
        private ComboBox cbVykon;
        private Button btKalibrace;
       
        /// <summary>
        /// Localizes the captions, disables the protected controls when no password is active, and
        /// fills the three combo boxes. SelectedIndex is still -1 here, so each fill restores no
        /// selection.
        /// </summary>
        public FormServis2(string SerialN)
        {
            
            InitializeComponent();
            Texty = new Lang();
            Text = Texty.Text("MenuServisniNastaveni");
            btNacist.Text = Texty.Text("BtnNacteni");
            btKalibrace.Text = Texty.Text("BtnKalibrace");
            btZapis.Text = Texty.Text("BtnZapsat");
            btZpet.Text = Texty.Text("BtnZpet");
            lbInterval.Text = Texty.Text("LabelInterval");
            lbVykon.Text = Texty.Text("LabelVykon");
            lbVypnuti.Text = Texty.Text("LabelVypnuti");
            lbVzdalenost.Text = Texty.Text("LabelVzdalenost");
            grpBaterie.Text = Texty.Text("GroupBaterie");
            GrpSnimani.Text = Texty.Text("GroupSnimani");

            // Users without a password cannot change calibration, IR power, interval or cut-off
            // voltage.
            if (Program.TypHesla == Program.HesloTyp.BezHesla) // bez hesla
            {
                btKalibrace.Enabled = false;
                cbVykon.Enabled = false;
                cbInterval.Enabled = false;
                numSTOP.Enabled = false;
            }

            SerNo = SerialN;
            naplnBoxCasovani();
            naplnBoxVykon();
            naplnBoxVzdalenost();
        }

        /// <summary>
        /// Zavri okno a vrat se zpatky
        /// </summary>
        /// <param name="sender">kdo vysiela udalost (Form)</param>
        /// <param name="e">co se deje</param>
        private void btZpet_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Zaridi posilani pozadavku na cteni jednotlivych hodnot
        /// </summary>
        private void ReadData()
        {
            // Reads stop at the first failed call: chyba is set and the method returns. Fields
            // read before the failure keep their new values, but the controls are not updated.
            HraniceON = Program.ReadWord(SerNo, 48, 0);
            if (!Program.UsbDataOK)
            {
                chyba = true;
                return;
            }
            HraniceOFF = Program.ReadWord(SerNo, 50, 0);
            if (!Program.UsbDataOK)
            {
                chyba = true;
                return;
            }
            Vypnuti = Program.ReadWord(SerNo, 44, 0);
            if (!Program.UsbDataOK)
            {
                chyba = true;
                return;
            }
            VerzeSW = Program.ReadByte(SerNo, 1, 0);
            if (!Program.UsbDataOK)
            {
                chyba = true;
                return;
            }
            Vykon = Program.ReadByte(SerNo, 46, 0);
            if (!Program.UsbDataOK)
            {
                chyba = true;
                return;
            }
            Casovani = Program.ReadWord(SerNo, 55, 0);
            if (!Program.UsbDataOK)
            {
                chyba = true;
                return;
            }
            // Reached only when all six reads succeeded; chyba must already be false on entry,
            // which btNacist_Click ensures.
            if (!chyba)
                NastavHodnoty();
        }


        /// <summary>
        /// KAZDA NOVA VERZE MUSI BYT ZANESENA SEM
        /// Prirazeni nactenych hodnot do objektu na obrazovce
        /// Preklada tezce pochopitelne hodnoty na uzivatelsky primocaji tvar
        /// </summary>
        private void NastavHodnoty()
        {
           
            // Firmware below version 20 preselects interval index 2. The interval loop further
            // down replaces that choice when Casovani matches an item.
            if (VerzeSW < 20)
            {
                naplnBoxVykon();
                cbVykon.Enabled = true;
                cbInterval.SelectedIndex = 2;
                cbInterval.Enabled = false;
                btKalibrace.Enabled = false;
                // On this firmware a threshold of 500 is shown as 256, which selects 0.7 m.
                if (HraniceON == 500) HraniceON = 256; 
                numSTOP.Enabled = true;
                cbVzdalenost.Enabled = true;
            }
            else
            {
                // Rebuilding the power list keeps the current index, and the loop below then
                // selects by value.
                naplnBoxVykon();
                cbInterval.Enabled = false;
                btKalibrace.Enabled = false;
                cbVykon.Enabled = true;
                numSTOP.Enabled = true;
                cbVzdalenost.Enabled = true;
         }


            // Same threshold values that btZapis_Click writes as CL1: 3072 gives 0.3 m, down to
            // 256 for 0.7 m. Any other value leaves the current selection as it is.
            switch (HraniceON)
            {
                case 3072: 
                    cbVzdalenost.SelectedIndex = 0;
                    break;
                case 2048:
                    cbVzdalenost.SelectedIndex = 1;
                    break;
                case 1024:
                    cbVzdalenost.SelectedIndex = 2;
                    break;
                case 512:
                    cbVzdalenost.SelectedIndex = 3;
                    break;
                case 256:
                    cbVzdalenost.SelectedIndex = 4;
                    break;
                default:
                    break;
            }
            //vykon
            foreach (ListItem item in cbVykon.Items)
            {
                // If no item matches, the box keeps its previous selection, or none.
                if (item.Value == Vykon)
                    cbVykon.SelectedItem = item;
            }

            //casovani
            foreach (ListItem item in cbInterval.Items)
            {
                if (item.Value == Casovani)
                    cbInterval.SelectedItem = item;
            }
            // Register 44 holds millivolts, so 5200 shows as 5.2. A stored value outside the
            // control's 5–10 range shows as the nearer end of it.
            numSTOP.Value = Math.Min(numSTOP.Maximum, Math.Max(numSTOP.Minimum, (decimal)Vypnuti / 1000));
            // Repeated after the branches above re-enable the controls, so users without a
            // password still cannot change them after a read.
            if (Program.TypHesla == Program.HesloTyp.BezHesla) // bez hesla
            {
                btKalibrace.Enabled = false;
                cbVykon.Enabled = false;
                cbInterval.Enabled = false;
                numSTOP.Enabled = false;
            }
        }

        /// <summary>
        /// Precte data z prislusneho certa a pokud to dobehne v poradku tzn se nezmeni chyba, 
        /// zavola se funkce u NastavHodnoty
        /// </summary>
        /// <param name="sender">kdo vysiela udalost (button)</param>
        /// <param name="e">co se deje</param>
        private void btNacist_Click(object sender, EventArgs e)
        {
            FormDialog form1;
            // Cleared first so a failure from an earlier read or write does not block this one.
            chyba = false;
            ReadData();
            if (!chyba)
            {
                form1 = new FormDialog(Texty.Text("InfoDataBylaNactenaText"), Texty.Text("InfoDataBylaNactenaNadpis"), Texty.Text("BtnOK"));
                form1.ShowDialog();
                // The write button is only ever enabled here. A later failed read leaves it
                // enabled.
                btZapis.Enabled = true;
            }
            else
            {
                form1 = new FormDialog(Texty.Text("ChybaCteniDat"), Texty.Text("InfoDataBylaNactenaNadpis"), Texty.Text("BtnOK"));
                form1.ShowDialog();
            }
        }

        /// <summary>
        /// Zapise pozadovane hodnoty do prislusnych certu a pokud to dobehne v poradku tzn se nezmeni chyba, 
        /// pak to oznam a pokud ne informuj o chybe
        /// </summary>
        /// <param name="sender">kdo vysiela udalost (button)</param>
        /// <param name="e">co se deje</param>
        private void btZapis_Click(object sender, EventArgs e)
        {
            FormDialog form;
            byte HB, LB;

            chyba = false;
            // The volts in numSTOP become millivolts split into two bytes. For example, 5.2 gives
            // 5200 = 0x1450, so HB is 0x14 and LB is 0x50. The maximum of 10 gives 10000, which
            // still fits in 16 bits.
            HB = (byte)((int)(numSTOP.Value * 1000) >> 8);
            LB = (byte)((int)(numSTOP.Value * 1000) & 0xFF);

            // btZapis is enabled only after a successful read. A box left with no selection, because
            // the device holds a value that its list lacks, writes back the value read.
            if (cbVykon.SelectedItem != null)
                Vykon = ((ListItem)cbVykon.SelectedItem).Value;
            ushort casovani = (UInt16)(cbInterval.SelectedItem == null ? Casovani : ((ListItem)cbInterval.SelectedItem).Value);

            // Writes are not stopped by a failure. Every step runs, and any failure only sets
            // chyba, so some registers may be written while others are not.
            Program.WriteWord(SerNo, 44, 0, HB, LB);
            if (!Program.UsbDataOK)
            {
                chyba = true;
            }
            UInt16 CL1, CL2;
            // Each distance index maps to a pair: CL1 goes to register 48 and CL2 to register 50.
            // For example, index 2 (0.5 m) writes 1024 and 768. With no selection the index is -1,
            // and both are written as 0.
            switch (cbVzdalenost.SelectedIndex)
            {
                case 0: CL1 = 3072; CL2 = 2048; break;
                case 1: CL1 = 2048; CL2 = 1280; break;
                case 2: CL1 = 1024; CL2 = 768; break;
                case 3: CL1 = 512; CL2 = 352; break;
                case 4: CL1 = 256; CL2 = 96; break;
                default: CL1 = 0; CL2 = 0; break;
            }
            // Each word is split by Program.WordToByte, with the true flag first, in the same
            // argument order as the HB, LB pair written to register 44.
            Program.WriteWord(SerNo, 48, 0, Program.WordToByte(CL1, true), Program.WordToByte(CL1, false));
            if (!Program.UsbDataOK)
            {
                chyba = true;
            }
            Program.WriteWord(SerNo, 50, 0, Program.WordToByte(CL2, true), Program.WordToByte(CL2, false));
            if (!Program.UsbDataOK)
            {
                chyba = true;
            }

            // Power values in the list run from 0 to 5, so register 46 is written as a single
            // byte.
            Program.WriteByte(SerNo, 46, 0, Program.WordToByte((ushort)Vykon, false));
            if (!Program.UsbDataOK)
            {
                chyba = true;
            }
            Program.WriteWord(SerNo, 55, 0, Program.WordToByte(casovani, true), Program.WordToByte(casovani, false));
            if (!Program.UsbDataOK)
            {
                chyba = true;
            }

            // The dialog reports the combined result of all five writes; it does not say which one
            // failed.
            if (!chyba)
            {
                form = new FormDialog(Texty.Text("InfoDataBylaZapsanaText"), Texty.Text("InfoZapisDatNadpis"), Texty.Text("BtnOK"));
                form.ShowDialog();
            }
            else
            {
                form = new FormDialog(Texty.Text("ChybaZapisu"), Texty.Text("InfoZapisDatNadpis"), Texty.Text("BtnOK"));
                form.ShowDialog();
            }
        }

        private void numSTOP_ValueChanged(object sender, EventArgs e)
        {
        }

        private void trbKorekce_Scroll(object sender, EventArgs e)
        {
            
        }

         /// <summary>
         /// Fills the distance list with five items whose Value equals their index. Reading and
         /// writing use SelectedIndex, not Value. The index is saved before Clear and restored
         /// afterwards, because Clear drops the selection.
         /// </summary>
         protected void naplnBoxVzdalenost()
        {
            int vybranyIndex;

            ListItem Item0 = new ListItem();
            Item0.Value = 0;
            Item0.Text = "0.3 m";

            ListItem Item1 = new ListItem();
            Item1.Value = 1;
            Item1.Text = "0.4 m";

            ListItem Item2 = new ListItem();
            Item2.Value = 2;
            Item2.Text = "0.5 m";

            ListItem Item3 = new ListItem();
            Item3.Value = 3;
            Item3.Text = "0.6 m";

            ListItem Item4 = new ListItem();
            Item4.Value = 4;
            Item4.Text = "0.7 m";

            vybranyIndex = cbVzdalenost.SelectedIndex;

            cbVzdalenost.Items.Clear();
            cbVzdalenost.Items.Add(Item0);
            cbVzdalenost.Items.Add(Item1);
            cbVzdalenost.Items.Add(Item2);
            cbVzdalenost.Items.Add(Item3);
            cbVzdalenost.Items.Add(Item4);
            cbVzdalenost.DisplayMember = "Text";
            cbVzdalenost.ValueMember = "Value";
            cbVzdalenost.SelectedIndex = vybranyIndex;
        }
         /// <summary>
         /// Naplní combobox s časováním (1 s až 10 s)
         /// </summary>
         protected void naplnBoxCasovani()
        {
            int vybranyIndex;
            ListItem Item0 = new ListItem();
            Item0.Value = 0x02A8;
            Item0.Text = "1 sec";

            ListItem Item1 = new ListItem();
            Item1.Value = 0x0542;
            Item1.Text = "2 sec";

            ListItem Item2 = new ListItem();
            Item2.Value = 0x800;
            Item2.Text = "3 sec";

            ListItem Item3 = new ListItem();
            Item3.Value = 0xAA8;
            Item3.Text = "4 sec";

            ListItem Item4 = new ListItem();
            Item4.Value = 0xD52;
            Item4.Text = "5 sec";

            ListItem Item5 = new ListItem();
            Item5.Value = 0x1AA4;
            Item5.Text = "10 sec";



            vybranyIndex = cbInterval.SelectedIndex;

            //casovani
            cbInterval.Items.Clear();
            cbInterval.Items.Add(Item0);
            cbInterval.Items.Add(Item1);
            cbInterval.Items.Add(Item2);
            cbInterval.Items.Add(Item3);
            cbInterval.Items.Add(Item4);
            cbInterval.Items.Add(Item5);
            cbInterval.DisplayMember = "Text";
            cbInterval.ValueMember = "Value";
            cbInterval.SelectedIndex = vybranyIndex;
        }

        /// <summary>
        /// Naplní combobox s výkonem IR pro móntáž 
        /// </summary>
        protected void naplnBoxVykon()
        {
            int vybranyIndex;
            ListItem VOff = new ListItem();
            VOff.Value = 0x00;
            VOff.Text = "Vypnuto";

            ListItem IVR1 = new ListItem();
            IVR1.Value = 0x01;
            IVR1.Text = "IR1";

            ListItem IVR2 = new ListItem();
            IVR2.Value = 0x02;
            IVR2.Text = "IR2";

            ListItem IVR3 = new ListItem();
            IVR3.Value = 0x03;
            IVR3.Text = "IR3";

            ListItem IVR4 = new ListItem();
            IVR4.Value = 0x04;
            IVR4.Text = "IR4";

            ListItem IVR5 = new ListItem();
            IVR5.Value = 0x05;
            IVR5.Text = "IR5";

            

            vybranyIndex = cbVykon.SelectedIndex;


            //výkon IR
            cbVykon.Items.Clear();
            cbVykon.Items.Add(VOff);
            cbVykon.Items.Add(IVR1);
            cbVykon.Items.Add(IVR2);
            cbVykon.Items.Add(IVR3);
            cbVykon.Items.Add(IVR4);
            cbVykon.Items.Add(IVR5);
            cbVykon.DisplayMember = "Text";
            cbVykon.ValueMember = "Value";
            cbVykon.SelectedIndex = vybranyIndex;

        }

        #region Kód generovaný návrhářem Windows Form
        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by měly být spravované prostředky odstraněny; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbVypnuti = new System.Windows.Forms.Label();
            this.numSTOP = new System.Windows.Forms.NumericUpDown();
            this.btZapis = new System.Windows.Forms.Button();
            this.btNacist = new System.Windows.Forms.Button();
            this.btZpet = new System.Windows.Forms.Button();
            this.GrpSnimani = new System.Windows.Forms.GroupBox();
            this.lbInterval = new System.Windows.Forms.Label();
            this.cbInterval = new System.Windows.Forms.ComboBox();
            this.lbVykon = new System.Windows.Forms.Label();
            this.cbVykon = new System.Windows.Forms.ComboBox();
            this.cbVzdalenost = new System.Windows.Forms.ComboBox();
            this.lbVzdalenost = new System.Windows.Forms.Label();
            this.grpBaterie = new System.Windows.Forms.GroupBox();
            this.btKalibrace = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSTOP)).BeginInit();
            this.GrpSnimani.SuspendLayout();
            this.grpBaterie.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbVypnuti
            // 
            this.lbVypnuti.AutoSize = true;
            this.lbVypnuti.Location = new System.Drawing.Point(6, 21);
            this.lbVypnuti.Name = "lbVypnuti";
            this.lbVypnuti.Size = new System.Drawing.Size(79, 13);
            this.lbVypnuti.TabIndex = 1;
            this.lbVypnuti.Text = "Vypnutí baterie";
            // 
            // numSTOP
            // 
            this.numSTOP.DecimalPlaces = 1;
            this.numSTOP.Enabled = false;
            this.numSTOP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numSTOP.Location = new System.Drawing.Point(96, 19);
            this.numSTOP.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numSTOP.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numSTOP.Name = "numSTOP";
            this.numSTOP.Size = new System.Drawing.Size(49, 20);
            this.numSTOP.TabIndex = 0;
            this.numSTOP.Value = new decimal(new int[] {
            52,
            0,
            0,
            65536});
            // 
            // btZapis
            // 
            this.btZapis.Enabled = false;
            this.btZapis.Location = new System.Drawing.Point(229, 25);
            this.btZapis.Name = "btZapis";
            this.btZapis.Size = new System.Drawing.Size(75, 23);
            this.btZapis.TabIndex = 4;
            this.btZapis.Text = "Zapsat";
            this.btZapis.UseVisualStyleBackColor = true;
            this.btZapis.Click += new System.EventHandler(this.btZapis_Click);
            // 
            // btNacist
            // 
            this.btNacist.Location = new System.Drawing.Point(229, 54);
            this.btNacist.Name = "btNacist";
            this.btNacist.Size = new System.Drawing.Size(75, 23);
            this.btNacist.TabIndex = 5;
            this.btNacist.Text = "Načíst";
            this.btNacist.UseVisualStyleBackColor = true;
            this.btNacist.Click += new System.EventHandler(this.btNacist_Click);
            // 
            // btZpet
            // 
            this.btZpet.Location = new System.Drawing.Point(229, 110);
            this.btZpet.Name = "btZpet";
            this.btZpet.Size = new System.Drawing.Size(75, 23);
            this.btZpet.TabIndex = 6;
            this.btZpet.Text = "Zpět";
            this.btZpet.UseVisualStyleBackColor = true;
            this.btZpet.Click += new System.EventHandler(this.btZpet_Click);
            // 
            // GrpSnimani
            // 
            this.GrpSnimani.Controls.Add(this.lbInterval);
            this.GrpSnimani.Controls.Add(this.cbInterval);
            this.GrpSnimani.Controls.Add(this.lbVykon);
            this.GrpSnimani.Controls.Add(this.cbVykon);
            this.GrpSnimani.Controls.Add(this.cbVzdalenost);
            this.GrpSnimani.Controls.Add(this.lbVzdalenost);
            this.GrpSnimani.Location = new System.Drawing.Point(12, 13);
            this.GrpSnimani.Name = "GrpSnimani";
            this.GrpSnimani.Size = new System.Drawing.Size(196, 106);
            this.GrpSnimani.TabIndex = 3;
            this.GrpSnimani.TabStop = false;
            this.GrpSnimani.Text = "Snímání";
            // 
            // lbInterval
            // 
            this.lbInterval.AutoSize = true;
            this.lbInterval.Location = new System.Drawing.Point(6, 76);
            this.lbInterval.Name = "lbInterval";
            this.lbInterval.Size = new System.Drawing.Size(45, 13);
            this.lbInterval.TabIndex = 8;
            this.lbInterval.Text = "Interval:";
            // 
            // cbInterval
            // 
            this.cbInterval.Enabled = false;
            this.cbInterval.FormattingEnabled = true;
            this.cbInterval.Location = new System.Drawing.Point(96, 73);
            this.cbInterval.Name = "cbInterval";
            this.cbInterval.Size = new System.Drawing.Size(86, 21);
            this.cbInterval.TabIndex = 7;
            // 
            // lbVykon
            // 
            this.lbVykon.AutoSize = true;
            this.lbVykon.Location = new System.Drawing.Point(6, 51);
            this.lbVykon.Name = "lbVykon";
            this.lbVykon.Size = new System.Drawing.Size(51, 13);
            this.lbVykon.TabIndex = 6;
            this.lbVykon.Text = "Výkon IR";
            // 
            // cbVykon
            // 
            this.cbVykon.Enabled = false;
            this.cbVykon.FormattingEnabled = true;
            this.cbVykon.Location = new System.Drawing.Point(96, 46);
            this.cbVykon.Name = "cbVykon";
            this.cbVykon.Size = new System.Drawing.Size(86, 21);
            this.cbVykon.TabIndex = 5;
            // 
            // cbVzdalenost
            // 
            this.cbVzdalenost.Enabled = false;
            this.cbVzdalenost.FormattingEnabled = true;
            this.cbVzdalenost.Location = new System.Drawing.Point(96, 19);
            this.cbVzdalenost.Name = "cbVzdalenost";
            this.cbVzdalenost.Size = new System.Drawing.Size(86, 21);
            this.cbVzdalenost.TabIndex = 4;
            // 
            // lbVzdalenost
            // 
            this.lbVzdalenost.AutoSize = true;
            this.lbVzdalenost.Location = new System.Drawing.Point(6, 22);
            this.lbVzdalenost.Name = "lbVzdalenost";
            this.lbVzdalenost.Size = new System.Drawing.Size(62, 13);
            this.lbVzdalenost.TabIndex = 3;
            this.lbVzdalenost.Text = "Vzdálenost:";
            // 
            // grpBaterie
            // 
            this.grpBaterie.Controls.Add(this.numSTOP);
            this.grpBaterie.Controls.Add(this.lbVypnuti);
            this.grpBaterie.Location = new System.Drawing.Point(12, 125);
            this.grpBaterie.Name = "grpBaterie";
            this.grpBaterie.Size = new System.Drawing.Size(196, 77);
            this.grpBaterie.TabIndex = 7;
            this.grpBaterie.TabStop = false;
            this.grpBaterie.Text = "Baterie";
            // 
            // btKalibrace
            // 
            this.btKalibrace.Location = new System.Drawing.Point(229, 83);
            this.btKalibrace.Name = "btKalibrace";
            this.btKalibrace.Size = new System.Drawing.Size(75, 23);
            this.btKalibrace.TabIndex = 8;
            this.btKalibrace.Text = "Kalibrace";
            this.btKalibrace.UseVisualStyleBackColor = true;
            // 
            // FormServis2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 215);
            this.ControlBox = false;
            this.Controls.Add(this.btKalibrace);
            this.Controls.Add(this.grpBaterie);
            this.Controls.Add(this.btZpet);
            this.Controls.Add(this.btNacist);
            this.Controls.Add(this.btZapis);
            this.Controls.Add(this.GrpSnimani);
            this.Name = "FormServis2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Servisní nastavení";
            ((System.ComponentModel.ISupportInitialize)(this.numSTOP)).EndInit();
            this.GrpSnimani.ResumeLayout(false);
            this.GrpSnimani.PerformLayout();
            this.grpBaterie.ResumeLayout(false);
            this.grpBaterie.PerformLayout();
            this.ResumeLayout(false);

        }
        
        #endregion

        #endregion
    }
}
