namespace eMarkBasic
{
    partial class frm_lisans
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAd = new System.Windows.Forms.Label();
            this.textBoxAd = new System.Windows.Forms.TextBox();
            this.labelSoyad = new System.Windows.Forms.Label();
            this.textBoxSoyad = new System.Windows.Forms.TextBox();
            this.labelSirket = new System.Windows.Forms.Label();
            this.textBoxSirket = new System.Windows.Forms.TextBox();
            this.labelMail = new System.Windows.Forms.Label();
            this.textBoxMail = new System.Windows.Forms.TextBox();
            this.labelTelefon = new System.Windows.Forms.Label();
            this.textBoxTelefon = new System.Windows.Forms.TextBox();
            this.labelSatici = new System.Windows.Forms.Label();
            this.comboBoxSatici = new System.Windows.Forms.ComboBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAd
            // 
            this.labelAd.BackColor = System.Drawing.Color.PowderBlue;
            this.labelAd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelAd.Location = new System.Drawing.Point(13, 15);
            this.labelAd.Size = new System.Drawing.Size(150, 22);
            this.labelAd.Text = "Ad";
            this.labelAd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAd.Name = "labelAd";
            // 
            // textBoxAd
            // 
            this.textBoxAd.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxAd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxAd.Location = new System.Drawing.Point(170, 15);
            this.textBoxAd.Size = new System.Drawing.Size(300, 22);
            this.textBoxAd.Name = "textBoxAd";
            // 
            // labelSoyad
            // 
            this.labelSoyad.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSoyad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSoyad.Location = new System.Drawing.Point(13, 44);
            this.labelSoyad.Size = new System.Drawing.Size(150, 22);
            this.labelSoyad.Text = "Soyad";
            this.labelSoyad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSoyad.Name = "labelSoyad";
            // 
            // textBoxSoyad
            // 
            this.textBoxSoyad.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSoyad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxSoyad.Location = new System.Drawing.Point(170, 44);
            this.textBoxSoyad.Size = new System.Drawing.Size(300, 22);
            this.textBoxSoyad.Name = "textBoxSoyad";
            // 
            // labelSirket
            // 
            this.labelSirket.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSirket.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSirket.Location = new System.Drawing.Point(13, 73);
            this.labelSirket.Size = new System.Drawing.Size(150, 22);
            this.labelSirket.Text = "Şirket";
            this.labelSirket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSirket.Name = "labelSirket";
            // 
            // textBoxSirket
            // 
            this.textBoxSirket.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSirket.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxSirket.Location = new System.Drawing.Point(170, 73);
            this.textBoxSirket.Size = new System.Drawing.Size(300, 22);
            this.textBoxSirket.Name = "textBoxSirket";
            // 
            // labelMail
            // 
            this.labelMail.BackColor = System.Drawing.Color.PowderBlue;
            this.labelMail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelMail.Location = new System.Drawing.Point(13, 102);
            this.labelMail.Size = new System.Drawing.Size(150, 22);
            this.labelMail.Text = "E-posta";
            this.labelMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMail.Name = "labelMail";
            // 
            // textBoxMail
            // 
            this.textBoxMail.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxMail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxMail.Location = new System.Drawing.Point(170, 102);
            this.textBoxMail.Size = new System.Drawing.Size(300, 22);
            this.textBoxMail.Name = "textBoxMail";
            // 
            // labelTelefon
            // 
            this.labelTelefon.BackColor = System.Drawing.Color.PowderBlue;
            this.labelTelefon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelTelefon.Location = new System.Drawing.Point(13, 131);
            this.labelTelefon.Size = new System.Drawing.Size(150, 22);
            this.labelTelefon.Text = "Telefon";
            this.labelTelefon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTelefon.Name = "labelTelefon";
            // 
            // textBoxTelefon
            // 
            this.textBoxTelefon.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxTelefon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxTelefon.Location = new System.Drawing.Point(170, 131);
            this.textBoxTelefon.Size = new System.Drawing.Size(300, 22);
            this.textBoxTelefon.Name = "textBoxTelefon";
            // 
            // labelSatici
            // 
            this.labelSatici.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSatici.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSatici.Location = new System.Drawing.Point(13, 160);
            this.labelSatici.Size = new System.Drawing.Size(150, 22);
            this.labelSatici.Text = "Satıcı";
            this.labelSatici.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSatici.Name = "labelSatici";
            // 
            // comboBoxSatici
            // 
            this.comboBoxSatici.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxSatici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSatici.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxSatici.FormattingEnabled = true;
            this.comboBoxSatici.Location = new System.Drawing.Point(170, 160);
            this.comboBoxSatici.Size = new System.Drawing.Size(300, 22);
            this.comboBoxSatici.Name = "comboBoxSatici";
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonSave.ForeColor = System.Drawing.Color.White;
            this.buttonSave.Image = global::eMarkBasic.Properties.Resources.tamam;
            this.buttonSave.Location = new System.Drawing.Point(247, 200);
            this.buttonSave.Size = new System.Drawing.Size(111, 37);
            this.buttonSave.Tag = "OK";
            this.buttonSave.Text = "Kaydet";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.buttonSave.MouseLeave += new System.EventHandler(ButtonImages.MouseLeave);
            this.buttonSave.MouseHover += new System.EventHandler(ButtonImages.MouseHover);
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Image = global::eMarkBasic.Properties.Resources.iptal;
            this.buttonClose.Location = new System.Drawing.Point(359, 200);
            this.buttonClose.Size = new System.Drawing.Size(111, 37);
            this.buttonClose.Tag = "Cancel";
            this.buttonClose.Text = "Kapat";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.MouseLeave += new System.EventHandler(ButtonImages.MouseLeave);
            this.buttonClose.MouseHover += new System.EventHandler(ButtonImages.MouseHover);
            // 
            // frm_lisans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(485, 250);
            this.Controls.Add(this.labelAd);
            this.Controls.Add(this.textBoxAd);
            this.Controls.Add(this.labelSoyad);
            this.Controls.Add(this.textBoxSoyad);
            this.Controls.Add(this.labelSirket);
            this.Controls.Add(this.textBoxSirket);
            this.Controls.Add(this.labelMail);
            this.Controls.Add(this.textBoxMail);
            this.Controls.Add(this.labelTelefon);
            this.Controls.Add(this.textBoxTelefon);
            this.Controls.Add(this.labelSatici);
            this.Controls.Add(this.comboBoxSatici);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lisans İşlemi";
            this.Name = "frm_lisans";
            this.Load += new System.EventHandler(this.FrmLicence_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAd;
        private System.Windows.Forms.TextBox textBoxAd;
        private System.Windows.Forms.Label labelSoyad;
        private System.Windows.Forms.TextBox textBoxSoyad;
        private System.Windows.Forms.Label labelSirket;
        private System.Windows.Forms.TextBox textBoxSirket;
        private System.Windows.Forms.Label labelMail;
        private System.Windows.Forms.TextBox textBoxMail;
        private System.Windows.Forms.Label labelTelefon;
        private System.Windows.Forms.TextBox textBoxTelefon;
        private System.Windows.Forms.Label labelSatici;
        private System.Windows.Forms.ComboBox comboBoxSatici;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
