using System;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FTD2XX_NET;

namespace SetCidlo
{
    /// <summary>
    /// Zápis nastavení do čidla za zvoleným USB adaptérem. Formulář se zobrazuje znovu pro každý
    /// adaptér, proto zápis začíná při každém zobrazení.
    /// </summary>
    public class FormZapisDat : System.Windows.Forms.Form
    {
        Lang Texty;
        public byte[] DataOdeslat;
        public string SN;
        byte TypCidla;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="typCidla">Číslo typu čidla, podle něj se pozná délka rozložení</param>
        public FormZapisDat(byte typCidla)
        {
            TypCidla = typCidla;
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("InfoZapisDatNadpis");
            this.lbInfo.Text = Texty.Text("InfoProbihaKomnikace");
        }

        private void FormZapisDat_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.BeginInvoke(new MethodInvoker(Zapis));
            }
        }

        /// <summary>
        /// Bajty 0 až 6 rovné 0xFF jsou jen výplň (PripravDataM673, M673B, M152xB) a posílá se od
        /// bajtu 7; jinak (PripravDataM152x) odpovídá bajt 0 adrese 7. Posílá se jen to, co
        /// rozložení plní: M152x adresy 7 až 38, M673 7 až 47, M673B a M152xB 7 až 60.
        /// </summary>
        private void Zapis()
        {
            this.Refresh();
            bool zapsano = false;
            FTDI zarizeni = FormCteniDat.Otevri(SN);
            if (zarizeni != null)
            {
                int od = DataOdeslat.Take(7).All(b => b == 0xFF) ? 7 : 0;
                int pocet = od == 0 ? 32 : (TypCidla == (byte)Program.KodTypuCidla.M673 ? 41 : 54);
                byte[] ramec = new byte[4 + pocet];
                byte[] odpoved = new byte[1];
                uint bw = 0, br = 0;
                zarizeni.Write(new byte[] { 46, 87, 65, 7, 0 }, 5, ref bw);
                zarizeni.Read(odpoved, 1, ref br);
                ramec[0] = 46;
                ramec[1] = 87;
                ramec[2] = 66;
                ramec[3] = (byte)pocet;
                Array.Copy(DataOdeslat, od, ramec, 4, pocet);
                zarizeni.Write(ramec, ramec.Length, ref bw);
                odpoved[0] = 0;
                zarizeni.Read(odpoved, 1, ref br);
                zapsano = odpoved[0] == 13;
                zarizeni.Close();
            }
            FormDialog form = new FormDialog(Texty.Text(zapsano ? "InfoDataBylaZapsanaText" : "ChybaZapisu"), Texty.Text("InfoZapisDatNadpis"), Texty.Text("BtnOK"));
            form.ShowDialog();
            this.DialogResult = zapsano ? DialogResult.OK : DialogResult.Abort;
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
            // FormZapisDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 64);
            this.ControlBox = false;
            this.Controls.Add(this.lbInfo);
            this.Name = "FormZapisDat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.VisibleChanged += new System.EventHandler(this.FormZapisDat_VisibleChanged);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
