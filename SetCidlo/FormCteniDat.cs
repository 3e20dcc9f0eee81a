/*
 * Reads two 64-byte blocks of sensor memory through an FTDI USB serial adapter chosen by serial
 * number, and hands them back in public fields. The owner sets SN and shows the form modally. On
 * Shown, Otevri opens the port through Pripoj and wakes the sensor, Precti reads each block, the
 * port is closed, and the dialog ends with OK or Cancel. Data, Data2 and nacteno mean something
 * only after an OK result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using FTD2XX_NET;

namespace SetCidlo
{
    /// <summary>
    /// Čtení paměti čidla (2 x 64 bajtů, od adresy 0 a od adresy 48) přes zvolený USB adaptér
    /// </summary>
    public class FormCteniDat : System.Windows.Forms.Form
    {
        Lang Texty;
        /// <summary>
        /// Serial number of the adapter; it must be set before the form is shown, because the Shown
        /// handler opens the device with it.
        /// </summary>
        public string SN;
        public bool nacteno = false;
        public byte[] Data = new byte[64];
        public byte[] Data2 = new byte[64];

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormCteniDat()
        {
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("NadpisKomunikace");
            this.lbInfo.Text = Texty.Text("InfoProbihaKomnikace");
        }

        /// <summary>
        /// Otevře adaptér (9600 Bd, 8N1, bez řízení toku); null, když se neotevře.
        /// </summary>
        public static FTDI Pripoj(string SN)
        {
            FTDI myFtdiDevice = new FTDI();
            if (myFtdiDevice.OpenBySerialNumber(SN) != FTDI.FT_STATUS.FT_OK)
            {
                return null;
            }
            // Read and write timeouts are 75 ms each, so a Read that gets no reply returns after
            // that wait with fewer bytes than asked instead of blocking.
            myFtdiDevice.SetTimeouts(75, 75);
            myFtdiDevice.SetBaudRate(9600);
            myFtdiDevice.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0, 0);
            myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
            myFtdiDevice.SetLatency(1);
            return myFtdiDevice;
        }

        /// <summary>
        /// Otevře adaptér a probudí čidlo: '.' až 50krát, dokud neodpoví '?'. Vrací null, když se
        /// adaptér neotevře nebo čidlo neodpoví.
        /// </summary>
        public static FTDI Otevri(string SN)
        {
            FTDI myFtdiDevice = Pripoj(SN);
            if (myFtdiDevice == null)
            {
                return null;
            }
            byte[] odpoved = new byte[1];
            uint bw = 0, br = 0;
            // With no answer the worst case is 50 rounds of a 5 ms sleep plus a 75 ms read
            // timeout, about 4 seconds, all spent on the caller's thread.
            for (int i = 0; i < 50; i++)
            {
                myFtdiDevice.Write(".", 1, ref bw);
                Thread.Sleep(5);
                myFtdiDevice.Read(odpoved, 1, ref br);
                if (br == 1 && odpoved[0] == 63)
                {
                    return myFtdiDevice;
                }
            }
            // The device is closed here only on failure; on success the caller owns the open
            // device and must close it.
            myFtdiDevice.Close();
            return null;
        }

        /// <summary>
        /// Nastaví adresu (".WA") a přečte 64 bajtů (".RB") do pole
        /// </summary>
        private static bool Precti(FTDI zarizeni, byte adresa, byte[] pole)
        {
            uint bw = 0, br = 0;
            zarizeni.Write(new byte[] { 46, 87, 65, adresa, 0 }, 5, ref bw);
            // The one-byte reply lands in pole[0] and is overwritten by the 64-byte read below.
            // Its count in br is replaced too, so only the block read decides the return value.
            zarizeni.Read(pole, 1, ref br);
            zarizeni.Write(new byte[] { 46, 82, 66, 64 }, 4, ref bw);
            zarizeni.Read(pole, 64, ref br);
            return br == 64;
        }

        private void FormCteniDat_Shown(object sender, EventArgs e)
        {
            // Shown runs on the UI thread and the I/O below blocks it, so Refresh paints the info
            // label before communication starts.
            this.Refresh();
            FTDI zarizeni = Otevri(SN);
            if (zarizeni != null)
            {
                // The && skips the second block when the first fails, which leaves Data2 unread
                // and nacteno false.
                nacteno = Precti(zarizeni, 0, Data) && Precti(zarizeni, 48, Data2);
                zarizeni.Close();
            }
            if (nacteno)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                FormDialog form = new FormDialog(Texty.Text("ChybaKom"), Texty.Text("ChybaKomNadpis"), Texty.Text("BtnOK"));
                form.ShowDialog();
                this.DialogResult = DialogResult.Cancel;
            }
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
        private System.Windows.Forms.Label lbInfo;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.Location = new System.Drawing.Point(12, 12);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(260, 40);
            this.lbInfo.TabIndex = 0;
            this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormCteniDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 64);
            this.ControlBox = false;
            this.Controls.Add(this.lbInfo);
            this.Name = "FormCteniDat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FormCteniDat_Shown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
