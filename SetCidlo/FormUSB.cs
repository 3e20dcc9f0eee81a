/*
 * Lets the user pick a sensor type and enter a serial number, then writes both into the EEPROM of
 * a chosen FTDI adapter. The constructor localises the captions through Lang and fills the type
 * list from Program.Senzory. The write handler asks UsbSelectDriver for an adapter and opens it by
 * that serial. It reads the current X-series EEPROM, replaces Description and SerialNumber, writes
 * it back, cycles the port and closes, then reports the outcome in a FormDialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FTD2XX_NET;

namespace SetCidlo
{
    /// <summary>
    /// Nastavení USB adaptéru: do jeho EEPROM zapíše typ čidla (Description) a výrobní číslo
    /// </summary>
    public class FormUSB : System.Windows.Forms.Form
    {
        Lang Texty;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormUSB()
        {
            InitializeComponent();
            Texty = new Lang();
            // The designer sets no text for these controls, so their captions come only from Lang
            // at run time.
            this.lbTyp.Text = Texty.Text("LabelTypCidla");
            this.lbSerial.Text = Texty.Text("LabelVyrobniCislo");
            this.btZapsat.Text = Texty.Text("BtnZapsat");
            this.btZpet.Text = Texty.Text("BtnZpet");
            foreach (DefSenzor senzor in Program.Senzory)
            {
                // The combo shows sensor names, and the selected name is written verbatim as the
                // EEPROM Description.
                cbTyp.Items.Add(senzor.Nazev);
            }
        }

        /// <summary>
        /// Vybere adaptér a zapíše mu EEPROM stejně jako Vyroba
        /// </summary>
        private void btZapsat_Click(object sender, EventArgs e)
        {
            // With no type selected or an empty serial box the click returns without any message.
            if (cbTyp.SelectedItem == null || tbSerial.Text == "")
            {
                return;
            }
            UsbSelectDriver USBSel = new UsbSelectDriver();
            // When the selection is cancelled no dialog is shown at all.
            if (USBSel.Select())
            {
                FTDI Zarizeni = new FTDI();
                FTDI.FT_STATUS FTDIStatus = Zarizeni.OpenBySerialNumber(USBSel.SN);
                if (FTDIStatus == FTDI.FT_STATUS.FT_OK)
                {
                    FTDI.FT_XSERIES_EEPROM_STRUCTURE EEPROMData = new FTDI.FT_XSERIES_EEPROM_STRUCTURE();
                    // Reading first keeps every other EEPROM field as it was, so only the two
                    // strings below change.
                    Zarizeni.ReadXSeriesEEPROM(EEPROMData);
                    EEPROMData.Description = cbTyp.SelectedItem.ToString();
                    EEPROMData.SerialNumber = tbSerial.Text;
                    FTDIStatus = Zarizeni.WriteXSeriesEEPROM(EEPROMData);
                    // Cycling the port makes the adapter re-enumerate so the new strings take
                    // effect before the handle is closed.
                    Zarizeni.CyclePort();
                    Zarizeni.Close();
                }
                // FTDIStatus holds the write result if the device opened, or the open failure if
                // not, so both failures show the ChybaZapisu text.
                FormDialog form = new FormDialog(
                    Texty.Text(FTDIStatus == FTDI.FT_STATUS.FT_OK ? "InfoDataBylaZapsanaText" : "ChybaZapisu"),
                    this.Text,
                    Texty.Text("BtnOK"));
                form.ShowDialog();
            }
        }

        private void btZpet_Click(object sender, EventArgs e)
        {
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
        private System.Windows.Forms.Label lbTyp;
        private System.Windows.Forms.ComboBox cbTyp;
        private System.Windows.Forms.Label lbSerial;
        private System.Windows.Forms.TextBox tbSerial;
        private System.Windows.Forms.Button btZapsat;
        private System.Windows.Forms.Button btZpet;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTyp = new System.Windows.Forms.Label();
            this.cbTyp = new System.Windows.Forms.ComboBox();
            this.lbSerial = new System.Windows.Forms.Label();
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.btZapsat = new System.Windows.Forms.Button();
            this.btZpet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbTyp
            // 
            this.lbTyp.AutoSize = true;
            this.lbTyp.Location = new System.Drawing.Point(12, 16);
            this.lbTyp.Name = "lbTyp";
            this.lbTyp.TabIndex = 0;
            // 
            // cbTyp
            // 
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Location = new System.Drawing.Point(120, 13);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(120, 21);
            this.cbTyp.TabIndex = 1;
            // 
            // lbSerial
            // 
            this.lbSerial.AutoSize = true;
            this.lbSerial.Location = new System.Drawing.Point(12, 45);
            this.lbSerial.Name = "lbSerial";
            this.lbSerial.TabIndex = 2;
            // 
            // tbSerial
            // 
            this.tbSerial.Location = new System.Drawing.Point(120, 42);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.Size = new System.Drawing.Size(120, 20);
            this.tbSerial.TabIndex = 3;
            // 
            // btZapsat
            // 
            this.btZapsat.Location = new System.Drawing.Point(255, 12);
            this.btZapsat.Name = "btZapsat";
            this.btZapsat.Size = new System.Drawing.Size(75, 23);
            this.btZapsat.TabIndex = 4;
            this.btZapsat.UseVisualStyleBackColor = true;
            this.btZapsat.Click += new System.EventHandler(this.btZapsat_Click);
            // 
            // btZpet
            // 
            this.btZpet.Location = new System.Drawing.Point(255, 41);
            this.btZpet.Name = "btZpet";
            this.btZpet.Size = new System.Drawing.Size(75, 23);
            this.btZpet.TabIndex = 5;
            this.btZpet.UseVisualStyleBackColor = true;
            this.btZpet.Click += new System.EventHandler(this.btZpet_Click);
            // 
            // FormUSB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 76);
            this.ControlBox = false;
            this.Controls.Add(this.lbTyp);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.lbSerial);
            this.Controls.Add(this.tbSerial);
            this.Controls.Add(this.btZapsat);
            this.Controls.Add(this.btZpet);
            this.Name = "FormUSB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení USB adaptéru";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
