using System.Windows.Forms;

namespace Pritebex.Admin.Forms.Admin
{
    partial class GestioParametres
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
            this.gridParametres = new System.Windows.Forms.DataGridView();
            this.pnlCamps.SuspendLayout();
            this.SuspendLayout();
            this.pnlCamps.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCamps.Name = "pnlCamps";
            this.pnlCamps.Size = new System.Drawing.Size(984, 1);
            this.gridParametres.AllowUserToAddRows = false;
            this.gridParametres.AllowUserToDeleteRows = false;
            this.gridParametres.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridParametres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParametres.Name = "gridParametres";
            this.gridParametres.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Controls.Add(this.gridParametres);
            this.Controls.Add(this.pnlCamps);
            this.ClientSize = new System.Drawing.Size(984, 546);
            this.Name = "GestioParametres";
            this.pnlCamps.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlCamps;
        private DataGridView gridParametres;
    }
}
