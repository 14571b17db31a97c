using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace Pritebex.Admin.Forms
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolMenu = new System.Windows.Forms.ToolStrip();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.chartEstadistiques = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnInformeSeguent = new System.Windows.Forms.Button();
            this.btnInformeAnterior = new System.Windows.Forms.Button();
            this.lblTitolInforme = new System.Windows.Forms.Label();
            this.btnSortir = new System.Windows.Forms.Button();
            this.imageMenu = new System.Windows.Forms.ImageList(this.components);
            this.btnCompres = new System.Windows.Forms.Button();
            this.btnEnviamentCorreus = new System.Windows.Forms.Button();
            this.btnGestioParametres = new System.Windows.Forms.Button();
            this.btnUsuaris = new System.Windows.Forms.Button();
            this.btnOfertes = new System.Windows.Forms.Button();
            this.btnEntitats = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartEstadistiques)).BeginInit();
            this.SuspendLayout();
            // 
            // toolMenu
            // 
            this.toolMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolMenu.Location = new System.Drawing.Point(0, 0);
            this.toolMenu.Name = "toolMenu";
            this.toolMenu.Size = new System.Drawing.Size(984, 25);
            this.toolMenu.TabIndex = 0;
            this.toolMenu.Text = "toolStrip1";
            this.toolMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolMenu_ItemClicked);
            // 
            // splitMain
            // 
            this.splitMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.Location = new System.Drawing.Point(0, 25);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.chartEstadistiques);
            this.splitMain.Panel1.Controls.Add(this.btnInformeSeguent);
            this.splitMain.Panel1.Controls.Add(this.btnInformeAnterior);
            this.splitMain.Panel1.Controls.Add(this.lblTitolInforme);
            this.splitMain.Panel1.Controls.Add(this.btnSortir);
            this.splitMain.Panel1.Controls.Add(this.btnCompres);
            this.splitMain.Panel1.Controls.Add(this.btnEnviamentCorreus);
            this.splitMain.Panel1.Controls.Add(this.btnGestioParametres);
            this.splitMain.Panel1.Controls.Add(this.btnUsuaris);
            this.splitMain.Panel1.Controls.Add(this.btnOfertes);
            this.splitMain.Panel1.Controls.Add(this.btnEntitats);
            this.splitMain.Size = new System.Drawing.Size(984, 546);
            this.splitMain.SplitterDistance = 233;
            this.splitMain.TabIndex = 1;
            // 
            // chartEstadistiques
            // 
            this.chartEstadistiques.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Days;
            chartArea1.Name = "Default";
            this.chartEstadistiques.ChartAreas.Add(chartArea1);
            this.chartEstadistiques.Location = new System.Drawing.Point(3, 29);
            this.chartEstadistiques.Name = "chartEstadistiques";
            series1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            series1.BackSecondaryColor = System.Drawing.Color.LemonChiffon;
            series1.BorderColor = System.Drawing.Color.DarkKhaki;
            series1.ChartArea = "Default";
            series1.Color = System.Drawing.Color.Gold;
            series1.IsValueShownAsLabel = true;
            series1.Name = "Default";
            series1.ShadowOffset = 4;
            this.chartEstadistiques.Series.Add(series1);
            this.chartEstadistiques.Size = new System.Drawing.Size(225, 226);
            this.chartEstadistiques.TabIndex = 11;
            this.chartEstadistiques.Text = "chart1";
            // 
            // btnInformeSeguent
            // 
            this.btnInformeSeguent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformeSeguent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInformeSeguent.Location = new System.Drawing.Point(202, 2);
            this.btnInformeSeguent.Name = "btnInformeSeguent";
            this.btnInformeSeguent.Size = new System.Drawing.Size(26, 24);
            this.btnInformeSeguent.TabIndex = 10;
            this.btnInformeSeguent.Text = ">";
            this.btnInformeSeguent.UseVisualStyleBackColor = true;
            this.btnInformeSeguent.Click += new System.EventHandler(this.btnInformeSeguent_Click);
            // 
            // btnInformeAnterior
            // 
            this.btnInformeAnterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInformeAnterior.Location = new System.Drawing.Point(3, 3);
            this.btnInformeAnterior.Name = "btnInformeAnterior";
            this.btnInformeAnterior.Size = new System.Drawing.Size(26, 24);
            this.btnInformeAnterior.TabIndex = 9;
            this.btnInformeAnterior.Text = "<";
            this.btnInformeAnterior.UseVisualStyleBackColor = true;
            this.btnInformeAnterior.Click += new System.EventHandler(this.btnInformeAnterior_Click);
            // 
            // lblTitolInforme
            // 
            this.lblTitolInforme.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitolInforme.Location = new System.Drawing.Point(35, 6);
            this.lblTitolInforme.Name = "lblTitolInforme";
            this.lblTitolInforme.Size = new System.Drawing.Size(161, 20);
            this.lblTitolInforme.TabIndex = 8;
            this.lblTitolInforme.Text = "Gràfic de vendes";
            this.lblTitolInforme.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnSortir
            // 
            this.btnSortir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSortir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSortir.ImageKey = "Sortir";
            this.btnSortir.ImageList = this.imageMenu;
            this.btnSortir.Location = new System.Drawing.Point(3, 503);
            this.btnSortir.Name = "btnSortir";
            this.btnSortir.Size = new System.Drawing.Size(225, 39);
            this.btnSortir.TabIndex = 6;
            this.btnSortir.Text = "Sortir de l\'aplicació";
            this.btnSortir.UseVisualStyleBackColor = true;
            this.btnSortir.Click += new System.EventHandler(this.btnSortir_Click);
            // 
            // imageMenu
            // 
            this.imageMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageMenu.ImageStream")));
            this.imageMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.imageMenu.Images.SetKeyName(0, "Empreses");
            this.imageMenu.Images.SetKeyName(1, "Clients");
            this.imageMenu.Images.SetKeyName(2, "Ofertes");
            this.imageMenu.Images.SetKeyName(3, "Compres");
            this.imageMenu.Images.SetKeyName(4, "Emails");
            this.imageMenu.Images.SetKeyName(5, "Parametres");
            this.imageMenu.Images.SetKeyName(6, "Sortir");
            // 
            // btnCompres
            // 
            this.btnCompres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompres.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompres.ImageKey = "Compres";
            this.btnCompres.ImageList = this.imageMenu;
            this.btnCompres.Location = new System.Drawing.Point(3, 379);
            this.btnCompres.Name = "btnCompres";
            this.btnCompres.Size = new System.Drawing.Size(225, 39);
            this.btnCompres.TabIndex = 5;
            this.btnCompres.Text = "Consulta de compres";
            this.btnCompres.UseVisualStyleBackColor = true;
            this.btnCompres.Click += new System.EventHandler(this.btnCompres_Click);
            // 
            // btnEnviamentCorreus
            // 
            this.btnEnviamentCorreus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnviamentCorreus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviamentCorreus.ImageKey = "Emails";
            this.btnEnviamentCorreus.ImageList = this.imageMenu;
            this.btnEnviamentCorreus.Location = new System.Drawing.Point(3, 420);
            this.btnEnviamentCorreus.Name = "btnEnviamentCorreus";
            this.btnEnviamentCorreus.Size = new System.Drawing.Size(225, 39);
            this.btnEnviamentCorreus.TabIndex = 4;
            this.btnEnviamentCorreus.Text = "Enviament de correus";
            this.btnEnviamentCorreus.UseVisualStyleBackColor = true;
            this.btnEnviamentCorreus.Click += new System.EventHandler(this.btnEnviamentCorreus_Click);
            // 
            // btnGestioParametres
            // 
            this.btnGestioParametres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGestioParametres.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGestioParametres.ImageKey = "Parametres";
            this.btnGestioParametres.ImageList = this.imageMenu;
            this.btnGestioParametres.Location = new System.Drawing.Point(3, 462);
            this.btnGestioParametres.Name = "btnGestioParametres";
            this.btnGestioParametres.Size = new System.Drawing.Size(225, 39);
            this.btnGestioParametres.TabIndex = 3;
            this.btnGestioParametres.Text = "Gestió de paràmetres";
            this.btnGestioParametres.UseVisualStyleBackColor = true;
            this.btnGestioParametres.Click += new System.EventHandler(this.btnGestioParametres_Click);
            // 
            // btnUsuaris
            // 
            this.btnUsuaris.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUsuaris.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUsuaris.ImageKey = "Clients";
            this.btnUsuaris.ImageList = this.imageMenu;
            this.btnUsuaris.Location = new System.Drawing.Point(3, 340);
            this.btnUsuaris.Name = "btnUsuaris";
            this.btnUsuaris.Size = new System.Drawing.Size(225, 39);
            this.btnUsuaris.TabIndex = 2;
            this.btnUsuaris.Text = "Usuaris";
            this.btnUsuaris.UseVisualStyleBackColor = true;
            this.btnUsuaris.Click += new System.EventHandler(this.btnUsuaris_Click);
            // 
            // btnOfertes
            // 
            this.btnOfertes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOfertes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOfertes.ImageKey = "Ofertes";
            this.btnOfertes.ImageList = this.imageMenu;
            this.btnOfertes.Location = new System.Drawing.Point(3, 300);
            this.btnOfertes.Name = "btnOfertes";
            this.btnOfertes.Size = new System.Drawing.Size(225, 39);
            this.btnOfertes.TabIndex = 1;
            this.btnOfertes.Text = "Ofertes";
            this.btnOfertes.UseVisualStyleBackColor = true;
            this.btnOfertes.Click += new System.EventHandler(this.btnOfertes_Click);
            // 
            // btnEntitats
            // 
            this.btnEntitats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEntitats.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEntitats.ImageKey = "Empreses";
            this.btnEntitats.ImageList = this.imageMenu;
            this.btnEntitats.Location = new System.Drawing.Point(3, 261);
            this.btnEntitats.Name = "btnEntitats";
            this.btnEntitats.Size = new System.Drawing.Size(225, 39);
            this.btnEntitats.TabIndex = 0;
            this.btnEntitats.Text = "Entitats col·laboradores";
            this.btnEntitats.UseVisualStyleBackColor = true;
            this.btnEntitats.Click += new System.EventHandler(this.btnEntitats_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 571);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.toolMenu);
            this.Name = "MainForm";
            this.Text = "Pritebex.NET - Administració de l\'aplicació";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.splitMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartEstadistiques)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ToolStrip toolMenu;
        private SplitContainer splitMain;
        private Button btnCompres;
        private Button btnEnviamentCorreus;
        private Button btnGestioParametres;
        private Button btnUsuaris;
        private Button btnOfertes;
        private Button btnEntitats;
        private Button btnSortir;
        private Label lblTitolInforme;
        private ImageList imageMenu;
        private Button btnInformeSeguent;
        private Button btnInformeAnterior;
        private Chart chartEstadistiques;
    }
}
