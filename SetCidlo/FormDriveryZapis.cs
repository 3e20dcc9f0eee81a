/*
 * Shows the connected FTDI USB devices whose description is "IRS01" or matches the sensor type
 * name given to the constructor, as a checked list from which the user picks devices for a batch
 * write. The constructor resolves the filter name, then sets up the controls and localized
 * captions. The device list is filled only when the form loads. OK and Cancel set DialogResult and
 * close the form, and the caller then reads the checked entries from the public lstDrivery.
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
    /// Formulář pro zápis výrobního čísla
    /// </summary>
    public class FormDriveryZapis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Source of the localized captions and of the serial-number abbreviation used in the list
        /// entries.
        /// </summary>
        Lang Texty;
        /// <summary>
        /// Stays empty with the parameterless constructor, so the list then shows "IRS01" devices
        /// plus any device whose description is empty.
        /// </summary>
        protected string filtrTypCidla = "";


        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormDriveryZapis()
        {
            inicializace();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="filtr">Číslo typu čidla (nastavení filtru)</param>
        public FormDriveryZapis(Byte filtr)
        {
            // The type name is resolved before initialization, but it is only read later in
            // FormDriveryZapis_Load.
            filtrTypCidla = Program.NazevCidla(filtr);
            inicializace();
        }

        /// <summary>
        /// Lokální inicializace
        /// </summary>
        private void inicializace()
        {
            Texty = new Lang();
            InitializeComponent();
            // Captions are set after InitializeComponent because the buttons only exist from that
            // point, and this replaces the designer placeholder texts.
            this.Text = Texty.Text("VyberDriverZapisNadpis");
            this.btOK.Text = Texty.Text("BtnZapsat");
            this.btCancel.Text = Texty.Text("BtnZpet");
        }

        /// <summary>
        /// Při načítaní formuláře načte čidla a zařazní do seznamu
        /// </summary>
        private void FormDriveryZapis_Load(object sender, EventArgs e)
        {
            uint ftdi_pocet = 0;
            FTDI myFtdiDevice = new FTDI();
            FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
            // The device count is returned through the ref argument, and the call status is
            // checked before the count is trusted.
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdi_pocet);

            // With no devices or a failed call, the list stays empty and no message is shown.
            if ((ftdi_pocet > 0) && (ftStatus == FTDI.FT_STATUS.FT_OK))
            {
                // The array is sized to the reported count so that GetDeviceList can fill one node
                // per device.
                FTDI.FT_DEVICE_INFO_NODE[] ftdi_Device_List = new FTDI.FT_DEVICE_INFO_NODE[ftdi_pocet];
                ftStatus = myFtdiDevice.GetDeviceList(ftdi_Device_List);

                if (ftStatus == FTDI.FT_STATUS.FT_OK)
                {
                    for (uint i = 0; i < ftdi_pocet; i++)
                    {
                        // Zobrazit jenom čidla IRS01 a čidla zvoleného typu
                        if ((ftdi_Device_List[i].Description == "IRS01") || (ftdi_Device_List[i].Description == filtrTypCidla))
                        {
                            ComboBoxItem item = new ComboBoxItem();
                            // Display text is the description, a space, the localized abbreviation
                            // and the serial number, for example "IRS01 " + abbreviation + serial.
                            item.Text = ftdi_Device_List[i].Description + " " + Texty.Text("VyrobniCisloZkratka") + ftdi_Device_List[i].SerialNumber;
                            item.SN = ftdi_Device_List[i].SerialNumber;
                            // Stores the device's position in the full FTDI list, not its position
                            // in the filtered list box, so the two can differ.
                            item.Value = i;
                            this.lstDrivery.Items.Add(item);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Tlačítko na zrušení formuláře (návrat do mainu)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that the caller of ShowDialog receives Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Volba čidel do hromadného zápisu
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // Only closes with OK; the caller reads which entries are checked.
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
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
        /// <summary>
        /// Public so the calling code can read the checked items after the dialog returns OK.
        /// </summary>
        public System.Windows.Forms.CheckedListBox lstDrivery;

        /// <summary>
        /// Initializes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstDrivery = new System.Windows.Forms.CheckedListBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstDrivery
            // 
            this.lstDrivery.FormattingEnabled = true;
            this.lstDrivery.Location = new System.Drawing.Point(12, 14);
            this.lstDrivery.Name = "lstDrivery";
            this.lstDrivery.Size = new System.Drawing.Size(260, 214);
            this.lstDrivery.TabIndex = 0;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(12, 234);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "btZapsat";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(93, 234);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // FormDriveryZapis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 265);
            this.ControlBox = false;
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lstDrivery);
            this.Name = "FormDriveryZapis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nadpis";
            this.Load += new System.EventHandler(this.FormDriveryZapis_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
