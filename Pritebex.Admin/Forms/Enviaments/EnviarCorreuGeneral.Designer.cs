using System.Windows.Forms;

namespace Pritebex.Admin.Forms.Enviaments
{
    partial class EnviarCorreuGeneral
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlCamps = new System.Windows.Forms.Panel();
            this.lblTitol = new System.Windows.Forms.Label();
            this.txtTitol = new System.Windows.Forms.TextBox();
            this.lblMissatge = new System.Windows.Forms.Label();
            this.txtMissatge = new System.Windows.Forms.TextBox();
            this.chkUsuaris = new System.Windows.Forms.CheckBox();
            this.chkEmpreses = new System.Windows.Forms.CheckBox();
            this.lblAdreces = new System.Windows.Forms.Label();
            this.txtAdreces = new System.Windows.Forms.TextBox();
            this.pnlCamps.SuspendLayout();
            this.SuspendLayout();
            this.lblTitol.Location = new System.Drawing.Point(10, 13);
            this.lblTitol.Name = "lblTitol";
            this.lblTitol.Size = new System.Drawing.Size(105, 20);
            this.lblTitol.Text = "Títol:";
            this.txtTitol.Location = new System.Drawing.Point(118, 10);
            this.txtTitol.Name = "txtTitol";
            this.txtTitol.Size = new System.Drawing.Size(520, 20);
            this.txtTitol.TabIndex = 0;
            this.lblMissatge.Location = new System.Drawing.Point(10, 41);
            this.lblMissatge.Name = "lblMissatge";
            this.lblMissatge.Size = new System.Drawing.Size(105, 20);
            this.lblMissatge.Text = "Missatge:";
            this.txtMissatge.Location = new System.Drawing.Point(118, 38);
            this.txtMissatge.Name = "txtMissatge";
            this.txtMissatge.Size = new System.Drawing.Size(520, 150);
            this.txtMissatge.TabIndex = 1;
            this.txtMissatge.Multiline = true;
            this.txtMissatge.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.chkUsuaris.Location = new System.Drawing.Point(118, 196);
            this.chkUsuaris.Name = "chkUsuaris";
            this.chkUsuaris.Size = new System.Drawing.Size(200, 20);
            this.chkUsuaris.TabIndex = 2;
            this.chkUsuaris.Text = "Tots els usuaris";
            this.chkEmpreses.Location = new System.Drawing.Point(330, 196);
            this.chkEmpreses.Name = "chkEmpreses";
            this.chkEmpreses.Size = new System.Drawing.Size(200, 20);
            this.chkEmpreses.TabIndex = 3;
            this.chkEmpreses.Text = "Totes les empreses";
            this.lblAdreces.Location = new System.Drawing.Point(10, 227);
            this.lblAdreces.Name = "lblAdreces";
            this.lblAdreces.Size = new System.Drawing.Size(105, 20);
            this.lblAdreces.Text = "Altres adreces:";
            this.txtAdreces.Location = new System.Drawing.Point(118, 224);
            this.txtAdreces.Name = "txtAdreces";
            this.txtAdreces.Size = new System.Drawing.Size(520, 100);
            this.txtAdreces.TabIndex = 4;
            this.txtAdreces.Multiline = true;
            this.txtAdreces.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlCamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCamps.Name = "pnlCamps";
            this.pnlCamps.Size = new System.Drawing.Size(984, 340);
            this.pnlCamps.Controls.Add(this.lblTitol);
            this.pnlCamps.Controls.Add(this.txtTitol);
            this.pnlCamps.Controls.Add(this.lblMissatge);
            this.pnlCamps.Controls.Add(this.txtMissatge);
            this.pnlCamps.Controls.Add(this.chkUsuaris);
            this.pnlCamps.Controls.Add(this.chkEmpreses);
            this.pnlCamps.Controls.Add(this.lblAdreces);
            this.pnlCamps.Controls.Add(this.txtAdreces);
            this.Controls.Add(this.pnlCamps);
            this.ClientSize = new System.Drawing.Size(984, 546);
            this.Name = "EnviarCorreuGeneral";
            this.pnlCamps.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlCamps;
        private Label lblTitol;
        private TextBox txtTitol;
        private Label lblMissatge;
        private TextBox txtMissatge;
        private CheckBox chkUsuaris;
        private CheckBox chkEmpreses;
        private Label lblAdreces;
        private TextBox txtAdreces;
    }
}
