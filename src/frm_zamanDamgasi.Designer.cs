using System;

namespace eMarkBasic
{
    partial class frm_zamanDamgasi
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
            this.comboBoxTimeStampHashAlgorithm = new System.Windows.Forms.ComboBox();
            this.labelTimeStampHashAlgorithm = new System.Windows.Forms.Label();
            this.checkBoxTimeStampUseNonce = new System.Windows.Forms.CheckBox();
            this.checkBoxTimeStampServerPolicy = new System.Windows.Forms.CheckBox();
            this.comboBoxTimeStampServer = new System.Windows.Forms.ComboBox();
            this.labelTimeStampServer = new System.Windows.Forms.Label();
            this.textBoxTimeStampServerPolicy = new System.Windows.Forms.TextBox();
            this.checkBoxTimeStampAuthentication = new System.Windows.Forms.CheckBox();
            this.textBoxTimeStampPassword = new System.Windows.Forms.TextBox();
            this.labelTimeStampPassword = new System.Windows.Forms.Label();
            this.labelTimeStampUsername = new System.Windows.Forms.Label();
            this.textBoxTimeStampUserName = new System.Windows.Forms.TextBox();
            this.buttonRestoreDefaults = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxTimeStampHashAlgorithm
            // 
            this.comboBoxTimeStampHashAlgorithm.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxTimeStampHashAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeStampHashAlgorithm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxTimeStampHashAlgorithm.FormattingEnabled = true;
            this.comboBoxTimeStampHashAlgorithm.Items.AddRange(new object[] {
            "SHA1",
            "SHA256",
            "SHA512"});
            this.comboBoxTimeStampHashAlgorithm.Location = new System.Drawing.Point(196, 164);
            this.comboBoxTimeStampHashAlgorithm.Name = "comboBoxTimeStampHashAlgorithm";
            this.comboBoxTimeStampHashAlgorithm.Size = new System.Drawing.Size(214, 22);
            this.comboBoxTimeStampHashAlgorithm.TabIndex = 11;
            // 
            // labelTimeStampHashAlgorithm
            // 
            this.labelTimeStampHashAlgorithm.BackColor = System.Drawing.Color.PowderBlue;
            this.labelTimeStampHashAlgorithm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelTimeStampHashAlgorithm.Location = new System.Drawing.Point(13, 165);
            this.labelTimeStampHashAlgorithm.Name = "labelTimeStampHashAlgorithm";
            this.labelTimeStampHashAlgorithm.Size = new System.Drawing.Size(182, 22);
            this.labelTimeStampHashAlgorithm.TabIndex = 10;
            this.labelTimeStampHashAlgorithm.Text = "Hash algoritması";
            this.labelTimeStampHashAlgorithm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxTimeStampUseNonce
            // 
            this.checkBoxTimeStampUseNonce.AutoSize = true;
            this.checkBoxTimeStampUseNonce.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxTimeStampUseNonce.Location = new System.Drawing.Point(435, 138);
            this.checkBoxTimeStampUseNonce.Name = "checkBoxTimeStampUseNonce";
            this.checkBoxTimeStampUseNonce.Size = new System.Drawing.Size(65, 18);
            this.checkBoxTimeStampUseNonce.TabIndex = 9;
            this.checkBoxTimeStampUseNonce.Text = "NONCE";
            this.checkBoxTimeStampUseNonce.UseVisualStyleBackColor = true;
            // 
            // checkBoxTimeStampServerPolicy
            // 
            this.checkBoxTimeStampServerPolicy.BackColor = System.Drawing.Color.PowderBlue;
            this.checkBoxTimeStampServerPolicy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxTimeStampServerPolicy.Location = new System.Drawing.Point(13, 135);
            this.checkBoxTimeStampServerPolicy.Name = "checkBoxTimeStampServerPolicy";
            this.checkBoxTimeStampServerPolicy.Size = new System.Drawing.Size(182, 22);
            this.checkBoxTimeStampServerPolicy.TabIndex = 7;
            this.checkBoxTimeStampServerPolicy.Text = "Zaman Damgası Sunucusu Politikası :";
            this.checkBoxTimeStampServerPolicy.UseVisualStyleBackColor = false;
            this.checkBoxTimeStampServerPolicy.CheckedChanged += new System.EventHandler(this.checkBoxInterfaceCheck_CheckedChanged);
            // 
            // comboBoxTimeStampServer
            // 
            this.comboBoxTimeStampServer.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxTimeStampServer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxTimeStampServer.FormattingEnabled = true;
            this.comboBoxTimeStampServer.Items.AddRange(new object[] {
            "http://dse200.ncipher.com/TSS/HttpTspServer",
            "http://timestamp.comodoca.com/rfc3161",
            "http://adobe-timestamp.globalsign.com/tsa/aohfewat2389535fnasgnlg5m23"});
            this.comboBoxTimeStampServer.Location = new System.Drawing.Point(196, 29);
            this.comboBoxTimeStampServer.Name = "comboBoxTimeStampServer";
            this.comboBoxTimeStampServer.Size = new System.Drawing.Size(314, 22);
            this.comboBoxTimeStampServer.TabIndex = 1;
            // 
            // labelTimeStampServer
            // 
            this.labelTimeStampServer.BackColor = System.Drawing.Color.PowderBlue;
            this.labelTimeStampServer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelTimeStampServer.Location = new System.Drawing.Point(13, 30);
            this.labelTimeStampServer.Name = "labelTimeStampServer";
            this.labelTimeStampServer.Size = new System.Drawing.Size(182, 22);
            this.labelTimeStampServer.TabIndex = 0;
            this.labelTimeStampServer.Text = "Zaman damgası sunucusu";
            this.labelTimeStampServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxTimeStampServerPolicy
            // 
            this.textBoxTimeStampServerPolicy.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxTimeStampServerPolicy.Enabled = false;
            this.textBoxTimeStampServerPolicy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxTimeStampServerPolicy.Location = new System.Drawing.Point(196, 134);
            this.textBoxTimeStampServerPolicy.Name = "textBoxTimeStampServerPolicy";
            this.textBoxTimeStampServerPolicy.Size = new System.Drawing.Size(214, 22);
            this.textBoxTimeStampServerPolicy.TabIndex = 8;
            // 
            // checkBoxTimeStampAuthentication
            // 
            this.checkBoxTimeStampAuthentication.AutoSize = true;
            this.checkBoxTimeStampAuthentication.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxTimeStampAuthentication.Location = new System.Drawing.Point(196, 55);
            this.checkBoxTimeStampAuthentication.Name = "checkBoxTimeStampAuthentication";
            this.checkBoxTimeStampAuthentication.Size = new System.Drawing.Size(167, 18);
            this.checkBoxTimeStampAuthentication.TabIndex = 2;
            this.checkBoxTimeStampAuthentication.Text = "Kimlik doğrulama gerektirir";
            this.checkBoxTimeStampAuthentication.UseVisualStyleBackColor = true;
            this.checkBoxTimeStampAuthentication.CheckedChanged += new System.EventHandler(this.checkBoxInterfaceCheck_CheckedChanged);
            // 
            // textBoxTimeStampPassword
            // 
            this.textBoxTimeStampPassword.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxTimeStampPassword.Enabled = false;
            this.textBoxTimeStampPassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxTimeStampPassword.Location = new System.Drawing.Point(196, 104);
            this.textBoxTimeStampPassword.Name = "textBoxTimeStampPassword";
            this.textBoxTimeStampPassword.Size = new System.Drawing.Size(314, 22);
            this.textBoxTimeStampPassword.TabIndex = 6;
            this.textBoxTimeStampPassword.UseSystemPasswordChar = true;
            // 
            // labelTimeStampPassword
            // 
            this.labelTimeStampPassword.BackColor = System.Drawing.Color.PowderBlue;
            this.labelTimeStampPassword.Enabled = false;
            this.labelTimeStampPassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelTimeStampPassword.Location = new System.Drawing.Point(13, 104);
            this.labelTimeStampPassword.Name = "labelTimeStampPassword";
            this.labelTimeStampPassword.Size = new System.Drawing.Size(182, 22);
            this.labelTimeStampPassword.TabIndex = 5;
            this.labelTimeStampPassword.Text = "Şifre";
            this.labelTimeStampPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimeStampUsername
            // 
            this.labelTimeStampUsername.BackColor = System.Drawing.Color.PowderBlue;
            this.labelTimeStampUsername.Enabled = false;
            this.labelTimeStampUsername.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelTimeStampUsername.Location = new System.Drawing.Point(13, 75);
            this.labelTimeStampUsername.Name = "labelTimeStampUsername";
            this.labelTimeStampUsername.Size = new System.Drawing.Size(182, 22);
            this.labelTimeStampUsername.TabIndex = 3;
            this.labelTimeStampUsername.Text = "Kullanıcı adı ";
            this.labelTimeStampUsername.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxTimeStampUserName
            // 
            this.textBoxTimeStampUserName.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxTimeStampUserName.Enabled = false;
            this.textBoxTimeStampUserName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxTimeStampUserName.Location = new System.Drawing.Point(196, 75);
            this.textBoxTimeStampUserName.Name = "textBoxTimeStampUserName";
            this.textBoxTimeStampUserName.Size = new System.Drawing.Size(314, 22);
            this.textBoxTimeStampUserName.TabIndex = 4;
            // 
            // buttonRestoreDefaults
            // 
            this.buttonRestoreDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonRestoreDefaults.FlatAppearance.BorderSize = 0;
            this.buttonRestoreDefaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRestoreDefaults.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonRestoreDefaults.ForeColor = System.Drawing.Color.White;
            this.buttonRestoreDefaults.Image = global::eMarkBasic.Properties.Resources.varsayilan_ayarlar;
            this.buttonRestoreDefaults.Location = new System.Drawing.Point(26, 231);
            this.buttonRestoreDefaults.Name = "buttonRestoreDefaults";
            this.buttonRestoreDefaults.Size = new System.Drawing.Size(153, 37);
            this.buttonRestoreDefaults.TabIndex = 1;
            this.buttonRestoreDefaults.Tag = "Restore";
            this.buttonRestoreDefaults.Text = "Varsayılan Ayarlar";
            this.buttonRestoreDefaults.UseVisualStyleBackColor = false;
            this.buttonRestoreDefaults.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonRestoreDefaults.Click += new System.EventHandler(this.buttonRestoreDefaults_Click);
            this.buttonRestoreDefaults.MouseHover += new System.EventHandler(this.button_MouseHover);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTimeStampServer);
            this.groupBox1.Controls.Add(this.comboBoxTimeStampServer);
            this.groupBox1.Controls.Add(this.checkBoxTimeStampServerPolicy);
            this.groupBox1.Controls.Add(this.checkBoxTimeStampUseNonce);
            this.groupBox1.Controls.Add(this.checkBoxTimeStampAuthentication);
            this.groupBox1.Controls.Add(this.textBoxTimeStampPassword);
            this.groupBox1.Controls.Add(this.labelTimeStampHashAlgorithm);
            this.groupBox1.Controls.Add(this.labelTimeStampPassword);
            this.groupBox1.Controls.Add(this.comboBoxTimeStampHashAlgorithm);
            this.groupBox1.Controls.Add(this.labelTimeStampUsername);
            this.groupBox1.Controls.Add(this.textBoxTimeStampServerPolicy);
            this.groupBox1.Controls.Add(this.textBoxTimeStampUserName);
            this.groupBox1.Location = new System.Drawing.Point(13, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 213);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Image = global::eMarkBasic.Properties.Resources.iptal;
            this.buttonCancel.Location = new System.Drawing.Point(423, 231);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(111, 37);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Tag = "Cancel";
            this.buttonCancel.Text = "Çıkış";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonCancel.MouseHover += new System.EventHandler(this.button_MouseHover);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.FlatAppearance.BorderSize = 0;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Image = global::eMarkBasic.Properties.Resources.tamam;
            this.buttonOK.Location = new System.Drawing.Point(311, 231);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(111, 37);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Tag = "OK";
            this.buttonOK.Text = " Tamam";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseHover += new System.EventHandler(this.button_MouseHover);
            // 
            // frm_zamanDamgasi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(573, 285);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonRestoreDefaults);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_zamanDamgasi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zaman Damgası";
            this.Load += new System.EventHandler(this.FrmTimeStamp_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ComboBox comboBoxTimeStampHashAlgorithm;
        private System.Windows.Forms.Label labelTimeStampHashAlgorithm;
        private System.Windows.Forms.CheckBox checkBoxTimeStampUseNonce;
        private System.Windows.Forms.CheckBox checkBoxTimeStampServerPolicy;
        private System.Windows.Forms.ComboBox comboBoxTimeStampServer;
        private System.Windows.Forms.Label labelTimeStampServer;
        private System.Windows.Forms.TextBox textBoxTimeStampServerPolicy;
        private System.Windows.Forms.CheckBox checkBoxTimeStampAuthentication;
        private System.Windows.Forms.TextBox textBoxTimeStampPassword;
        private System.Windows.Forms.Label labelTimeStampPassword;
        private System.Windows.Forms.Label labelTimeStampUsername;
        private System.Windows.Forms.TextBox textBoxTimeStampUserName;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonRestoreDefaults;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
