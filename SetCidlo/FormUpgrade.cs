/*
 * Uploads a binary firmware file to a device through its bootloader, block by block, while a
 * progress bar advances. The user picks a file first. btZapsat_Click then selects an adapter,
 * connects through FormCteniDat.Pripoj and drives BootLoader in a fixed order: synchronise,
 * confirm the bootloader, erase, query the block length. Each block is preceded by
 * NastavAdresuFlash for its start address, and the device must answer with a single carriage
 * return before the next one. Any failure stops the loop and the communication error dialog is
 * shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using FTD2XX_NET;

namespace SetCidlo
{
    /// <summary>
    /// Upgrade firmware: binární soubor se po blocích nahraje přes zavaděč (BootLoader)
    /// </summary>
    public class FormUpgrade : System.Windows.Forms.Form
    {
        Lang Texty;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormUpgrade()
        {
            InitializeComponent();
            Texty = new Lang();
            // The title and file label use Program.Texty keys, while the buttons use Lang.
            this.Text = Program.Texty("Form4_00");
            this.lbSoubor.Text = Program.Texty("Form4_01");
            this.btZapsat.Text = Texty.Text("BtnZapsat");
            this.btZpet.Text = Texty.Text("BtnZpet");
        }

        private void btSoubor_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                tbSoubor.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Synchronizace, ověření zavaděče, smazání procesoru a délka bloku; pak každý blok
        /// (poslední doplněný 0xFF) za svou adresou, vše potvrzené "\r"
        /// </summary>
        private void btZapsat_Click(object sender, EventArgs e)
        {
            // A missing path, including an empty text box, returns silently.
            if (!File.Exists(tbSoubor.Text))
            {
                return;
            }
            byte[] firmware = File.ReadAllBytes(tbSoubor.Text);
            UsbSelectDriver USBSel = new UsbSelectDriver();
            if (!USBSel.Select())
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            FTDI Zarizeni = FormCteniDat.Pripoj(USBSel.SN);
            bool OK = Zarizeni != null;
            if (OK)
            {
                BootLoader Zavadec = new BootLoader(Zarizeni);
                // The && chain stops at the first failing step, so the processor is erased only
                // after synchronisation and the bootloader check have passed.
                OK = Zavadec.Synchronizuj() && Zavadec.JeBootloader() && Zavadec.VymazProcesor();
                // DelkaBloku is queried only when the earlier steps succeeded. Otherwise -1 is
                // used, and any length of 0 or less fails, which keeps the loop step positive.
                int delka = OK ? Zavadec.DelkaBloku() : -1;
                OK = delka > 0;
                // An empty file sends no blocks, yet it reports success if the preparation steps
                // passed.
                pbPrubeh.Maximum = firmware.Length;
                // Example: a 1000-byte file with block length 256 gives addresses 0, 256, 512 and
                // 768. The last block carries bytes 768 to 999 plus 24 bytes of 0xFF.
                for (int adresa = 0; OK && adresa < firmware.Length; adresa += delka)
                {
                    byte[] blok = new byte[delka];
                    for (int i = 0; i < delka; i++)
                    {
                        // Bytes past the end of the file are filled with 0xFF so every transfer is
                        // exactly delka bytes long.
                        blok[i] = adresa + i < firmware.Length ? firmware[adresa + i] : (byte)0xFF;
                    }
                    uint bw = 0, br = 0;
                    string odpoved = "";
                    OK = Zavadec.NastavAdresuFlash(adresa);
                    if (OK)
                    {
                        Zarizeni.Write(blok, delka, ref bw);
                        // One character is read as the acknowledgement, and anything other than a
                        // carriage return ends the upload.
                        Zarizeni.Read(out odpoved, 1, ref br);
                        OK = odpoved == "\r";
                    }
                    // Min stops the padded last block from pushing the bar past the file length.
                    // Refresh repaints because this loop keeps the UI thread busy.
                    pbPrubeh.Value = Math.Min(adresa + delka, firmware.Length);
                    this.Refresh();
                }
                // The device is closed after both success and failure once the connection was
                // made.
                Zarizeni.Close();
            }
            this.Cursor = Cursors.Default;
            FormDialog form = OK
                ? new FormDialog(Texty.Text("InfoDataBylaZapsanaText"), this.Text, Texty.Text("BtnOK"))
                : new FormDialog(Texty.Text("ChybaKom"), Texty.Text("ChybaKomNadpis"), Texty.Text("BtnOK"));
            form.ShowDialog();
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
        private System.Windows.Forms.Label lbSoubor;
        private System.Windows.Forms.TextBox tbSoubor;
        private System.Windows.Forms.Button btSoubor;
        private System.Windows.Forms.ProgressBar pbPrubeh;
        private System.Windows.Forms.Button btZapsat;
        private System.Windows.Forms.Button btZpet;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbSoubor = new System.Windows.Forms.Label();
            this.tbSoubor = new System.Windows.Forms.TextBox();
            this.btSoubor = new System.Windows.Forms.Button();
            this.pbPrubeh = new System.Windows.Forms.ProgressBar();
            this.btZapsat = new System.Windows.Forms.Button();
            this.btZpet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSoubor
            // 
            this.lbSoubor.AutoSize = true;
            this.lbSoubor.Location = new System.Drawing.Point(12, 16);
            this.lbSoubor.Name = "lbSoubor";
            this.lbSoubor.TabIndex = 0;
            // 
            // tbSoubor
            // 
            this.tbSoubor.Location = new System.Drawing.Point(80, 13);
            this.tbSoubor.Name = "tbSoubor";
            this.tbSoubor.Size = new System.Drawing.Size(220, 20);
            this.tbSoubor.TabIndex = 1;
            // 
            // btSoubor
            // 
            this.btSoubor.Location = new System.Drawing.Point(306, 12);
            this.btSoubor.Name = "btSoubor";
            this.btSoubor.Size = new System.Drawing.Size(30, 23);
            this.btSoubor.TabIndex = 2;
            this.btSoubor.Text = "...";
            this.btSoubor.UseVisualStyleBackColor = true;
            this.btSoubor.Click += new System.EventHandler(this.btSoubor_Click);
            // 
            // pbPrubeh
            // 
            this.pbPrubeh.Location = new System.Drawing.Point(12, 45);
            this.pbPrubeh.Name = "pbPrubeh";
            this.pbPrubeh.Size = new System.Drawing.Size(324, 20);
            this.pbPrubeh.TabIndex = 3;
            // 
            // btZapsat
            // 
            this.btZapsat.Location = new System.Drawing.Point(180, 76);
            this.btZapsat.Name = "btZapsat";
            this.btZapsat.Size = new System.Drawing.Size(75, 23);
            this.btZapsat.TabIndex = 4;
            this.btZapsat.UseVisualStyleBackColor = true;
            this.btZapsat.Click += new System.EventHandler(this.btZapsat_Click);
            // 
            // btZpet
            // 
            this.btZpet.Location = new System.Drawing.Point(261, 76);
            this.btZpet.Name = "btZpet";
            this.btZpet.Size = new System.Drawing.Size(75, 23);
            this.btZpet.TabIndex = 5;
            this.btZpet.UseVisualStyleBackColor = true;
            this.btZpet.Click += new System.EventHandler(this.btZpet_Click);
            // 
            // FormUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 111);
            this.ControlBox = false;
            this.Controls.Add(this.lbSoubor);
            this.Controls.Add(this.tbSoubor);
            this.Controls.Add(this.btSoubor);
            this.Controls.Add(this.pbPrubeh);
            this.Controls.Add(this.btZapsat);
            this.Controls.Add(this.btZpet);
            this.Name = "FormUpgrade";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
