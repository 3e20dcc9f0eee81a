/*
 * Modal dialog listing connected FTDI adapters whose Description passes Program.USBFiltr. Load
 * enumerates the devices and fills cbPORT with ComboBoxItem entries carrying SN and Typ,
 * preselecting the first. Shown reports an error and cancels when the list is empty. OK sets
 * DialogResult only when an item is selected, and the caller reads the choice from the public
 * cbPORT afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FTD2XX_NET;

namespace SetCidlo
{
    /// <summary>
    /// Formulář pro výběr připojeného USB adaptéru; nabízí jen ty, které propustí Program.USBFiltr
    /// </summary>
    public class FormVyberDriver : System.Windows.Forms.Form
    {
        Lang Texty;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormVyberDriver()
        {
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("InfoVyberCidlaNadpis");
            this.lbPripojena.Text = Texty.Text("PripojenaCidla");
            this.btOK.Text = Texty.Text("BtnOK");
            this.btZpet.Text = Texty.Text("BtnZpet");
        }

        /// <summary>
        /// Při načítaní formuláře načte adaptéry a zařadí do seznamu
        /// </summary>
        private void FormVyberDriver_Load(object sender, EventArgs e)
        {
            uint pocet = 0;
            FTDI myFtdiDevice = new FTDI();
            // Enumeration runs only if the count call succeeds and finds at least one device;
            // otherwise the list stays empty and Shown reports it.
            if ((myFtdiDevice.GetNumberOfDevices(ref pocet) == FTDI.FT_STATUS.FT_OK) && (pocet > 0))
            {
                // The array is sized from the count just read, and GetDeviceList fills it in
                // place.
                FTDI.FT_DEVICE_INFO_NODE[] seznam = new FTDI.FT_DEVICE_INFO_NODE[pocet];
                if (myFtdiDevice.GetDeviceList(seznam) == FTDI.FT_STATUS.FT_OK)
                {
                    foreach (FTDI.FT_DEVICE_INFO_NODE zarizeni in seznam)
                    {
                        // Adapters rejected by the filter are left out entirely, so the list can
                        // be empty even with devices attached.
                        if (Program.USBFiltr(zarizeni.Description))
                        {
                            ComboBoxItem item = new ComboBoxItem();
                            // The displayed text joins Description, the localised serial-number
                            // abbreviation and SerialNumber.
                            item.Text = zarizeni.Description + " " + Texty.Text("VyrobniCisloZkratka") + zarizeni.SerialNumber;
                            // SN and Typ keep the raw values so callers need not parse the display
                            // text.
                            item.SN = zarizeni.SerialNumber;
                            item.Typ = zarizeni.Description;
                            cbPORT.Items.Add(item);
                        }
                    }
                }
            }
            if (cbPORT.Items.Count > 0)
            {
                // Preselecting the first item lets Enter, through AcceptButton, confirm at once.
                cbPORT.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Bez adaptéru se oznámí chyba a výběr se zruší
        /// </summary>
        private void FormVyberDriver_Shown(object sender, EventArgs e)
        {
            // This runs in Shown rather than Load so the message appears after the form is
            // visible; setting DialogResult then closes the modal dialog.
            if (cbPORT.Items.Count == 0)
            {
                FormDialog form = new FormDialog(Texty.Text("ChybaCidloNenalezeno"), Texty.Text("InfoVyberCidlaNadpis"), Texty.Text("BtnOK"));
                form.ShowDialog();
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // With nothing selected the click is ignored and the dialog stays open.
            if (cbPORT.SelectedItem != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btZpet_Click(object sender, EventArgs e)
        {
            // ControlBox is off, so this button is the visible way to leave without choosing.
            this.DialogResult = DialogResult.Cancel;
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
        private System.Windows.Forms.Label lbPripojena;
        /// <summary>
        /// Public so the chosen adapter can be read after the dialog returns OK.
        /// </summary>
        public System.Windows.Forms.ComboBox cbPORT;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btZpet;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPripojena = new System.Windows.Forms.Label();
            this.cbPORT = new System.Windows.Forms.ComboBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btZpet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbPripojena
            // 
            this.lbPripojena.AutoSize = true;
            this.lbPripojena.Location = new System.Drawing.Point(12, 12);
            this.lbPripojena.Name = "lbPripojena";
            this.lbPripojena.TabIndex = 0;
            // 
            // cbPORT
            // 
            this.cbPORT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPORT.FormattingEnabled = true;
            this.cbPORT.Location = new System.Drawing.Point(12, 32);
            this.cbPORT.Name = "cbPORT";
            this.cbPORT.Size = new System.Drawing.Size(220, 21);
            this.cbPORT.TabIndex = 1;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(245, 31);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 2;
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btZpet
            // 
            this.btZpet.Location = new System.Drawing.Point(245, 60);
            this.btZpet.Name = "btZpet";
            this.btZpet.Size = new System.Drawing.Size(75, 23);
            this.btZpet.TabIndex = 3;
            this.btZpet.UseVisualStyleBackColor = true;
            this.btZpet.Click += new System.EventHandler(this.btZpet_Click);
            // 
            // FormVyberDriver
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 95);
            this.ControlBox = false;
            this.Controls.Add(this.lbPripojena);
            this.Controls.Add(this.cbPORT);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btZpet);
            this.Name = "FormVyberDriver";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormVyberDriver_Load);
            this.Shown += new System.EventHandler(this.FormVyberDriver_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
