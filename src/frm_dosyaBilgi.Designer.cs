namespace eMarkBasic
{
    partial class frm_dosyaBilgi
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
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.listViewProperties = new System.Windows.Forms.ListView();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Özellik";
            this.columnHeaderName.Width = 170;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Değer";
            this.columnHeaderValue.Width = 360;
            // 
            // listViewProperties
            // 
            this.listViewProperties.BackColor = System.Drawing.SystemColors.Info;
            this.listViewProperties.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderValue});
            this.listViewProperties.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listViewProperties.FullRowSelect = true;
            this.listViewProperties.Location = new System.Drawing.Point(13, 13);
            this.listViewProperties.Size = new System.Drawing.Size(540, 380);
            this.listViewProperties.UseCompatibleStateImageBehavior = false;
            this.listViewProperties.View = System.Windows.Forms.View.Details;
            this.listViewProperties.Name = "listViewProperties";
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.Transparent;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.FlatAppearance.BorderSize = 0;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Image = global::eMarkBasic.Properties.Resources.tamam;
            this.buttonOK.Location = new System.Drawing.Point(442, 405);
            this.buttonOK.Size = new System.Drawing.Size(111, 37);
            this.buttonOK.Tag = "OK";
            this.buttonOK.Text = " Tamam";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.MouseLeave += new System.EventHandler(ButtonImages.MouseLeave);
            this.buttonOK.MouseHover += new System.EventHandler(ButtonImages.MouseHover);
            // 
            // frm_dosyaBilgi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(566, 455);
            this.Controls.Add(this.listViewProperties);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "İmzalı Dosya Bilgileri";
            this.Name = "frm_dosyaBilgi";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderValue;
        private System.Windows.Forms.ListView listViewProperties;
        private System.Windows.Forms.Button buttonOK;
    }
}
