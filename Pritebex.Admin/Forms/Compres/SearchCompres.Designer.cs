using System.Windows.Forms;

namespace Pritebex.Admin.Forms.Compres
{
    partial class SearchCompres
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
            this.lblProvincia = new System.Windows.Forms.Label();
            this.cmbProvincia = new System.Windows.Forms.ComboBox();
            this.lblPoblacio = new System.Windows.Forms.Label();
            this.cmbPoblacio = new System.Windows.Forms.ComboBox();
            this.lblPreuBaseDesDe = new System.Windows.Forms.Label();
            this.txtPreuBaseDesDe = new System.Windows.Forms.TextBox();
            this.lblPreuBaseFins = new System.Windows.Forms.Label();
            this.txtPreuBaseFins = new System.Windows.Forms.TextBox();
            this.lblPreuVendaDesDe = new System.Windows.Forms.Label();
            this.txtPreuVendaDesDe = new System.Windows.Forms.TextBox();
            this.lblPreuVendaFins = new System.Windows.Forms.Label();
            this.txtPreuVendaFins = new System.Windows.Forms.TextBox();
            this.lblDataIniciDesDe = new System.Windows.Forms.Label();
            this.txtDataIniciDesDe = new System.Windows.Forms.TextBox();
            this.lblDataIniciFins = new System.Windows.Forms.Label();
            this.txtDataIniciFins = new System.Windows.Forms.TextBox();
            this.lblDataFiDesDe = new System.Windows.Forms.Label();
            this.txtDataFiDesDe = new System.Windows.Forms.TextBox();
            this.lblDataFiFins = new System.Windows.Forms.Label();
            this.txtDataFiFins = new System.Windows.Forms.TextBox();
            this.lblCategories = new System.Windows.Forms.Label();
            this.lstCategories = new System.Windows.Forms.CheckedListBox();
            this.gridResultats = new System.Windows.Forms.DataGridView();
            this.pnlCamps.SuspendLayout();
            this.SuspendLayout();
            this.lblTitol.Location = new System.Drawing.Point(10, 13);
            this.lblTitol.Name = "lblTitol";
            this.lblTitol.Size = new System.Drawing.Size(105, 20);
            this.lblTitol.Text = "Títol:";
            this.txtTitol.Location = new System.Drawing.Point(118, 10);
            this.txtTitol.Name = "txtTitol";
            this.txtTitol.Size = new System.Drawing.Size(200, 20);
            this.txtTitol.TabIndex = 0;
            this.lblProvincia.Location = new System.Drawing.Point(330, 13);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(105, 20);
            this.lblProvincia.Text = "Província:";
            this.cmbProvincia.Location = new System.Drawing.Point(438, 10);
            this.cmbProvincia.Name = "cmbProvincia";
            this.cmbProvincia.Size = new System.Drawing.Size(200, 20);
            this.cmbProvincia.TabIndex = 1;
            this.cmbProvincia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblPoblacio.Location = new System.Drawing.Point(638, 13);
            this.lblPoblacio.Name = "lblPoblacio";
            this.lblPoblacio.Size = new System.Drawing.Size(88, 20);
            this.lblPoblacio.Text = "Població:";
            this.cmbPoblacio.Location = new System.Drawing.Point(728, 10);
            this.cmbPoblacio.Name = "cmbPoblacio";
            this.cmbPoblacio.Size = new System.Drawing.Size(175, 20);
            this.cmbPoblacio.TabIndex = 2;
            this.cmbPoblacio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblPreuBaseDesDe.Location = new System.Drawing.Point(10, 41);
            this.lblPreuBaseDesDe.Name = "lblPreuBaseDesDe";
            this.lblPreuBaseDesDe.Size = new System.Drawing.Size(105, 20);
            this.lblPreuBaseDesDe.Text = "Preu base des de:";
            this.txtPreuBaseDesDe.Location = new System.Drawing.Point(118, 38);
            this.txtPreuBaseDesDe.Name = "txtPreuBaseDesDe";
            this.txtPreuBaseDesDe.Size = new System.Drawing.Size(90, 20);
            this.txtPreuBaseDesDe.TabIndex = 3;
            this.lblPreuBaseFins.Location = new System.Drawing.Point(330, 41);
            this.lblPreuBaseFins.Name = "lblPreuBaseFins";
            this.lblPreuBaseFins.Size = new System.Drawing.Size(105, 20);
            this.lblPreuBaseFins.Text = "fins a:";
            this.txtPreuBaseFins.Location = new System.Drawing.Point(438, 38);
            this.txtPreuBaseFins.Name = "txtPreuBaseFins";
            this.txtPreuBaseFins.Size = new System.Drawing.Size(90, 20);
            this.txtPreuBaseFins.TabIndex = 4;
            this.lblPreuVendaDesDe.Location = new System.Drawing.Point(10, 69);
            this.lblPreuVendaDesDe.Name = "lblPreuVendaDesDe";
            this.lblPreuVendaDesDe.Size = new System.Drawing.Size(105, 20);
            this.lblPreuVendaDesDe.Text = "Preu venda des de:";
            this.txtPreuVendaDesDe.Location = new System.Drawing.Point(118, 66);
            this.txtPreuVendaDesDe.Name = "txtPreuVendaDesDe";
            this.txtPreuVendaDesDe.Size = new System.Drawing.Size(90, 20);
            this.txtPreuVendaDesDe.TabIndex = 5;
            this.lblPreuVendaFins.Location = new System.Drawing.Point(330, 69);
            this.lblPreuVendaFins.Name = "lblPreuVendaFins";
            this.lblPreuVendaFins.Size = new System.Drawing.Size(105, 20);
            this.lblPreuVendaFins.Text = "fins a:";
            this.txtPreuVendaFins.Location = new System.Drawing.Point(438, 66);
            this.txtPreuVendaFins.Name = "txtPreuVendaFins";
            this.txtPreuVendaFins.Size = new System.Drawing.Size(90, 20);
            this.txtPreuVendaFins.TabIndex = 6;
            this.lblDataIniciDesDe.Location = new System.Drawing.Point(10, 97);
            this.lblDataIniciDesDe.Name = "lblDataIniciDesDe";
            this.lblDataIniciDesDe.Size = new System.Drawing.Size(105, 20);
            this.lblDataIniciDesDe.Text = "Inici des de:";
            this.txtDataIniciDesDe.Location = new System.Drawing.Point(118, 94);
            this.txtDataIniciDesDe.Name = "txtDataIniciDesDe";
            this.txtDataIniciDesDe.Size = new System.Drawing.Size(90, 20);
            this.txtDataIniciDesDe.TabIndex = 7;
            this.lblDataIniciFins.Location = new System.Drawing.Point(330, 97);
            this.lblDataIniciFins.Name = "lblDataIniciFins";
            this.lblDataIniciFins.Size = new System.Drawing.Size(105, 20);
            this.lblDataIniciFins.Text = "fins a:";
            this.txtDataIniciFins.Location = new System.Drawing.Point(438, 94);
            this.txtDataIniciFins.Name = "txtDataIniciFins";
            this.txtDataIniciFins.Size = new System.Drawing.Size(90, 20);
            this.txtDataIniciFins.TabIndex = 8;
            this.lblDataFiDesDe.Location = new System.Drawing.Point(10, 125);
            this.lblDataFiDesDe.Name = "lblDataFiDesDe";
            this.lblDataFiDesDe.Size = new System.Drawing.Size(105, 20);
            this.lblDataFiDesDe.Text = "Fi des de:";
            this.txtDataFiDesDe.Location = new System.Drawing.Point(118, 122);
            this.txtDataFiDesDe.Name = "txtDataFiDesDe";
            this.txtDataFiDesDe.Size = new System.Drawing.Size(90, 20);
            this.txtDataFiDesDe.TabIndex = 9;
            this.lblDataFiFins.Location = new System.Drawing.Point(330, 125);
            this.lblDataFiFins.Name = "lblDataFiFins";
            this.lblDataFiFins.Size = new System.Drawing.Size(105, 20);
            this.lblDataFiFins.Text = "fins a:";
            this.txtDataFiFins.Location = new System.Drawing.Point(438, 122);
            this.txtDataFiFins.Name = "txtDataFiFins";
            this.txtDataFiFins.Size = new System.Drawing.Size(90, 20);
            this.txtDataFiFins.TabIndex = 10;
            this.lblCategories.Location = new System.Drawing.Point(638, 41);
            this.lblCategories.Name = "lblCategories";
            this.lblCategories.Size = new System.Drawing.Size(88, 20);
            this.lblCategories.Text = "Categories:";
            this.lstCategories.Location = new System.Drawing.Point(728, 38);
            this.lstCategories.Name = "lstCategories";
            this.lstCategories.Size = new System.Drawing.Size(175, 100);
            this.lstCategories.TabIndex = 11;
            this.lstCategories.CheckOnClick = true;
            this.cmbProvincia.SelectedIndexChanged += new System.EventHandler(this.cmbProvincia_SelectedIndexChanged);
            this.pnlCamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCamps.Name = "pnlCamps";
            this.pnlCamps.Size = new System.Drawing.Size(984, 150);
            this.pnlCamps.Controls.Add(this.lblTitol);
            this.pnlCamps.Controls.Add(this.txtTitol);
            this.pnlCamps.Controls.Add(this.lblProvincia);
            this.pnlCamps.Controls.Add(this.cmbProvincia);
            this.pnlCamps.Controls.Add(this.lblPoblacio);
            this.pnlCamps.Controls.Add(this.cmbPoblacio);
            this.pnlCamps.Controls.Add(this.lblPreuBaseDesDe);
            this.pnlCamps.Controls.Add(this.txtPreuBaseDesDe);
            this.pnlCamps.Controls.Add(this.lblPreuBaseFins);
            this.pnlCamps.Controls.Add(this.txtPreuBaseFins);
            this.pnlCamps.Controls.Add(this.lblPreuVendaDesDe);
            this.pnlCamps.Controls.Add(this.txtPreuVendaDesDe);
            this.pnlCamps.Controls.Add(this.lblPreuVendaFins);
            this.pnlCamps.Controls.Add(this.txtPreuVendaFins);
            this.pnlCamps.Controls.Add(this.lblDataIniciDesDe);
            this.pnlCamps.Controls.Add(this.txtDataIniciDesDe);
            this.pnlCamps.Controls.Add(this.lblDataIniciFins);
            this.pnlCamps.Controls.Add(this.txtDataIniciFins);
            this.pnlCamps.Controls.Add(this.lblDataFiDesDe);
            this.pnlCamps.Controls.Add(this.txtDataFiDesDe);
            this.pnlCamps.Controls.Add(this.lblDataFiFins);
            this.pnlCamps.Controls.Add(this.txtDataFiFins);
            this.pnlCamps.Controls.Add(this.lblCategories);
            this.pnlCamps.Controls.Add(this.lstCategories);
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
            this.Name = "SearchCompres";
            this.pnlCamps.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlCamps;
        private Label lblTitol;
        private TextBox txtTitol;
        private Label lblProvincia;
        private ComboBox cmbProvincia;
        private Label lblPoblacio;
        private ComboBox cmbPoblacio;
        private Label lblPreuBaseDesDe;
        private TextBox txtPreuBaseDesDe;
        private Label lblPreuBaseFins;
        private TextBox txtPreuBaseFins;
        private Label lblPreuVendaDesDe;
        private TextBox txtPreuVendaDesDe;
        private Label lblPreuVendaFins;
        private TextBox txtPreuVendaFins;
        private Label lblDataIniciDesDe;
        private TextBox txtDataIniciDesDe;
        private Label lblDataIniciFins;
        private TextBox txtDataIniciFins;
        private Label lblDataFiDesDe;
        private TextBox txtDataFiDesDe;
        private Label lblDataFiFins;
        private TextBox txtDataFiFins;
        private Label lblCategories;
        private CheckedListBox lstCategories;
        private DataGridView gridResultats;
    }
}
