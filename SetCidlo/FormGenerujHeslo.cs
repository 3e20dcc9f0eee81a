/*
 * Lets an administrator pick a day and produce the temporary password for it, with or without
 * permission to change the password. DocasneHeslo is static and shared: FormHeslo calls it with
 * today's date to check a typed password. Both sides therefore derive the same value from the date
 * alone, and nothing is stored.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SetCidlo
{
    /// <summary>
    /// Formulář pro vytvoření dočasného hesla na zvolený den
    /// </summary>
    public class FormGenerujHeslo : System.Windows.Forms.Form
    {
        Lang Texty;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormGenerujHeslo()
        {
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("DocasHesloNadpis");
            this.lbDatum.Text = Texty.Text("HesloPatiNaDen");
            this.chbZmena.Text = Texty.Text("HesloPovoliZmenu");
            this.lbHeslo.Text = Texty.Text("HesloGenerovane");
            this.btGeneruj.Text = Texty.Text("BtnGeneruj");
            this.btZpet.Text = Texty.Text("BtnZpet");
        }

        /// <summary>
        /// Dočasné heslo platí jen v den, pro který bylo vytvořeno; druhý parametr určuje, zda
        /// s ním lze změnit heslo.
        /// </summary>
        public static string DocasneHeslo(DateTime Datum, bool PovolitZmenu)
        {
            // The day is written as eight digits, year then month then day, with Z appended when a
            // change is allowed. That text is hashed by Program.HashHesla and cut to its first 8
            // characters. The two variants give different passwords for the same day, and the hash
            // must be at least 8 characters long or Substring throws.
            return Program.HashHesla(Datum.ToString("yyyyMMdd") + (PovolitZmenu ? "Z" : "")).Substring(0, 8);
        }

        private void btGeneruj_Click(object sender, EventArgs e)
        {
            // Only the calendar day of the picker value enters the format, so its time part cannot
            // change the result.
            this.tbHeslo.Text = DocasneHeslo(dtDatum.Value.Date, chbZmena.Checked);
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
        private System.Windows.Forms.Label lbDatum;
        private System.Windows.Forms.DateTimePicker dtDatum;
        private System.Windows.Forms.CheckBox chbZmena;
        private System.Windows.Forms.Label lbHeslo;
        private System.Windows.Forms.TextBox tbHeslo;
        private System.Windows.Forms.Button btGeneruj;
        private System.Windows.Forms.Button btZpet;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDatum = new System.Windows.Forms.Label();
            this.dtDatum = new System.Windows.Forms.DateTimePicker();
            this.chbZmena = new System.Windows.Forms.CheckBox();
            this.lbHeslo = new System.Windows.Forms.Label();
            this.tbHeslo = new System.Windows.Forms.TextBox();
            this.btGeneruj = new System.Windows.Forms.Button();
            this.btZpet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbDatum
            // 
            this.lbDatum.AutoSize = true;
            this.lbDatum.Location = new System.Drawing.Point(12, 16);
            this.lbDatum.Name = "lbDatum";
            this.lbDatum.TabIndex = 0;
            // 
            // dtDatum
            // 
            this.dtDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDatum.Location = new System.Drawing.Point(140, 12);
            this.dtDatum.Name = "dtDatum";
            this.dtDatum.Size = new System.Drawing.Size(110, 20);
            this.dtDatum.TabIndex = 1;
            // 
            // chbZmena
            // 
            this.chbZmena.AutoSize = true;
            this.chbZmena.Location = new System.Drawing.Point(12, 42);
            this.chbZmena.Name = "chbZmena";
            this.chbZmena.TabIndex = 2;
            this.chbZmena.UseVisualStyleBackColor = true;
            // 
            // lbHeslo
            // 
            this.lbHeslo.AutoSize = true;
            this.lbHeslo.Location = new System.Drawing.Point(12, 72);
            this.lbHeslo.Name = "lbHeslo";
            this.lbHeslo.TabIndex = 3;
            // 
            // tbHeslo
            // 
            this.tbHeslo.Location = new System.Drawing.Point(140, 68);
            this.tbHeslo.Name = "tbHeslo";
            this.tbHeslo.ReadOnly = true;
            this.tbHeslo.Size = new System.Drawing.Size(110, 20);
            this.tbHeslo.TabIndex = 4;
            // 
            // btGeneruj
            // 
            this.btGeneruj.Location = new System.Drawing.Point(270, 11);
            this.btGeneruj.Name = "btGeneruj";
            this.btGeneruj.Size = new System.Drawing.Size(75, 23);
            this.btGeneruj.TabIndex = 5;
            this.btGeneruj.UseVisualStyleBackColor = true;
            this.btGeneruj.Click += new System.EventHandler(this.btGeneruj_Click);
            // 
            // btZpet
            // 
            this.btZpet.Location = new System.Drawing.Point(270, 67);
            this.btZpet.Name = "btZpet";
            this.btZpet.Size = new System.Drawing.Size(75, 23);
            this.btZpet.TabIndex = 6;
            this.btZpet.UseVisualStyleBackColor = true;
            this.btZpet.Click += new System.EventHandler(this.btZpet_Click);
            // 
            // FormGenerujHeslo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 104);
            this.ControlBox = false;
            this.Controls.Add(this.lbDatum);
            this.Controls.Add(this.dtDatum);
            this.Controls.Add(this.chbZmena);
            this.Controls.Add(this.lbHeslo);
            this.Controls.Add(this.tbHeslo);
            this.Controls.Add(this.btGeneruj);
            this.Controls.Add(this.btZpet);
            this.Name = "FormGenerujHeslo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
