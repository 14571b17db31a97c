using System.Windows.Forms;

namespace Pritebex.Admin.Forms.Entitats
{
    partial class DetallEntitat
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
            this.lblNom = new System.Windows.Forms.Label();
            this.txtNom = new System.Windows.Forms.TextBox();
            this.lblCif = new System.Windows.Forms.Label();
            this.txtCif = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblAdreca = new System.Windows.Forms.Label();
            this.txtAdreca = new System.Windows.Forms.TextBox();
            this.lblContactes = new System.Windows.Forms.Label();
            this.txtContactes = new System.Windows.Forms.TextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.cmbProvincia = new System.Windows.Forms.ComboBox();
            this.lblPoblacio = new System.Windows.Forms.Label();
            this.cmbPoblacio = new System.Windows.Forms.ComboBox();
            this.gridOfertes = new System.Windows.Forms.DataGridView();
            this.pnlCamps.SuspendLayout();
            this.SuspendLayout();
            this.lblNom.Location = new System.Drawing.Point(10, 13);
            this.lblNom.Name = "lblNom";
            this.lblNom.Size = new System.Drawing.Size(105, 20);
            this.lblNom.Text = "Nom:";
            this.txtNom.Location = new System.Drawing.Point(118, 10);
            this.txtNom.Name = "txtNom";
            this.txtNom.Size = new System.Drawing.Size(200, 20);
            this.txtNom.TabIndex = 0;
            this.lblCif.Location = new System.Drawing.Point(330, 13);
            this.lblCif.Name = "lblCif";
            this.lblCif.Size = new System.Drawing.Size(105, 20);
            this.lblCif.Text = "CIF:";
            this.txtCif.Location = new System.Drawing.Point(438, 10);
            this.txtCif.Name = "txtCif";
            this.txtCif.Size = new System.Drawing.Size(200, 20);
            this.txtCif.TabIndex = 1;
            this.lblEmail.Location = new System.Drawing.Point(638, 13);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(88, 20);
            this.lblEmail.Text = "Correu electrònic:";
            this.txtEmail.Location = new System.Drawing.Point(728, 10);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(175, 20);
            this.txtEmail.TabIndex = 2;
            this.lblAdreca.Location = new System.Drawing.Point(10, 41);
            this.lblAdreca.Name = "lblAdreca";
            this.lblAdreca.Size = new System.Drawing.Size(105, 20);
            this.lblAdreca.Text = "Adreça:";
            this.txtAdreca.Location = new System.Drawing.Point(118, 38);
            this.txtAdreca.Name = "txtAdreca";
            this.txtAdreca.Size = new System.Drawing.Size(200, 20);
            this.txtAdreca.TabIndex = 3;
            this.lblContactes.Location = new System.Drawing.Point(330, 41);
            this.lblContactes.Name = "lblContactes";
            this.lblContactes.Size = new System.Drawing.Size(105, 20);
            this.lblContactes.Text = "Contactes:";
            this.txtContactes.Location = new System.Drawing.Point(438, 38);
            this.txtContactes.Name = "txtContactes";
            this.txtContactes.Size = new System.Drawing.Size(200, 20);
            this.txtContactes.TabIndex = 4;
            this.lblProvincia.Location = new System.Drawing.Point(10, 69);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(105, 20);
            this.lblProvincia.Text = "Província:";
            this.cmbProvincia.Location = new System.Drawing.Point(118, 66);
            this.cmbProvincia.Name = "cmbProvincia";
            this.cmbProvincia.Size = new System.Drawing.Size(200, 20);
            this.cmbProvincia.TabIndex = 5;
            this.cmbProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblPoblacio.Location = new System.Drawing.Point(330, 69);
            this.lblPoblacio.Name = "lblPoblacio";
            this.lblPoblacio.Size = new System.Drawing.Size(105, 20);
            this.lblPoblacio.Text = "Població:";
            this.cmbPoblacio.Location = new System.Drawing.Point(438, 66);
            this.cmbPoblacio.Name = "cmbPoblacio";
            this.cmbPoblacio.Size = new System.Drawing.Size(200, 20);
            this.cmbPoblacio.TabIndex = 6;
            this.cmbPoblacio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvincia.SelectedIndexChanged += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);
            this.pnlCamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCamps.Name = "pnlCamps";
            this.pnlCamps.Size = new System.Drawing.Size(984, 100);
            this.pnlCamps.Controls.Add(this.lblNom);
            this.pnlCamps.Controls.Add(this.txtNom);
            this.pnlCamps.Controls.Add(this.lblCif);
            this.pnlCamps.Controls.Add(this.txtCif);
            this.pnlCamps.Controls.Add(this.lblEmail);
            this.pnlCamps.Controls.Add(this.txtEmail);
            this.pnlCamps.Controls.Add(this.lblAdreca);
            this.pnlCamps.Controls.Add(this.txtAdreca);
            this.pnlCamps.Controls.Add(this.lblContactes);
            this.pnlCamps.Controls.Add(this.txtContactes);
            this.pnlCamps.Controls.Add(this.lblProvincia);
            this.pnlCamps.Controls.Add(this.cmbProvincia);
            this.pnlCamps.Controls.Add(this.lblPoblacio);
            this.pnlCamps.Controls.Add(this.cmbPoblacio);
            this.gridOfertes.AllowUserToAddRows = false;
            this.gridOfertes.AllowUserToDeleteRows = false;
            this.gridOfertes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridOfertes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOfertes.Name = "gridOfertes";
            this.gridOfertes.ReadOnly = true;
            this.gridOfertes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Controls.Add(this.gridOfertes);
            this.Controls.Add(this.pnlCamps);
            this.ClientSize = new System.Drawing.Size(984, 546);
            this.Name = "DetallEntitat";
            this.pnlCamps.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlCamps;
        private Label lblNom;
        private TextBox txtNom;
        private Label lblCif;
        private TextBox txtCif;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblAdreca;
        private TextBox txtAdreca;
        private Label lblContactes;
        private TextBox txtContactes;
        private Label lblProvincia;
        private ComboBox cmbProvincia;
        private Label lblPoblacio;
        private ComboBox cmbPoblacio;
        private DataGridView gridOfertes;
    }
}
