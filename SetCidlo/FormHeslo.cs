/*
 * Login window that sets the static Program.TypUzivatele and Program.TypHesla, and sometimes
 * Program.ZmenaHesla, then closes with OK; the caller reads those fields afterwards. Cancel from
 * btKonec means the user quit. A typed password is checked against the stored supervisor hash,
 * then the stored user hash, then the two temporary passwords for today from FormGenerujHeslo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SetCidlo
{
    /// <summary>
    /// Přihlášení: heslo uživatele, supervisora, dočasné heslo, nebo vstup bez hesla
    /// </summary>
    public class FormHeslo : System.Windows.Forms.Form
    {
        Lang Texty;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormHeslo()
        {
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("NadpisPrihlaseni");
            this.lbHeslo.Text = Texty.Text("txtHeslo");
            this.btOK.Text = Texty.Text("BtnOK");
            this.btBezHesla.Text = Texty.Text("btBezHesla");
            this.btKonec.Text = Texty.Text("btKonec");
        }

        /// <summary>
        /// Tlačítko OK: prázdný uložený hash neplatí pro žádné heslo
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            string heslo = tbHeslo.Text;
            // Computed once at the start because it both admits the user in the temporary branch
            // and decides whether that login may change the password.
            bool docasneSeZmenou = heslo == FormGenerujHeslo.DocasneHeslo(DateTime.Today, true);
            // Order matters: the supervisor check runs first and prefixes SU before hashing. The
            // same text can therefore match both stored hashes, and the supervisor role then wins.
            // This branch leaves ZmenaHesla unchanged.
            if (Program.HashHeslo2 != "" && Program.HashHesla("SU" + heslo) == Program.HashHeslo2)
            {
                Program.TypUzivatele = Program.UzivatelTyp.Supervisor;
                Program.TypHesla = Program.HesloTyp.Platne;
            }
            else if (Program.HashHeslo != "" && Program.HashHesla(heslo) == Program.HashHeslo)
            {
                Program.TypUzivatele = Program.UzivatelTyp.Admin;
                Program.TypHesla = Program.HesloTyp.Platne;
                Program.ZmenaHesla = true;
            }
            else if (docasneSeZmenou || heslo == FormGenerujHeslo.DocasneHeslo(DateTime.Today, false))
            {
                Program.TypUzivatele = Program.UzivatelTyp.Admin;
                Program.TypHesla = Program.HesloTyp.Docasne;
                Program.ZmenaHesla = docasneSeZmenou;
            }
            else
            {
                // After a wrong password the form stays open for another try, because returning
                // here skips setting DialogResult.
                FormDialog f = new FormDialog(Texty.Text("ChybaHeslo"), Texty.Text("NadpisPrihlaseni"), Texty.Text("BtnOK"));
                f.ShowDialog();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btBezHesla_Click(object sender, EventArgs e)
        {
            // Entry without a password grants the Uzivatel role and leaves ZmenaHesla as it was.
            Program.TypUzivatele = Program.UzivatelTyp.Uzivatel;
            Program.TypHesla = Program.HesloTyp.BezHesla;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btKonec_Click(object sender, EventArgs e)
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
        private System.Windows.Forms.Label lbHeslo;
        private System.Windows.Forms.TextBox tbHeslo;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btBezHesla;
        private System.Windows.Forms.Button btKonec;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbHeslo = new System.Windows.Forms.Label();
            this.tbHeslo = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btBezHesla = new System.Windows.Forms.Button();
            this.btKonec = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbHeslo
            // 
            this.lbHeslo.AutoSize = true;
            this.lbHeslo.Location = new System.Drawing.Point(12, 17);
            this.lbHeslo.Name = "lbHeslo";
            this.lbHeslo.TabIndex = 0;
            // 
            // tbHeslo
            // 
            this.tbHeslo.Location = new System.Drawing.Point(100, 14);
            this.tbHeslo.Name = "tbHeslo";
            this.tbHeslo.Size = new System.Drawing.Size(150, 20);
            this.tbHeslo.TabIndex = 1;
            this.tbHeslo.UseSystemPasswordChar = true;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(12, 48);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 2;
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btBezHesla
            // 
            this.btBezHesla.Location = new System.Drawing.Point(93, 48);
            this.btBezHesla.Name = "btBezHesla";
            this.btBezHesla.Size = new System.Drawing.Size(95, 23);
            this.btBezHesla.TabIndex = 3;
            this.btBezHesla.UseVisualStyleBackColor = true;
            this.btBezHesla.Click += new System.EventHandler(this.btBezHesla_Click);
            // 
            // btKonec
            // 
            this.btKonec.Location = new System.Drawing.Point(194, 48);
            this.btKonec.Name = "btKonec";
            this.btKonec.Size = new System.Drawing.Size(75, 23);
            this.btKonec.TabIndex = 4;
            this.btKonec.UseVisualStyleBackColor = true;
            this.btKonec.Click += new System.EventHandler(this.btKonec_Click);
            // 
            // FormHeslo
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 84);
            this.ControlBox = false;
            this.Controls.Add(this.lbHeslo);
            this.Controls.Add(this.tbHeslo);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btBezHesla);
            this.Controls.Add(this.btKonec);
            this.Name = "FormHeslo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
