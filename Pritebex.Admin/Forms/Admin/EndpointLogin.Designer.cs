using System.Windows.Forms;

namespace Pritebex.Admin.Forms.Admin
{
    partial class EndpointLogin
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
            this.picBanner = new System.Windows.Forms.PictureBox();
            this.lblAdreca = new System.Windows.Forms.Label();
            this.txtAdreca = new System.Windows.Forms.TextBox();
            this.lblUsuari = new System.Windows.Forms.Label();
            this.txtUsuari = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnAcceptar = new System.Windows.Forms.Button();
            this.btnCancellar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBanner)).BeginInit();
            this.SuspendLayout();
            this.picBanner.Location = new System.Drawing.Point(0, 0);
            this.picBanner.Name = "picBanner";
            this.picBanner.Size = new System.Drawing.Size(380, 70);
            this.picBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lblAdreca.Location = new System.Drawing.Point(12, 85);
            this.lblAdreca.Name = "lblAdreca";
            this.lblAdreca.Size = new System.Drawing.Size(118, 20);
            this.lblAdreca.Text = "Adreça del servidor:";
            this.txtAdreca.Location = new System.Drawing.Point(133, 82);
            this.txtAdreca.Name = "txtAdreca";
            this.txtAdreca.Size = new System.Drawing.Size(235, 20);
            this.txtAdreca.TabIndex = 0;
            this.lblUsuari.Location = new System.Drawing.Point(12, 113);
            this.lblUsuari.Name = "lblUsuari";
            this.lblUsuari.Size = new System.Drawing.Size(118, 20);
            this.lblUsuari.Text = "Usuari:";
            this.txtUsuari.Location = new System.Drawing.Point(133, 110);
            this.txtUsuari.Name = "txtUsuari";
            this.txtUsuari.Size = new System.Drawing.Size(235, 20);
            this.txtUsuari.TabIndex = 1;
            this.lblPassword.Location = new System.Drawing.Point(12, 141);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(118, 20);
            this.lblPassword.Text = "Contrasenya:";
            this.txtPassword.Location = new System.Drawing.Point(133, 138);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(235, 20);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnAcceptar.Location = new System.Drawing.Point(212, 172);
            this.btnAcceptar.Name = "btnAcceptar";
            this.btnAcceptar.Size = new System.Drawing.Size(75, 25);
            this.btnAcceptar.TabIndex = 3;
            this.btnAcceptar.Text = "Acceptar";
            this.btnAcceptar.Click += new System.EventHandler(this.btnAcceptar_Click);
            this.btnCancellar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancellar.Location = new System.Drawing.Point(293, 172);
            this.btnCancellar.Name = "btnCancellar";
            this.btnCancellar.Size = new System.Drawing.Size(75, 25);
            this.btnCancellar.TabIndex = 4;
            this.btnCancellar.Text = "Cancel·lar";
            this.AcceptButton = this.btnAcceptar;
            this.CancelButton = this.btnCancellar;
            this.ClientSize = new System.Drawing.Size(380, 209);
            this.Controls.Add(this.picBanner);
            this.Controls.Add(this.lblAdreca);
            this.Controls.Add(this.txtAdreca);
            this.Controls.Add(this.lblUsuari);
            this.Controls.Add(this.txtUsuari);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnAcceptar);
            this.Controls.Add(this.btnCancellar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EndpointLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pritebex.NET - Accés a l\'administració";
            ((System.ComponentModel.ISupportInitialize)(this.picBanner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PictureBox picBanner;
        private Label lblAdreca;
        private TextBox txtAdreca;
        private Label lblUsuari;
        private TextBox txtUsuari;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnAcceptar;
        private Button btnCancellar;
    }
}
