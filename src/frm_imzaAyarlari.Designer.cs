namespace eMarkBasic
{
    partial class frm_imzaAyarlari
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
            this.groupBoxSignature = new System.Windows.Forms.GroupBox();
            this.labelSigningReason = new System.Windows.Forms.Label();
            this.textBoxSigningReason = new System.Windows.Forms.TextBox();
            this.labelSigningLocation = new System.Windows.Forms.Label();
            this.textBoxSigningLocation = new System.Windows.Forms.TextBox();
            this.labelCertify = new System.Windows.Forms.Label();
            this.comboBoxCertify = new System.Windows.Forms.ComboBox();
            this.labelHashAlgorithm = new System.Windows.Forms.Label();
            this.comboBoxHashAlgorithm = new System.Windows.Forms.ComboBox();
            this.checkBoxTimestamp = new System.Windows.Forms.CheckBox();
            this.checkBoxMultipleSignature = new System.Windows.Forms.CheckBox();
            this.groupBoxAppearance = new System.Windows.Forms.GroupBox();
            this.checkBoxVisibleSignature = new System.Windows.Forms.CheckBox();
            this.checkBoxAdobeSignature = new System.Windows.Forms.CheckBox();
            this.labelSignaturePage = new System.Windows.Forms.Label();
            this.comboBoxSignaturePage = new System.Windows.Forms.ComboBox();
            this.labelSignaturePosition = new System.Windows.Forms.Label();
            this.comboBoxSignaturePosition = new System.Windows.Forms.ComboBox();
            this.checkBoxCustomPosition = new System.Windows.Forms.CheckBox();
            this.labelXCoord = new System.Windows.Forms.Label();
            this.numericXCoord = new System.Windows.Forms.NumericUpDown();
            this.labelYCoord = new System.Windows.Forms.Label();
            this.numericYCoord = new System.Windows.Forms.NumericUpDown();
            this.labelWidth = new System.Windows.Forms.Label();
            this.numericWidth = new System.Windows.Forms.NumericUpDown();
            this.labelHeight = new System.Windows.Forms.Label();
            this.numericHeight = new System.Windows.Forms.NumericUpDown();
            this.checkBoxFontSize = new System.Windows.Forms.CheckBox();
            this.numericFontSize = new System.Windows.Forms.NumericUpDown();
            this.checkBoxRightToLeft = new System.Windows.Forms.CheckBox();
            this.labelDateFormat = new System.Windows.Forms.Label();
            this.textBoxDateFormat = new System.Windows.Forms.TextBox();
            this.checkBoxSignatureImage = new System.Windows.Forms.CheckBox();
            this.textBoxSignatureImage = new System.Windows.Forms.TextBox();
            this.buttonSelectImage = new System.Windows.Forms.Button();
            this.labelImagePosition = new System.Windows.Forms.Label();
            this.comboBoxImagePosition = new System.Windows.Forms.ComboBox();
            this.labelSmartCardPIN = new System.Windows.Forms.Label();
            this.textBoxSmartCardPIN = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxSignature.SuspendLayout();
            this.groupBoxAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericXCoord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYCoord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFontSize)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSignature
            // 
            this.groupBoxSignature.Controls.Add(this.labelSigningReason);
            this.groupBoxSignature.Controls.Add(this.textBoxSigningReason);
            this.groupBoxSignature.Controls.Add(this.labelSigningLocation);
            this.groupBoxSignature.Controls.Add(this.textBoxSigningLocation);
            this.groupBoxSignature.Controls.Add(this.labelCertify);
            this.groupBoxSignature.Controls.Add(this.comboBoxCertify);
            this.groupBoxSignature.Controls.Add(this.labelHashAlgorithm);
            this.groupBoxSignature.Controls.Add(this.comboBoxHashAlgorithm);
            this.groupBoxSignature.Controls.Add(this.checkBoxTimestamp);
            this.groupBoxSignature.Controls.Add(this.checkBoxMultipleSignature);
            this.groupBoxSignature.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBoxSignature.Location = new System.Drawing.Point(13, 5);
            this.groupBoxSignature.Size = new System.Drawing.Size(540, 160);
            this.groupBoxSignature.TabStop = false;
            this.groupBoxSignature.Text = "İmza";
            this.groupBoxSignature.Name = "groupBoxSignature";
            // 
            // labelSigningReason
            // 
            this.labelSigningReason.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSigningReason.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSigningReason.Location = new System.Drawing.Point(13, 20);
            this.labelSigningReason.Size = new System.Drawing.Size(150, 22);
            this.labelSigningReason.Text = "İmzalama nedeni";
            this.labelSigningReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSigningReason.Name = "labelSigningReason";
            // 
            // textBoxSigningReason
            // 
            this.textBoxSigningReason.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSigningReason.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxSigningReason.Location = new System.Drawing.Point(165, 20);
            this.textBoxSigningReason.Size = new System.Drawing.Size(360, 22);
            this.textBoxSigningReason.Name = "textBoxSigningReason";
            // 
            // labelSigningLocation
            // 
            this.labelSigningLocation.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSigningLocation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSigningLocation.Location = new System.Drawing.Point(13, 47);
            this.labelSigningLocation.Size = new System.Drawing.Size(150, 22);
            this.labelSigningLocation.Text = "Lokasyon";
            this.labelSigningLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSigningLocation.Name = "labelSigningLocation";
            // 
            // textBoxSigningLocation
            // 
            this.textBoxSigningLocation.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSigningLocation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxSigningLocation.Location = new System.Drawing.Point(165, 47);
            this.textBoxSigningLocation.Size = new System.Drawing.Size(360, 22);
            this.textBoxSigningLocation.Name = "textBoxSigningLocation";
            // 
            // labelCertify
            // 
            this.labelCertify.BackColor = System.Drawing.Color.PowderBlue;
            this.labelCertify.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelCertify.Location = new System.Drawing.Point(13, 74);
            this.labelCertify.Size = new System.Drawing.Size(150, 22);
            this.labelCertify.Text = "Onaylama";
            this.labelCertify.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCertify.Name = "labelCertify";
            // 
            // comboBoxCertify
            // 
            this.comboBoxCertify.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxCertify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCertify.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxCertify.FormattingEnabled = true;
            this.comboBoxCertify.Items.AddRange(new object[] {
            "Değişikliğe izin verme",
            "Değişikliğe izin ver"});
            this.comboBoxCertify.Location = new System.Drawing.Point(165, 74);
            this.comboBoxCertify.Size = new System.Drawing.Size(214, 22);
            this.comboBoxCertify.Name = "comboBoxCertify";
            // 
            // labelHashAlgorithm
            // 
            this.labelHashAlgorithm.BackColor = System.Drawing.Color.PowderBlue;
            this.labelHashAlgorithm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelHashAlgorithm.Location = new System.Drawing.Point(13, 101);
            this.labelHashAlgorithm.Size = new System.Drawing.Size(150, 22);
            this.labelHashAlgorithm.Text = "Hash algoritması";
            this.labelHashAlgorithm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHashAlgorithm.Name = "labelHashAlgorithm";
            // 
            // comboBoxHashAlgorithm
            // 
            this.comboBoxHashAlgorithm.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxHashAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHashAlgorithm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxHashAlgorithm.FormattingEnabled = true;
            this.comboBoxHashAlgorithm.Items.AddRange(new object[] {
            "SHA1",
            "SHA256",
            "SHA512"});
            this.comboBoxHashAlgorithm.Location = new System.Drawing.Point(165, 101);
            this.comboBoxHashAlgorithm.Size = new System.Drawing.Size(214, 22);
            this.comboBoxHashAlgorithm.Name = "comboBoxHashAlgorithm";
            // 
            // checkBoxTimestamp
            // 
            this.checkBoxTimestamp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxTimestamp.Location = new System.Drawing.Point(13, 128);
            this.checkBoxTimestamp.Size = new System.Drawing.Size(250, 22);
            this.checkBoxTimestamp.Text = "Zaman damgası ekle";
            this.checkBoxTimestamp.UseVisualStyleBackColor = true;
            this.checkBoxTimestamp.Name = "checkBoxTimestamp";
            // 
            // checkBoxMultipleSignature
            // 
            this.checkBoxMultipleSignature.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxMultipleSignature.Location = new System.Drawing.Point(280, 128);
            this.checkBoxMultipleSignature.Size = new System.Drawing.Size(250, 22);
            this.checkBoxMultipleSignature.Text = "Önceki imzaları koru (çoklu imza)";
            this.checkBoxMultipleSignature.UseVisualStyleBackColor = true;
            this.checkBoxMultipleSignature.Name = "checkBoxMultipleSignature";
            // 
            // groupBoxAppearance
            // 
            this.groupBoxAppearance.Controls.Add(this.checkBoxVisibleSignature);
            this.groupBoxAppearance.Controls.Add(this.checkBoxAdobeSignature);
            this.groupBoxAppearance.Controls.Add(this.labelSignaturePage);
            this.groupBoxAppearance.Controls.Add(this.comboBoxSignaturePage);
            this.groupBoxAppearance.Controls.Add(this.labelSignaturePosition);
            this.groupBoxAppearance.Controls.Add(this.comboBoxSignaturePosition);
            this.groupBoxAppearance.Controls.Add(this.checkBoxCustomPosition);
            this.groupBoxAppearance.Controls.Add(this.labelXCoord);
            this.groupBoxAppearance.Controls.Add(this.numericXCoord);
            this.groupBoxAppearance.Controls.Add(this.labelYCoord);
            this.groupBoxAppearance.Controls.Add(this.numericYCoord);
            this.groupBoxAppearance.Controls.Add(this.labelWidth);
            this.groupBoxAppearance.Controls.Add(this.numericWidth);
            this.groupBoxAppearance.Controls.Add(this.labelHeight);
            this.groupBoxAppearance.Controls.Add(this.numericHeight);
            this.groupBoxAppearance.Controls.Add(this.checkBoxFontSize);
            this.groupBoxAppearance.Controls.Add(this.numericFontSize);
            this.groupBoxAppearance.Controls.Add(this.checkBoxRightToLeft);
            this.groupBoxAppearance.Controls.Add(this.labelDateFormat);
            this.groupBoxAppearance.Controls.Add(this.textBoxDateFormat);
            this.groupBoxAppearance.Controls.Add(this.checkBoxSignatureImage);
            this.groupBoxAppearance.Controls.Add(this.textBoxSignatureImage);
            this.groupBoxAppearance.Controls.Add(this.buttonSelectImage);
            this.groupBoxAppearance.Controls.Add(this.labelImagePosition);
            this.groupBoxAppearance.Controls.Add(this.comboBoxImagePosition);
            this.groupBoxAppearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBoxAppearance.Location = new System.Drawing.Point(13, 170);
            this.groupBoxAppearance.Size = new System.Drawing.Size(540, 245);
            this.groupBoxAppearance.TabStop = false;
            this.groupBoxAppearance.Text = "İmza görünümü";
            this.groupBoxAppearance.Name = "groupBoxAppearance";
            // 
            // checkBoxVisibleSignature
            // 
            this.checkBoxVisibleSignature.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxVisibleSignature.Location = new System.Drawing.Point(13, 20);
            this.checkBoxVisibleSignature.Size = new System.Drawing.Size(250, 22);
            this.checkBoxVisibleSignature.Text = "İmza kutusu görünsün";
            this.checkBoxVisibleSignature.UseVisualStyleBackColor = true;
            this.checkBoxVisibleSignature.Name = "checkBoxVisibleSignature";
            this.checkBoxVisibleSignature.CheckedChanged += new System.EventHandler(this.checkBoxInterfaceCheck_CheckedChanged);
            // 
            // checkBoxAdobeSignature
            // 
            this.checkBoxAdobeSignature.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxAdobeSignature.Location = new System.Drawing.Point(280, 20);
            this.checkBoxAdobeSignature.Size = new System.Drawing.Size(250, 22);
            this.checkBoxAdobeSignature.Text = "Eski Adobe görünümü";
            this.checkBoxAdobeSignature.UseVisualStyleBackColor = true;
            this.checkBoxAdobeSignature.Name = "checkBoxAdobeSignature";
            // 
            // labelSignaturePage
            // 
            this.labelSignaturePage.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSignaturePage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSignaturePage.Location = new System.Drawing.Point(13, 47);
            this.labelSignaturePage.Size = new System.Drawing.Size(150, 22);
            this.labelSignaturePage.Text = "İmza sayfası";
            this.labelSignaturePage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSignaturePage.Name = "labelSignaturePage";
            // 
            // comboBoxSignaturePage
            // 
            this.comboBoxSignaturePage.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxSignaturePage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaturePage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxSignaturePage.FormattingEnabled = true;
            this.comboBoxSignaturePage.Items.AddRange(new object[] {
            "İlk Sayfa",
            "Son Sayda",
            "Tüm Sayfalar"});
            this.comboBoxSignaturePage.Location = new System.Drawing.Point(165, 47);
            this.comboBoxSignaturePage.Size = new System.Drawing.Size(214, 22);
            this.comboBoxSignaturePage.Name = "comboBoxSignaturePage";
            // 
            // labelSignaturePosition
            // 
            this.labelSignaturePosition.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSignaturePosition.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSignaturePosition.Location = new System.Drawing.Point(13, 74);
            this.labelSignaturePosition.Size = new System.Drawing.Size(150, 22);
            this.labelSignaturePosition.Text = "İmza konumu";
            this.labelSignaturePosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSignaturePosition.Name = "labelSignaturePosition";
            // 
            // comboBoxSignaturePosition
            // 
            this.comboBoxSignaturePosition.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxSignaturePosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSignaturePosition.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxSignaturePosition.FormattingEnabled = true;
            this.comboBoxSignaturePosition.Items.AddRange(new object[] {
            "Üst Sağ",
            "Üst Orta",
            "Üst Sol",
            "Alt Sağ",
            "Alt Orta",
            "Alt Sol"});
            this.comboBoxSignaturePosition.Location = new System.Drawing.Point(165, 74);
            this.comboBoxSignaturePosition.Size = new System.Drawing.Size(214, 22);
            this.comboBoxSignaturePosition.Name = "comboBoxSignaturePosition";
            // 
            // checkBoxCustomPosition
            // 
            this.checkBoxCustomPosition.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxCustomPosition.Location = new System.Drawing.Point(13, 101);
            this.checkBoxCustomPosition.Size = new System.Drawing.Size(150, 22);
            this.checkBoxCustomPosition.Text = "Özel konum";
            this.checkBoxCustomPosition.UseVisualStyleBackColor = true;
            this.checkBoxCustomPosition.Name = "checkBoxCustomPosition";
            this.checkBoxCustomPosition.CheckedChanged += new System.EventHandler(this.checkBoxInterfaceCheck_CheckedChanged);
            // 
            // labelXCoord
            // 
            this.labelXCoord.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelXCoord.Location = new System.Drawing.Point(165, 101);
            this.labelXCoord.Size = new System.Drawing.Size(20, 22);
            this.labelXCoord.Text = "X";
            this.labelXCoord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelXCoord.Name = "labelXCoord";
            // 
            // numericXCoord
            // 
            this.numericXCoord.BackColor = System.Drawing.SystemColors.Info;
            this.numericXCoord.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericXCoord.Location = new System.Drawing.Point(187, 101);
            this.numericXCoord.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericXCoord.Size = new System.Drawing.Size(55, 22);
            this.numericXCoord.Name = "numericXCoord";
            // 
            // labelYCoord
            // 
            this.labelYCoord.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelYCoord.Location = new System.Drawing.Point(245, 101);
            this.labelYCoord.Size = new System.Drawing.Size(20, 22);
            this.labelYCoord.Text = "Y";
            this.labelYCoord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelYCoord.Name = "labelYCoord";
            // 
            // numericYCoord
            // 
            this.numericYCoord.BackColor = System.Drawing.SystemColors.Info;
            this.numericYCoord.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericYCoord.Location = new System.Drawing.Point(267, 101);
            this.numericYCoord.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericYCoord.Size = new System.Drawing.Size(55, 22);
            this.numericYCoord.Name = "numericYCoord";
            // 
            // labelWidth
            // 
            this.labelWidth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelWidth.Location = new System.Drawing.Point(325, 101);
            this.labelWidth.Size = new System.Drawing.Size(25, 22);
            this.labelWidth.Text = "En";
            this.labelWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelWidth.Name = "labelWidth";
            // 
            // numericWidth
            // 
            this.numericWidth.BackColor = System.Drawing.SystemColors.Info;
            this.numericWidth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericWidth.Location = new System.Drawing.Point(352, 101);
            this.numericWidth.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericWidth.Size = new System.Drawing.Size(55, 22);
            this.numericWidth.Name = "numericWidth";
            // 
            // labelHeight
            // 
            this.labelHeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelHeight.Location = new System.Drawing.Point(410, 101);
            this.labelHeight.Size = new System.Drawing.Size(30, 22);
            this.labelHeight.Text = "Boy";
            this.labelHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelHeight.Name = "labelHeight";
            // 
            // numericHeight
            // 
            this.numericHeight.BackColor = System.Drawing.SystemColors.Info;
            this.numericHeight.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericHeight.Location = new System.Drawing.Point(442, 101);
            this.numericHeight.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericHeight.Size = new System.Drawing.Size(55, 22);
            this.numericHeight.Name = "numericHeight";
            // 
            // checkBoxFontSize
            // 
            this.checkBoxFontSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxFontSize.Location = new System.Drawing.Point(13, 128);
            this.checkBoxFontSize.Size = new System.Drawing.Size(150, 22);
            this.checkBoxFontSize.Text = "Yazı boyutu";
            this.checkBoxFontSize.UseVisualStyleBackColor = true;
            this.checkBoxFontSize.Name = "checkBoxFontSize";
            this.checkBoxFontSize.CheckedChanged += new System.EventHandler(this.checkBoxInterfaceCheck_CheckedChanged);
            // 
            // numericFontSize
            // 
            this.numericFontSize.BackColor = System.Drawing.SystemColors.Info;
            this.numericFontSize.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.numericFontSize.Location = new System.Drawing.Point(165, 128);
            this.numericFontSize.Maximum = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.numericFontSize.Size = new System.Drawing.Size(55, 22);
            this.numericFontSize.Name = "numericFontSize";
            // 
            // checkBoxRightToLeft
            // 
            this.checkBoxRightToLeft.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxRightToLeft.Location = new System.Drawing.Point(280, 128);
            this.checkBoxRightToLeft.Size = new System.Drawing.Size(250, 22);
            this.checkBoxRightToLeft.Text = "Sağdan sola yazı";
            this.checkBoxRightToLeft.UseVisualStyleBackColor = true;
            this.checkBoxRightToLeft.Name = "checkBoxRightToLeft";
            // 
            // labelDateFormat
            // 
            this.labelDateFormat.BackColor = System.Drawing.Color.PowderBlue;
            this.labelDateFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelDateFormat.Location = new System.Drawing.Point(13, 155);
            this.labelDateFormat.Size = new System.Drawing.Size(150, 22);
            this.labelDateFormat.Text = "Tarih biçimi";
            this.labelDateFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDateFormat.Name = "labelDateFormat";
            // 
            // textBoxDateFormat
            // 
            this.textBoxDateFormat.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxDateFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxDateFormat.Location = new System.Drawing.Point(165, 155);
            this.textBoxDateFormat.Size = new System.Drawing.Size(214, 22);
            this.textBoxDateFormat.Name = "textBoxDateFormat";
            // 
            // checkBoxSignatureImage
            // 
            this.checkBoxSignatureImage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.checkBoxSignatureImage.Location = new System.Drawing.Point(13, 182);
            this.checkBoxSignatureImage.Size = new System.Drawing.Size(150, 22);
            this.checkBoxSignatureImage.Text = "İmza resmi";
            this.checkBoxSignatureImage.UseVisualStyleBackColor = true;
            this.checkBoxSignatureImage.Name = "checkBoxSignatureImage";
            this.checkBoxSignatureImage.CheckedChanged += new System.EventHandler(this.checkBoxInterfaceCheck_CheckedChanged);
            // 
            // textBoxSignatureImage
            // 
            this.textBoxSignatureImage.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSignatureImage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxSignatureImage.Location = new System.Drawing.Point(165, 182);
            this.textBoxSignatureImage.Size = new System.Drawing.Size(318, 22);
            this.textBoxSignatureImage.Name = "textBoxSignatureImage";
            // 
            // buttonSelectImage
            // 
            this.buttonSelectImage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonSelectImage.Location = new System.Drawing.Point(489, 181);
            this.buttonSelectImage.Size = new System.Drawing.Size(36, 24);
            this.buttonSelectImage.Text = "...";
            this.buttonSelectImage.UseVisualStyleBackColor = true;
            this.buttonSelectImage.Name = "buttonSelectImage";
            this.buttonSelectImage.Click += new System.EventHandler(this.buttonSelectImage_Click);
            // 
            // labelImagePosition
            // 
            this.labelImagePosition.BackColor = System.Drawing.Color.PowderBlue;
            this.labelImagePosition.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelImagePosition.Location = new System.Drawing.Point(13, 209);
            this.labelImagePosition.Size = new System.Drawing.Size(150, 22);
            this.labelImagePosition.Text = "Resim konumu";
            this.labelImagePosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelImagePosition.Name = "labelImagePosition";
            // 
            // comboBoxImagePosition
            // 
            this.comboBoxImagePosition.BackColor = System.Drawing.SystemColors.Info;
            this.comboBoxImagePosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImagePosition.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxImagePosition.FormattingEnabled = true;
            this.comboBoxImagePosition.Items.AddRange(new object[] {
            "Yazının arkasında",
            "Yazının solunda",
            "Yazının üstünde"});
            this.comboBoxImagePosition.Location = new System.Drawing.Point(165, 209);
            this.comboBoxImagePosition.Size = new System.Drawing.Size(214, 22);
            this.comboBoxImagePosition.Name = "comboBoxImagePosition";
            // 
            // labelSmartCardPIN
            // 
            this.labelSmartCardPIN.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSmartCardPIN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelSmartCardPIN.Location = new System.Drawing.Point(26, 424);
            this.labelSmartCardPIN.Size = new System.Drawing.Size(150, 22);
            this.labelSmartCardPIN.Text = "Akıllı kart PIN";
            this.labelSmartCardPIN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSmartCardPIN.Name = "labelSmartCardPIN";
            // 
            // textBoxSmartCardPIN
            // 
            this.textBoxSmartCardPIN.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSmartCardPIN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxSmartCardPIN.Location = new System.Drawing.Point(178, 424);
            this.textBoxSmartCardPIN.Size = new System.Drawing.Size(214, 22);
            this.textBoxSmartCardPIN.UseSystemPasswordChar = true;
            this.textBoxSmartCardPIN.Name = "textBoxSmartCardPIN";
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.FlatAppearance.BorderSize = 0;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Image = global::eMarkBasic.Properties.Resources.tamam;
            this.buttonOK.Location = new System.Drawing.Point(311, 460);
            this.buttonOK.Size = new System.Drawing.Size(111, 37);
            this.buttonOK.Tag = "OK";
            this.buttonOK.Text = " Tamam";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.MouseLeave += new System.EventHandler(ButtonImages.MouseLeave);
            this.buttonOK.MouseHover += new System.EventHandler(ButtonImages.MouseHover);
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
            this.buttonCancel.Location = new System.Drawing.Point(423, 460);
            this.buttonCancel.Size = new System.Drawing.Size(111, 37);
            this.buttonCancel.Tag = "Cancel";
            this.buttonCancel.Text = "Çıkış";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.MouseLeave += new System.EventHandler(ButtonImages.MouseLeave);
            this.buttonCancel.MouseHover += new System.EventHandler(ButtonImages.MouseHover);
            // 
            // frm_imzaAyarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(566, 510);
            this.Controls.Add(this.groupBoxSignature);
            this.Controls.Add(this.groupBoxAppearance);
            this.Controls.Add(this.labelSmartCardPIN);
            this.Controls.Add(this.textBoxSmartCardPIN);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "İmza Ayarları";
            this.Name = "frm_imzaAyarlari";
            this.Load += new System.EventHandler(this.FrmSignatureSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericXCoord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericYCoord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericFontSize)).EndInit();
            this.groupBoxSignature.ResumeLayout(false);
            this.groupBoxSignature.PerformLayout();
            this.groupBoxAppearance.ResumeLayout(false);
            this.groupBoxAppearance.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxSignature;
        private System.Windows.Forms.Label labelSigningReason;
        private System.Windows.Forms.TextBox textBoxSigningReason;
        private System.Windows.Forms.Label labelSigningLocation;
        private System.Windows.Forms.TextBox textBoxSigningLocation;
        private System.Windows.Forms.Label labelCertify;
        private System.Windows.Forms.ComboBox comboBoxCertify;
        private System.Windows.Forms.Label labelHashAlgorithm;
        private System.Windows.Forms.ComboBox comboBoxHashAlgorithm;
        private System.Windows.Forms.CheckBox checkBoxTimestamp;
        private System.Windows.Forms.CheckBox checkBoxMultipleSignature;
        private System.Windows.Forms.GroupBox groupBoxAppearance;
        private System.Windows.Forms.CheckBox checkBoxVisibleSignature;
        private System.Windows.Forms.CheckBox checkBoxAdobeSignature;
        private System.Windows.Forms.Label labelSignaturePage;
        private System.Windows.Forms.ComboBox comboBoxSignaturePage;
        private System.Windows.Forms.Label labelSignaturePosition;
        private System.Windows.Forms.ComboBox comboBoxSignaturePosition;
        private System.Windows.Forms.CheckBox checkBoxCustomPosition;
        private System.Windows.Forms.Label labelXCoord;
        private System.Windows.Forms.NumericUpDown numericXCoord;
        private System.Windows.Forms.Label labelYCoord;
        private System.Windows.Forms.NumericUpDown numericYCoord;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.NumericUpDown numericWidth;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.NumericUpDown numericHeight;
        private System.Windows.Forms.CheckBox checkBoxFontSize;
        private System.Windows.Forms.NumericUpDown numericFontSize;
        private System.Windows.Forms.CheckBox checkBoxRightToLeft;
        private System.Windows.Forms.Label labelDateFormat;
        private System.Windows.Forms.TextBox textBoxDateFormat;
        private System.Windows.Forms.CheckBox checkBoxSignatureImage;
        private System.Windows.Forms.TextBox textBoxSignatureImage;
        private System.Windows.Forms.Button buttonSelectImage;
        private System.Windows.Forms.Label labelImagePosition;
        private System.Windows.Forms.ComboBox comboBoxImagePosition;
        private System.Windows.Forms.Label labelSmartCardPIN;
        private System.Windows.Forms.TextBox textBoxSmartCardPIN;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
