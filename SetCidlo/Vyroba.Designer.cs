using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SetCidlo
{
    public partial class Vyroba : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.VyrobaLbDatum = new Label();
            this.VyrobaLbVyrCislo = new Label();
            this.DatVyr = new DateTimePicker();
            this.btOK = new Button();
            this.btZpet = new Button();
            this.statusStrip1 = new StatusStrip();
            this.tsLabel = new ToolStripStatusLabel();
            this.PBar = new ToolStripProgressBar();
            this.VyrobaLbTyp = new Label();
            this.cbTyp = new ComboBox();
            this.nbSerial = new NumericUpDown();
            this.lbVerzeSW = new Label();
            this.nbVerze = new NumericUpDown();
            this.nbPodVerze = new NumericUpDown();
            this.lbProgUSB = new Label();
            this.nbUSBPrefix = new NumericUpDown();
            this.cbProgUSB = new CheckBox();
            this.lbUSBPrefix = new Label();
            this.cbAdd = new CheckBox();
            this.grpSenzor = new GroupBox();
            this.grpUSB = new GroupBox();
            this.grpProgramovani = new GroupBox();

            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbVerze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbPodVerze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbUSBPrefix)).BeginInit();
            this.grpSenzor.SuspendLayout();
            this.grpUSB.SuspendLayout();
            this.grpProgramovani.SuspendLayout();
            this.SuspendLayout();
            // 
            // VyrobaLbDatum
            // 
            this.VyrobaLbDatum.AutoSize = true;
            this.VyrobaLbDatum.Location = new Point(6, 48);
            this.VyrobaLbDatum.Name = "VyrobaLbDatum";
            this.VyrobaLbDatum.Size = new Size(54, 13);
            this.VyrobaLbDatum.TabIndex = 0;
            this.VyrobaLbDatum.Text = "Form2_02";
            // 
            // VyrobaLbVyrCislo
            // 
            this.VyrobaLbVyrCislo.AutoSize = true;
            this.VyrobaLbVyrCislo.Location = new Point(6, 74);
            this.VyrobaLbVyrCislo.Name = "VyrobaLbVyrCislo";
            this.VyrobaLbVyrCislo.Size = new Size(54, 13);
            this.VyrobaLbVyrCislo.TabIndex = 1;
            this.VyrobaLbVyrCislo.Text = "Form2_03";
            // 
            // DatVyr
            // 
            this.DatVyr.Location = new Point(99, 46);
            this.DatVyr.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.DatVyr.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DatVyr.Name = "DatVyr";
            this.DatVyr.Size = new Size(129, 20);
            this.DatVyr.TabIndex = 2;
            // 
            // btOK
            // 
            this.btOK.Location = new Point(259, 12);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(90, 23);
            this.btOK.TabIndex = 5;
            this.btOK.Text = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btZpet
            // 
            this.btZpet.Location = new Point(259, 41);
            this.btZpet.Name = "btZpet";
            this.btZpet.Size = new Size(90, 23);
            this.btZpet.TabIndex = 6;
            this.btZpet.Text = "btZpet";
            this.btZpet.UseVisualStyleBackColor = true;
            this.btZpet.Click += new System.EventHandler(this.btZpet_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tsLabel, this.PBar });
            this.statusStrip1.Location = new Point(0, 210);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(361, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLabel
            // 
            this.tsLabel.AutoSize = false;
            this.tsLabel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.tsLabel.Name = "tsLabel";
            this.tsLabel.Size = new Size(220, 17);
            this.tsLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PBar
            // 
            this.PBar.MarqueeAnimationSpeed = 10;
            this.PBar.Name = "PBar";
            this.PBar.Size = new Size(150, 16);
            this.PBar.Step = 1;
            this.PBar.Visible = false;
            // 
            // VyrobaLbTyp
            // 
            this.VyrobaLbTyp.AutoSize = true;
            this.VyrobaLbTyp.Location = new Point(6, 22);
            this.VyrobaLbTyp.Name = "VyrobaLbTyp";
            this.VyrobaLbTyp.Size = new Size(54, 13);
            this.VyrobaLbTyp.TabIndex = 9;
            this.VyrobaLbTyp.Text = "Form2_01";
            // 
            // cbTyp
            // 
            this.cbTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Location = new Point(99, 19);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new Size(129, 21);
            this.cbTyp.TabIndex = 10;
            // 
            // nbSerial
            // 
            this.nbSerial.Location = new Point(151, 72);
            this.nbSerial.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nbSerial.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nbSerial.Name = "nbSerial";
            this.nbSerial.Size = new Size(77, 20);
            this.nbSerial.TabIndex = 4;
            this.nbSerial.TextAlign = HorizontalAlignment.Right;
            this.nbSerial.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbVerzeSW
            // 
            this.lbVerzeSW.AutoSize = true;
            this.lbVerzeSW.Location = new Point(6, 100);
            this.lbVerzeSW.Name = "lbVerzeSW";
            this.lbVerzeSW.Size = new Size(55, 13);
            this.lbVerzeSW.TabIndex = 11;
            this.lbVerzeSW.Text = "Verze SW";
            // 
            // nbVerze
            // 
            this.nbVerze.Location = new Point(136, 98);
            this.nbVerze.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nbVerze.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nbVerze.Name = "nbVerze";
            this.nbVerze.Size = new Size(43, 20);
            this.nbVerze.TabIndex = 12;
            this.nbVerze.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // nbPodVerze
            // 
            this.nbPodVerze.Location = new Point(185, 98);
            this.nbPodVerze.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nbPodVerze.Name = "nbPodVerze";
            this.nbPodVerze.Size = new Size(43, 20);
            this.nbPodVerze.TabIndex = 13;
            // 
            // lbProgUSB
            // 
            this.lbProgUSB.AutoSize = true;
            this.lbProgUSB.Location = new Point(6, 16);
            this.lbProgUSB.Name = "lbProgUSB";
            this.lbProgUSB.Size = new Size(92, 13);
            this.lbProgUSB.TabIndex = 14;
            this.lbProgUSB.Text = "Programovat USB";
            // 
            // nbUSBPrefix
            // 
            this.nbUSBPrefix.Location = new Point(185, 35);
            this.nbUSBPrefix.Maximum = new decimal(new int[] { 19, 0, 0, 0 });
            this.nbUSBPrefix.Minimum = new decimal(new int[] { 14, 0, 0, 0 });
            this.nbUSBPrefix.Name = "nbUSBPrefix";
            this.nbUSBPrefix.Size = new Size(43, 20);
            this.nbUSBPrefix.TabIndex = 15;
            this.nbUSBPrefix.Value = new decimal(new int[] { 14, 0, 0, 0 });
            // 
            // cbProgUSB
            // 
            this.cbProgUSB.AutoSize = true;
            this.cbProgUSB.Location = new Point(213, 15);
            this.cbProgUSB.Name = "cbProgUSB";
            this.cbProgUSB.Size = new Size(15, 14);
            this.cbProgUSB.TabIndex = 16;
            this.cbProgUSB.UseVisualStyleBackColor = true;
            // 
            // lbUSBPrefix
            // 
            this.lbUSBPrefix.AutoSize = true;
            this.lbUSBPrefix.Location = new Point(6, 37);
            this.lbUSBPrefix.Name = "lbUSBPrefix";
            this.lbUSBPrefix.Size = new Size(57, 13);
            this.lbUSBPrefix.TabIndex = 17;
            this.lbUSBPrefix.Text = "USB prefix";
            // 
            // cbAdd
            // 
            this.cbAdd.AutoSize = true;
            this.cbAdd.Location = new Point(6, 20);
            this.cbAdd.Name = "cbAdd";
            this.cbAdd.Size = new Size(79, 17);
            this.cbAdd.TabIndex = 0;
            this.cbAdd.Text = "Přičítat SN";
            this.cbAdd.UseVisualStyleBackColor = true;
            // 
            // grpSenzor
            // 
            this.grpSenzor.Controls.Add(this.VyrobaLbTyp);
            this.grpSenzor.Controls.Add(this.cbTyp);
            this.grpSenzor.Controls.Add(this.DatVyr);
            this.grpSenzor.Controls.Add(this.VyrobaLbDatum);
            this.grpSenzor.Controls.Add(this.nbSerial);
            this.grpSenzor.Controls.Add(this.VyrobaLbVyrCislo);
            this.grpSenzor.Controls.Add(this.lbVerzeSW);
            this.grpSenzor.Controls.Add(this.nbVerze);
            this.grpSenzor.Controls.Add(this.nbPodVerze);
            this.grpSenzor.Location = new Point(6, 3);
            this.grpSenzor.Name = "grpSenzor";
            this.grpSenzor.Size = new Size(234, 131);
            this.grpSenzor.TabIndex = 19;
            this.grpSenzor.TabStop = false;
            this.grpSenzor.Text = "Senzor";
            // 
            // grpUSB
            // 
            this.grpUSB.Controls.Add(this.lbProgUSB);
            this.grpUSB.Controls.Add(this.cbProgUSB);
            this.grpUSB.Controls.Add(this.nbUSBPrefix);
            this.grpUSB.Controls.Add(this.lbUSBPrefix);
            this.grpUSB.Location = new Point(6, 140);
            this.grpUSB.Name = "grpUSB";
            this.grpUSB.Size = new Size(234, 66);
            this.grpUSB.TabIndex = 20;
            this.grpUSB.TabStop = false;
            this.grpUSB.Text = "USB";
            // 
            // grpProgramovani
            // 
            this.grpProgramovani.Controls.Add(this.cbAdd);
            this.grpProgramovani.Location = new Point(257, 140);
            this.grpProgramovani.Name = "grpProgramovani";
            this.grpProgramovani.Size = new Size(92, 66);
            this.grpProgramovani.TabIndex = 21;
            this.grpProgramovani.TabStop = false;
            this.grpProgramovani.Text = "Programování";
            // 
            // Vyroba
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(361, 232);
            this.ControlBox = false;
            this.Controls.Add(this.grpProgramovani);
            this.Controls.Add(this.grpUSB);
            this.Controls.Add(this.grpSenzor);

            this.Controls.Add(this.btZpet);
            this.Controls.Add(this.btOK);

            this.Controls.Add(this.statusStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Vyroba";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "<nadpis>";
            this.Load += new System.EventHandler(this.Vyroba_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbVerze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbPodVerze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbUSBPrefix)).EndInit();
            this.grpSenzor.ResumeLayout(false);
            this.grpSenzor.PerformLayout();
            this.grpUSB.ResumeLayout(false);
            this.grpUSB.PerformLayout();
            this.grpProgramovani.ResumeLayout(false);
            this.grpProgramovani.PerformLayout();
            this.ResumeLayout(false);
        }

        private Label VyrobaLbDatum;
        private Label VyrobaLbVyrCislo;
        private Button btOK;
        private Button btZpet;
        public DateTimePicker DatVyr;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsLabel;
        private ToolStripProgressBar PBar;
        private Label VyrobaLbTyp;
        public ComboBox cbTyp;
        public NumericUpDown nbSerial;
        private Label lbVerzeSW;
        private NumericUpDown nbVerze;
        private NumericUpDown nbPodVerze;
        private Label lbProgUSB;
        private NumericUpDown nbUSBPrefix;
        private CheckBox cbProgUSB;
        private Label lbUSBPrefix;
        private CheckBox cbAdd;
        private GroupBox grpSenzor;
        private GroupBox grpUSB;
        private GroupBox grpProgramovani;
    }
}
