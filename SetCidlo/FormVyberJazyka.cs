/*
 * Lets the user choose the application language from a drop-down list and saves the choice. The
 * constructor fills the list with seven LanguageItem entries, each pairing a localized language
 * name with a culture code, and preselects the entry matching Program.JazykAplikace. OK writes the
 * selected code back to Program.JazykAplikace and saves the configuration. Cancel closes the form
 * without changing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using FTD2XX_NET;

namespace SetCidlo
{
    /// <summary>
    /// Formulář pro výběr jazyka
    /// </summary>
    public class FormVyberJazyka : System.Windows.Forms.Form
    {
        Lang Texty;
        private ComboBox cbJazyk;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormVyberJazyka()
        {
            // Runs first so that cbJazyk and the buttons exist before captions and items are
            // assigned.
            InitializeComponent();
            Texty = new Lang();
            this.Text = Texty.Text("MenuVyberJazyka");
            this.btCancel.Text = Texty.Text("BtnZavrit");
            this.btOK.Text = Texty.Text("BtnOK");
            // Index of the entry to preselect. It stays 0, which is Czech, when the current
            // language matches none of the seven codes.
            int j = 0;

            // The j values assume this exact Add order. Inserting or reordering an entry means
            // renumbering every j assignment below it.
            LanguageItem item = new LanguageItem();
            item.Text = Texty.Text("Lang1");
            item.Value = "cs-CZ";
            if (Program.JazykAplikace == "cs-CZ") { j = 0; }
            this.cbJazyk.Items.Add(item);

            LanguageItem item2 = new LanguageItem();
            item2.Text = Texty.Text("Lang2");
            item2.Value = "en-US";
            if (Program.JazykAplikace == "en-US") { j = 1; }
            this.cbJazyk.Items.Add(item2);

            LanguageItem item3 = new LanguageItem();
            item3.Text = Texty.Text("Lang3");
            item3.Value = "ru-RU";
            if (Program.JazykAplikace == "ru-RU") { j = 2; }
            this.cbJazyk.Items.Add(item3);

            LanguageItem item4 = new LanguageItem();
            item4.Text = Texty.Text("Lang4");
            item4.Value = "it-IT";
            if (Program.JazykAplikace == "it-IT") { j = 3; }
            this.cbJazyk.Items.Add(item4);

            LanguageItem item5 = new LanguageItem();
            // The text keys do not follow list order here (Lang6, Lang7, Lang5), so each key stays
            // paired with its culture code rather than with its position.
            item5.Text = Texty.Text("Lang6");
            item5.Value = "fr-FR";
            if (Program.JazykAplikace == "fr-FR") { j = 4; }
            this.cbJazyk.Items.Add(item5);

            LanguageItem item6 = new LanguageItem();
            item6.Text = Texty.Text("Lang7");
            item6.Value = "de-DE";
            if (Program.JazykAplikace == "de-DE") { j = 5; }
            this.cbJazyk.Items.Add(item6);

            LanguageItem item7 = new LanguageItem();
            item7.Text = Texty.Text("Lang5");
            item7.Value = "hu-HU";
            if (Program.JazykAplikace == "hu-HU") { j = 6; }
            this.cbJazyk.Items.Add(item7);

            // Set after all items are added. With j fixed to 0..6, a selection always exists when
            // OK is pressed.
            this.cbJazyk.SelectedIndex = j;
        }

        /// <summary>
        /// Pomocná metoda pro výběr jazyka
        /// </summary>
        public class LanguageItem
        {
            public string Text { get; set; }
            public object Value { get; set; }
            /// <summary>
            /// The ComboBox calls ToString for display, so the localized name is shown while Value
            /// holds the culture code.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Wired to the Load event but does nothing. All setup happens in the constructor.
        /// </summary>
        private void Jazyk_Load(object sender, EventArgs e)
        {
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // The DropDownList style and the preselection in the constructor mean SelectedItem is
            // a LanguageItem here.
            LanguageItem x = (LanguageItem)cbJazyk.SelectedItem;
            Program.JazykAplikace = x.Value.ToString();
            // Called after the assignment so that the saved configuration contains the newly
            // chosen code.
            Program.UlozKonfiguraci();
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
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbJazyk = new System.Windows.Forms.ComboBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.cbJazyk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJazyk.FormattingEnabled = true;
            this.cbJazyk.Location = new System.Drawing.Point(13, 13);
            this.cbJazyk.Name = "cbJazyk";
            this.cbJazyk.Size = new System.Drawing.Size(111, 21);
            this.cbJazyk.TabIndex = 0;

            this.btOK.Location = new System.Drawing.Point(130, 13);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);

            this.btCancel.Location = new System.Drawing.Point(130, 42);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Zpět";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(219, 77);
            this.ControlBox = false;
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.cbJazyk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Jazyk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Výběr jazyka";
            this.Load += new System.EventHandler(this.Jazyk_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
