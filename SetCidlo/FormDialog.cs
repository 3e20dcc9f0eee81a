/*
 * Modal message window whose title, message and button text are all passed in by the caller. The
 * other forms use it for error messages and wait on ShowDialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SetCidlo
{
    /// <summary>
    /// Formulář se zprávou a jedním tlačítkem
    /// </summary>
    public class FormDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="text">Zpráva</param>
        /// <param name="nadpis">Nadpis okna</param>
        /// <param name="tlacitko">Text tlačítka</param>
        public FormDialog(string text, string nadpis, string tlacitko)
        {
            InitializeComponent();
            // Texts can be assigned only after InitializeComponent has created the label and the
            // button.
            this.lbZprava.Text = text;
            this.Text = nadpis;
            this.btOK.Text = tlacitko;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // DialogResult is set explicitly so that ShowDialog returns OK. With ControlBox off
            // and btOK as AcceptButton, clicking the button or pressing Enter is the normal way to
            // close the window.
            this.DialogResult = DialogResult.OK;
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
        private System.Windows.Forms.Label lbZprava;
        private System.Windows.Forms.Button btOK;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbZprava = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbZprava
            // 
            this.lbZprava.Location = new System.Drawing.Point(12, 12);
            this.lbZprava.Name = "lbZprava";
            this.lbZprava.Size = new System.Drawing.Size(320, 60);
            this.lbZprava.TabIndex = 0;
            this.lbZprava.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(135, 80);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FormDialog
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 115);
            this.ControlBox = false;
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbZprava);
            this.Name = "FormDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
