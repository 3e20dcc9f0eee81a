/*
 * Edits service values through public fields used both for input and output. Load copies the
 * fields into the controls, btOK copies the controls back into the fields, and btZpet leaves the
 * fields exactly as they were passed in. verze is display-only.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SetCidlo
{
    /// <summary>
    /// Servisní nastavení čidel 17, 60 a 61. Hodnoty předává hlavní okno a po OK si je zase
    /// převezme; do čidla se dostanou až při dalším zápisu.
    /// </summary>
    public class FormServis : System.Windows.Forms.Form
    {
        Lang Texty;
        /// <summary>
        /// Each value must fit its control's range when Load runs, or setting NumericUpDown.Value
        /// throws ArgumentOutOfRangeException. UrovenNapeti takes 5 to 10 with one decimal and a
        /// 0.1 step, ServisInterval takes 0 to 16777215, and Kalibrace takes 0 to 7.
        /// </summary>
        public decimal UrovenNapeti;
        public bool Servis;
        public int ServisInterval;
        public bool Inverze;
        public int Kalibrace;
        /// <summary>
        /// Shown only in lbVerze and never copied back.
        /// </summary>
        public string verze;
        public bool V50;
        /// <summary>
        /// Index into the five distance items, where 0 is 0.3 m and 4 is 0.7 m. A value of -1
        /// leaves nothing selected, and anything outside -1 to 4 makes Load throw.
        /// </summary>
        public int delkaIndex;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormServis()
        {
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("MenuServisniNastaveni");
            this.grpBaterie.Text = Texty.Text("GroupBaterie");
            this.lbVypnuti.Text = Texty.Text("LabelVypnuti");
            this.GrpSnimani.Text = Texty.Text("GroupSnimani");
            this.lbVzdalenost.Text = Texty.Text("LabelVzdalenost");
            this.lbVykon.Text = Texty.Text("LabelVykon");
            this.lbInterval.Text = Texty.Text("LabelInterval");
            this.chbServis.Text = Program.Texty("Servis");
            this.lbVerzeSW.Text = Texty.Text("LabelVerzeSW");
            this.btOK.Text = Texty.Text("BtnOK");
            this.btZpet.Text = Texty.Text("BtnZpet");
            // The items must exist before Load sets SelectedIndex, so they are added here in the
            // constructor.
            this.cbVzdalenost.Items.AddRange(new object[] { "0.3 m", "0.4 m", "0.5 m", "0.6 m", "0.7 m" });
        }

        /// <summary>
        /// Ovládací prvky ukážou hodnoty předané před otevřením
        /// </summary>
        private void FormServis_Load(object sender, EventArgs e)
        {
            numNapeti.Value = UrovenNapeti;
            chbServis.Checked = Servis;
            numInterval.Value = ServisInterval;
            chbInverze.Checked = Inverze;
            numKalibrace.Value = Kalibrace;
            lbVerze.Text = verze;
            cbVzdalenost.SelectedIndex = delkaIndex;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            UrovenNapeti = numNapeti.Value;
            Servis = chbServis.Checked;
            // These casts lose nothing because numInterval and numKalibrace have no decimal
            // places.
            ServisInterval = (int)numInterval.Value;
            Inverze = chbInverze.Checked;
            Kalibrace = (int)numKalibrace.Value;
            // The result can be -1 if -1 was passed in and the user picked nothing.
            delkaIndex = cbVzdalenost.SelectedIndex;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btZpet_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Metoda na úklid
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpBaterie;
        private System.Windows.Forms.Label lbVypnuti;
        private System.Windows.Forms.NumericUpDown numNapeti;
        private System.Windows.Forms.CheckBox chbServis;
        private System.Windows.Forms.Label lbInterval;
        private System.Windows.Forms.NumericUpDown numInterval;
        private System.Windows.Forms.GroupBox GrpSnimani;
        private System.Windows.Forms.Label lbVzdalenost;
        private System.Windows.Forms.ComboBox cbVzdalenost;
        private System.Windows.Forms.Label lbVykon;
        private System.Windows.Forms.NumericUpDown numKalibrace;
        private System.Windows.Forms.CheckBox chbInverze;
        private System.Windows.Forms.Label lbVerzeSW;
        private System.Windows.Forms.Label lbVerze;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btZpet;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBaterie = new System.Windows.Forms.GroupBox();
            this.lbVypnuti = new System.Windows.Forms.Label();
            this.numNapeti = new System.Windows.Forms.NumericUpDown();
            this.chbServis = new System.Windows.Forms.CheckBox();
            this.lbInterval = new System.Windows.Forms.Label();
            this.numInterval = new System.Windows.Forms.NumericUpDown();
            this.GrpSnimani = new System.Windows.Forms.GroupBox();
            this.lbVzdalenost = new System.Windows.Forms.Label();
            this.cbVzdalenost = new System.Windows.Forms.ComboBox();
            this.lbVykon = new System.Windows.Forms.Label();
            this.numKalibrace = new System.Windows.Forms.NumericUpDown();
            this.chbInverze = new System.Windows.Forms.CheckBox();
            this.lbVerzeSW = new System.Windows.Forms.Label();
            this.lbVerze = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.btZpet = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numNapeti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKalibrace)).BeginInit();
            this.grpBaterie.SuspendLayout();
            this.GrpSnimani.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBaterie
            // 
            this.grpBaterie.Controls.Add(this.lbVypnuti);
            this.grpBaterie.Controls.Add(this.numNapeti);
            this.grpBaterie.Controls.Add(this.chbServis);
            this.grpBaterie.Controls.Add(this.lbInterval);
            this.grpBaterie.Controls.Add(this.numInterval);
            this.grpBaterie.Location = new System.Drawing.Point(12, 12);
            this.grpBaterie.Name = "grpBaterie";
            this.grpBaterie.Size = new System.Drawing.Size(230, 100);
            this.grpBaterie.TabIndex = 0;
            this.grpBaterie.TabStop = false;
            // 
            // lbVypnuti
            // 
            this.lbVypnuti.AutoSize = true;
            this.lbVypnuti.Location = new System.Drawing.Point(6, 21);
            this.lbVypnuti.Name = "lbVypnuti";
            this.lbVypnuti.TabIndex = 0;
            // 
            // numNapeti
            // 
            this.numNapeti.DecimalPlaces = 1;
            this.numNapeti.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numNapeti.Location = new System.Drawing.Point(130, 19);
            this.numNapeti.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numNapeti.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numNapeti.Name = "numNapeti";
            this.numNapeti.Size = new System.Drawing.Size(60, 20);
            this.numNapeti.TabIndex = 1;
            this.numNapeti.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // chbServis
            // 
            this.chbServis.AutoSize = true;
            this.chbServis.Location = new System.Drawing.Point(9, 46);
            this.chbServis.Name = "chbServis";
            this.chbServis.TabIndex = 2;
            this.chbServis.UseVisualStyleBackColor = true;
            // 
            // lbInterval
            // 
            this.lbInterval.AutoSize = true;
            this.lbInterval.Location = new System.Drawing.Point(6, 73);
            this.lbInterval.Name = "lbInterval";
            this.lbInterval.TabIndex = 3;
            // 
            // numInterval
            // 
            this.numInterval.Location = new System.Drawing.Point(130, 71);
            this.numInterval.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
            this.numInterval.Name = "numInterval";
            this.numInterval.Size = new System.Drawing.Size(90, 20);
            this.numInterval.TabIndex = 4;
            // 
            // GrpSnimani
            // 
            this.GrpSnimani.Controls.Add(this.lbVzdalenost);
            this.GrpSnimani.Controls.Add(this.cbVzdalenost);
            this.GrpSnimani.Controls.Add(this.lbVykon);
            this.GrpSnimani.Controls.Add(this.numKalibrace);
            this.GrpSnimani.Controls.Add(this.chbInverze);
            this.GrpSnimani.Location = new System.Drawing.Point(12, 118);
            this.GrpSnimani.Name = "GrpSnimani";
            this.GrpSnimani.Size = new System.Drawing.Size(230, 100);
            this.GrpSnimani.TabIndex = 1;
            this.GrpSnimani.TabStop = false;
            // 
            // lbVzdalenost
            // 
            this.lbVzdalenost.AutoSize = true;
            this.lbVzdalenost.Location = new System.Drawing.Point(6, 22);
            this.lbVzdalenost.Name = "lbVzdalenost";
            this.lbVzdalenost.TabIndex = 0;
            // 
            // cbVzdalenost
            // 
            this.cbVzdalenost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVzdalenost.Location = new System.Drawing.Point(130, 19);
            this.cbVzdalenost.Name = "cbVzdalenost";
            this.cbVzdalenost.Size = new System.Drawing.Size(90, 21);
            this.cbVzdalenost.TabIndex = 1;
            // 
            // lbVykon
            // 
            this.lbVykon.AutoSize = true;
            this.lbVykon.Location = new System.Drawing.Point(6, 49);
            this.lbVykon.Name = "lbVykon";
            this.lbVykon.TabIndex = 2;
            // 
            // numKalibrace
            // 
            this.numKalibrace.Location = new System.Drawing.Point(130, 47);
            this.numKalibrace.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.numKalibrace.Name = "numKalibrace";
            this.numKalibrace.Size = new System.Drawing.Size(60, 20);
            this.numKalibrace.TabIndex = 3;
            // 
            // chbInverze
            // 
            this.chbInverze.AutoSize = true;
            this.chbInverze.Location = new System.Drawing.Point(9, 74);
            this.chbInverze.Name = "chbInverze";
            this.chbInverze.TabIndex = 4;
            this.chbInverze.Text = "Inverze snímání";
            this.chbInverze.UseVisualStyleBackColor = true;
            // 
            // lbVerzeSW
            // 
            this.lbVerzeSW.AutoSize = true;
            this.lbVerzeSW.Location = new System.Drawing.Point(12, 228);
            this.lbVerzeSW.Name = "lbVerzeSW";
            this.lbVerzeSW.TabIndex = 2;
            // 
            // lbVerze
            // 
            this.lbVerze.AutoSize = true;
            this.lbVerze.Location = new System.Drawing.Point(142, 228);
            this.lbVerze.Name = "lbVerze";
            this.lbVerze.TabIndex = 3;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(256, 18);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 4;
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btZpet
            // 
            this.btZpet.Location = new System.Drawing.Point(256, 47);
            this.btZpet.Name = "btZpet";
            this.btZpet.Size = new System.Drawing.Size(75, 23);
            this.btZpet.TabIndex = 5;
            this.btZpet.UseVisualStyleBackColor = true;
            this.btZpet.Click += new System.EventHandler(this.btZpet_Click);
            // 
            // FormServis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 252);
            this.ControlBox = false;
            this.Controls.Add(this.grpBaterie);
            this.Controls.Add(this.GrpSnimani);
            this.Controls.Add(this.lbVerzeSW);
            this.Controls.Add(this.lbVerze);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btZpet);
            this.Name = "FormServis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormServis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numNapeti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numKalibrace)).EndInit();
            this.grpBaterie.ResumeLayout(false);
            this.grpBaterie.PerformLayout();
            this.GrpSnimani.ResumeLayout(false);
            this.GrpSnimani.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
