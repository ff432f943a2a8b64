namespace eMarkBasic
{
    partial class frm_imzaAyarlari
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "frm_imzaAyarlari";
            this.ResumeLayout(false);
        }
    }
}
