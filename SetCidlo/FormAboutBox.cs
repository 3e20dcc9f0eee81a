/*
 * Shows a small fixed dialog with the program title and one OK button. Its captions come partly
 * from a Lang instance and partly from Program.Texty, and it hands nothing back to the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SetCidlo
{
    /// <summary>
    /// Okno O aplikaci: název programu s číslem sestavení
    /// </summary>
    public class FormAboutBox : System.Windows.Forms.Form
    {
        Lang Texty;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormAboutBox()
        {
            // InitializeComponent must run first because it creates lbNazev and btOK; setting
            // their texts before it would hit null fields.
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("MenuOAplikaci");
            this.lbNazev.Text = Program.Texty("HlNadpisOkna");
            this.btOK.Text = Texty.Text("BtnOK");
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so a modal ShowDialog ends with Cancel.
            this.Close();
        }

        /// <summary>
        /// Metoda na úklid
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbNazev;
        private System.Windows.Forms.Button btOK;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbNazev = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbNazev
            // 
            this.lbNazev.Location = new System.Drawing.Point(12, 12);
            this.lbNazev.Name = "lbNazev";
            this.lbNazev.Size = new System.Drawing.Size(300, 40);
            this.lbNazev.TabIndex = 0;
            this.lbNazev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(124, 60);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FormAboutBox
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 95);
            this.Controls.Add(this.lbNazev);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
