/*
 * Lets the user change the application password in a modal dialog. The constructor sets the
 * localized captions through Lang and, for a temporary password, disables the old-password field.
 * btOK_Click first checks the old password against the stored hash. It then requires the new entry
 * to match its repeat and to have at least six characters, stores the new hash in HashHeslo or
 * HashHeslo2 depending on the user type, and saves the configuration through Program. Each outcome
 * is reported in a FormDialog, and only a successful change closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace SetCidlo
{
    /// <summary>
    /// Formulář pro změnu hesla
    /// </summary>
    public class FormZmenaHesla : System.Windows.Forms.Form
    {
        /// <summary>
        /// Texty supplies every caption set in the constructor and every message shown by
        /// btOK_Click.
        /// </summary>
        Lang Texty;
        private System.ComponentModel.IContainer components;
        private Label lbPuvHeslo;
        private Label lbNoveHeslo;
        private Label lbOpakujHeslo;
        private TextBox tbPuvodni;
        private TextBox tbNove;
        private TextBox tbOpakuj;
        private Button btOK;
        private Button btZpet;
        private GroupBox grpHeslo;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormZmenaHesla()
        {
            // InitializeComponent has to run first because the following lines overwrite the
            // designer captions of the controls it creates.
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("MenuZmenaHesla");
            this.btOK.Text = Texty.Text("BtnOK");
            this.btZpet.Text = Texty.Text("BtnZpet");
            this.lbPuvHeslo.Text = Texty.Text("LabelPuvodniHeslo");
            this.lbNoveHeslo.Text = Texty.Text("LabelNoveHeslo");
            this.lbOpakujHeslo.Text = Texty.Text("LabelOpakujHeslo");

            // With a Docasne password, the old password is not checked in btOK_Click, so its
            // field is disabled.
            if (Program.TypHesla == Program.HesloTyp.Docasne)
            {
                this.tbPuvodni.Enabled = false;
            }
        }

        /// <summary>
        /// Tlačítko zpět
        /// </summary>
        private void btZpet_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel.
            this.Close();
        }

        /// <summary>
        /// Tlačítko OK
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // With HesloTyp.Docasne the old password is skipped. Otherwise its hash must equal
            // HashHeslo, for a supervisor HashHeslo2 hashed with the "SU" prefix.
            if ((Program.TypHesla == Program.HesloTyp.Docasne) || (Program.TypUzivatele == Program.UzivatelTyp.Supervisor ? Program.HashHeslo2 == Program.HashHesla("SU" + tbPuvodni.Text) : Program.HashHeslo == Program.HashHesla(tbPuvodni.Text)))
            {
                // Nesouhlasí nové heslo se zadaným kontrolním
                if (tbNove.Text != tbOpakuj.Text)
                {
                    // A mismatch returns before the length check, so only one message appears per
                    // click and nothing is saved. The typed passwords stay in their fields.
                    FormDialog f2 = new FormDialog(Texty.Text("ChybaHeslaNesouhlasi"), Texty.Text("MenuZmenaHesla"), Texty.Text("BtnOK"));
                    f2.ShowDialog();
                    return;
                }

                // Nové heslo nemá dostatečnou délku
                if (tbNove.Text.Length < 6)
                {
                    // Length counts characters. For example, "abc12" has 5 characters and is
                    // rejected, while "abc123" passes. This limit is checked only after the two
                    // entries match.
                    FormDialog f2 = new FormDialog(Texty.Text("ChybaDelkaHesla"), Texty.Text("MenuZmenaHesla"), Texty.Text("BtnOK"));
                    f2.ShowDialog();
                    return;
                }

                if (Program.TypUzivatele == Program.UzivatelTyp.Supervisor)
                {
                    // The "SU" prefix makes the same password give a different hash than a user
                    // password. Any comparison against HashHeslo2 has to hash with the same
                    // prefix.
                    Program.HashHeslo2 = Program.HashHesla("SU" + tbNove.Text);
                }
                else
                {
                    // Only the hash of the new password is stored, and it goes to HashHeslo for
                    // every user type other than Supervisor.
                    Program.HashHeslo = Program.HashHesla(tbNove.Text);
                }
                // The configuration is saved before the confirmation is shown.
                Program.UlozKonfiguraci();
                FormDialog f3 = new FormDialog(Texty.Text("InfoHesloByloZmeneno"), Texty.Text("MenuZmenaHesla"), Texty.Text("BtnOK"));
                f3.ShowDialog();
                // DialogResult is not set here, so ShowDialog returns Cancel even after a
                // successful change, the same as with the back button.
                this.Close();
            }
            else
            {
                // The form stays open so the old password can be entered again.
                FormDialog f3 = new FormDialog(Texty.Text("ChybaStareHeslo"), Texty.Text("MenuZmenaHesla"), Texty.Text("BtnOK"));
                f3.ShowDialog();
            }
        }

        /// <summary>
        /// Úklidová metoda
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
        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPuvHeslo = new System.Windows.Forms.Label();
            this.lbNoveHeslo = new System.Windows.Forms.Label();
            this.lbOpakujHeslo = new System.Windows.Forms.Label();
            this.tbPuvodni = new System.Windows.Forms.TextBox();
            this.tbNove = new System.Windows.Forms.TextBox();
            this.tbOpakuj = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btZpet = new System.Windows.Forms.Button();
            this.grpHeslo = new System.Windows.Forms.GroupBox();
            this.grpHeslo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPuvHeslo
            // 
            this.lbPuvHeslo.AutoSize = true;
            this.lbPuvHeslo.Location = new System.Drawing.Point(6, 16);
            this.lbPuvHeslo.Name = "lbPuvHeslo";
            this.lbPuvHeslo.Size = new System.Drawing.Size(109, 13);
            this.lbPuvHeslo.TabIndex = 0;
            this.lbPuvHeslo.Text = "Ancien mot de passe:";
            // 
            // lbNoveHeslo
            // 
            this.lbNoveHeslo.AutoSize = true;
            this.lbNoveHeslo.Location = new System.Drawing.Point(6, 43);
            this.lbNoveHeslo.Name = "lbNoveHeslo";
            this.lbNoveHeslo.Size = new System.Drawing.Size(120, 13);
            this.lbNoveHeslo.TabIndex = 1;
            this.lbNoveHeslo.Text = "Nouveau mot de passe:";
            // 
            // lbOpakujHeslo
            // 
            this.lbOpakujHeslo.AutoSize = true;
            this.lbOpakujHeslo.Location = new System.Drawing.Point(6, 68);
            this.lbOpakujHeslo.Name = "lbOpakujHeslo";
            this.lbOpakujHeslo.Size = new System.Drawing.Size(114, 13);
            this.lbOpakujHeslo.TabIndex = 2;
            this.lbOpakujHeslo.Text = "Répéter mot de passe:";
            // 
            // tbPuvodni
            // 
            this.tbPuvodni.Location = new System.Drawing.Point(131, 13);
            this.tbPuvodni.Name = "tbPuvodni";
            this.tbPuvodni.Size = new System.Drawing.Size(100, 20);
            this.tbPuvodni.TabIndex = 3;
            this.tbPuvodni.UseSystemPasswordChar = true;
            // 
            // tbNove
            // 
            this.tbNove.Location = new System.Drawing.Point(132, 40);
            this.tbNove.Name = "tbNove";
            this.tbNove.Size = new System.Drawing.Size(100, 20);
            this.tbNove.TabIndex = 4;
            this.tbNove.UseSystemPasswordChar = true;
            // 
            // tbOpakuj
            // 
            this.tbOpakuj.Location = new System.Drawing.Point(131, 66);
            this.tbOpakuj.Name = "tbOpakuj";
            this.tbOpakuj.Size = new System.Drawing.Size(100, 20);
            this.tbOpakuj.TabIndex = 5;
            this.tbOpakuj.UseSystemPasswordChar = true;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(261, 18);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 6;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btZpet
            // 
            this.btZpet.Location = new System.Drawing.Point(261, 49);
            this.btZpet.Name = "btZpet";
            this.btZpet.Size = new System.Drawing.Size(75, 23);
            this.btZpet.TabIndex = 7;
            this.btZpet.Text = "Annuler";
            this.btZpet.UseVisualStyleBackColor = true;
            this.btZpet.Click += new System.EventHandler(this.btZpet_Click);
            // 
            // grpHeslo
            // 
            this.grpHeslo.Controls.Add(this.lbPuvHeslo);
            this.grpHeslo.Controls.Add(this.lbNoveHeslo);
            this.grpHeslo.Controls.Add(this.tbPuvodni);
            this.grpHeslo.Controls.Add(this.lbOpakujHeslo);
            this.grpHeslo.Controls.Add(this.tbOpakuj);
            this.grpHeslo.Controls.Add(this.tbNove);
            this.grpHeslo.Location = new System.Drawing.Point(12, 12);
            this.grpHeslo.Name = "grpHeslo";
            this.grpHeslo.Size = new System.Drawing.Size(237, 99);
            this.grpHeslo.TabIndex = 8;
            this.grpHeslo.TabStop = false;
            // 
            // FormZmenaHesla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 126);
            this.ControlBox = false;
            this.Controls.Add(this.grpHeslo);
            this.Controls.Add(this.btZpet);
            this.Controls.Add(this.btOK);
            this.Name = "FormZmenaHesla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Changement mot de passe";
            this.grpHeslo.ResumeLayout(false);
            this.grpHeslo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
