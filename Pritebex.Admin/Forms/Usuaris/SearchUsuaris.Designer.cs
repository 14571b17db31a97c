using System.Windows.Forms;

namespace Pritebex.Admin.Forms.Usuaris
{
    partial class SearchUsuaris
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
            this.lblCognom1 = new System.Windows.Forms.Label();
            this.txtCognom1 = new System.Windows.Forms.TextBox();
            this.lblCognom2 = new System.Windows.Forms.Label();
            this.txtCognom2 = new System.Windows.Forms.TextBox();
            this.lblNif = new System.Windows.Forms.Label();
            this.txtNif = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.cmbProvincia = new System.Windows.Forms.ComboBox();
            this.lblPoblacio = new System.Windows.Forms.Label();
            this.cmbPoblacio = new System.Windows.Forms.ComboBox();
            this.lblInteressos = new System.Windows.Forms.Label();
            this.lstInteressos = new System.Windows.Forms.CheckedListBox();
            this.gridResultats = new System.Windows.Forms.DataGridView();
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
            this.lblCognom1.Location = new System.Drawing.Point(330, 13);
            this.lblCognom1.Name = "lblCognom1";
            this.lblCognom1.Size = new System.Drawing.Size(105, 20);
            this.lblCognom1.Text = "Primer cognom:";
            this.txtCognom1.Location = new System.Drawing.Point(438, 10);
            this.txtCognom1.Name = "txtCognom1";
            this.txtCognom1.Size = new System.Drawing.Size(200, 20);
            this.txtCognom1.TabIndex = 1;
            this.lblCognom2.Location = new System.Drawing.Point(638, 13);
            this.lblCognom2.Name = "lblCognom2";
            this.lblCognom2.Size = new System.Drawing.Size(88, 20);
            this.lblCognom2.Text = "Segon cognom:";
            this.txtCognom2.Location = new System.Drawing.Point(728, 10);
            this.txtCognom2.Name = "txtCognom2";
            this.txtCognom2.Size = new System.Drawing.Size(175, 20);
            this.txtCognom2.TabIndex = 2;
            this.lblNif.Location = new System.Drawing.Point(10, 41);
            this.lblNif.Name = "lblNif";
            this.lblNif.Size = new System.Drawing.Size(105, 20);
            this.lblNif.Text = "NIF:";
            this.txtNif.Location = new System.Drawing.Point(118, 38);
            this.txtNif.Name = "txtNif";
            this.txtNif.Size = new System.Drawing.Size(200, 20);
            this.txtNif.TabIndex = 3;
            this.lblEmail.Location = new System.Drawing.Point(330, 41);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(105, 20);
            this.lblEmail.Text = "Correu electrònic:";
            this.txtEmail.Location = new System.Drawing.Point(438, 38);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 20);
            this.txtEmail.TabIndex = 4;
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
            this.lblInteressos.Location = new System.Drawing.Point(638, 41);
            this.lblInteressos.Name = "lblInteressos";
            this.lblInteressos.Size = new System.Drawing.Size(88, 20);
            this.lblInteressos.Text = "Interessos:";
            this.lstInteressos.Location = new System.Drawing.Point(728, 38);
            this.lstInteressos.Name = "lstInteressos";
            this.lstInteressos.Size = new System.Drawing.Size(175, 80);
            this.lstInteressos.TabIndex = 7;
            this.lstInteressos.CheckOnClick = true;
            this.cmbProvincia.SelectedIndexChanged += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);
            this.pnlCamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCamps.Name = "pnlCamps";
            this.pnlCamps.Size = new System.Drawing.Size(984, 125);
            this.pnlCamps.Controls.Add(this.lblNom);
            this.pnlCamps.Controls.Add(this.txtNom);
            this.pnlCamps.Controls.Add(this.lblCognom1);
            this.pnlCamps.Controls.Add(this.txtCognom1);
            this.pnlCamps.Controls.Add(this.lblCognom2);
            this.pnlCamps.Controls.Add(this.txtCognom2);
            this.pnlCamps.Controls.Add(this.lblNif);
            this.pnlCamps.Controls.Add(this.txtNif);
            this.pnlCamps.Controls.Add(this.lblEmail);
            this.pnlCamps.Controls.Add(this.txtEmail);
            this.pnlCamps.Controls.Add(this.lblProvincia);
            this.pnlCamps.Controls.Add(this.cmbProvincia);
            this.pnlCamps.Controls.Add(this.lblPoblacio);
            this.pnlCamps.Controls.Add(this.cmbPoblacio);
            this.pnlCamps.Controls.Add(this.lblInteressos);
            this.pnlCamps.Controls.Add(this.lstInteressos);
            this.gridResultats.AllowUserToAddRows = false;
            this.gridResultats.AllowUserToDeleteRows = false;
            this.gridResultats.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridResultats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResultats.Name = "gridResultats";
            this.gridResultats.ReadOnly = true;
            this.gridResultats.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Controls.Add(this.gridResultats);
            this.Controls.Add(this.pnlCamps);
            this.ClientSize = new System.Drawing.Size(984, 546);
            this.Name = "SearchUsuaris";
            this.pnlCamps.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlCamps;
        private Label lblNom;
        private TextBox txtNom;
        private Label lblCognom1;
        private TextBox txtCognom1;
        private Label lblCognom2;
        private TextBox txtCognom2;
        private Label lblNif;
        private TextBox txtNif;
        private Label lblEmail;
        private TextBox txtEmail;
        private Label lblProvincia;
        private ComboBox cmbProvincia;
        private Label lblPoblacio;
        private ComboBox cmbPoblacio;
        private Label lblInteressos;
        private CheckedListBox lstInteressos;
        private DataGridView gridResultats;
    }
}
