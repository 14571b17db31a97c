/*
 * Acts as the admin shell: the left panel holds navigation buttons and a statistics chart that
 * steps through four reports, and the right panel hosts one screen at a time. Each screen is
 * created by reflection from a name-to-type map and can ask, through its ShowChildForm event, for
 * one child screen to be shown over it. The toolbar shows the menu of the frontmost screen, and
 * toolbar clicks send the item's Tag to the child if one is open, otherwise to the current screen.
 * currentForm, childForm and informeMostrat are the shared state these handlers keep in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using Pritebex.Admin.Entities;
using Pritebex.Admin.Entities.Menu;
using Pritebex.Admin.WCF.Services.Estadistiques;
using Pritebex.Admin.Infrastructure.Factory;
using Pritebex.Admin.Infrastructure.Forms;
using Pritebex.Admin.Infrastructure.Events;
using Pritebex.Admin.Resources;
using Pritebex.Admin.Utils;
using System.Windows.Forms;

namespace Pritebex.Admin.Forms
{
    public partial class MainForm : Form
    {
        #region Constants

        /// <summary>
        /// Namespace prefixes that InicialitzaDiccionaris joins with the FORM_ names to build full
        /// type names for Type.GetType.
        /// </summary>
        private const string NAMESPACE_ENTITATS = "Pritebex.Admin.Forms.Entitats";
        private const string NAMESPACE_USUARIS = "Pritebex.Admin.Forms.Usuaris";
        private const string NAMESPACE_COMPRES = "Pritebex.Admin.Forms.Compres";
        private const string NAMESPACE_OFERTES = "Pritebex.Admin.Forms.Ofertes";
        private const string NAMESPACE_ENVIAMENTS = "Pritebex.Admin.Forms.Enviaments";
        private const string NAMESPACE_ADMIN = "Pritebex.Admin.Forms.Admin";
        /// <summary>
        /// Keys of DisponibleForms; each one is also the last segment of the type name it maps to.
        /// </summary>
        private const string FORM_SEARCH_ENTITATS = "SearchEntitats";
        private const string FORM_SEARCH_USUARIS = "SearchUsuaris";
        private const string FORM_SEARCH_OFERTES = "SearchOfertes";
        private const string FORM_SEARCH_COMPRES = "SearchCompres";
        private const string FORM_SEND_MAIL = "EnviarCorreuGeneral";
        private const string FORM_GESTIO_PARAMETRES = "GestioParametres";
        /// <summary>
        /// Report names; their order in informesDisponibles sets the order the arrow buttons step
        /// through.
        /// </summary>
        private const string INFORME_VENDES = "Vendes";
        private const string INFORME_BENEFICIS = "Beneficis";
        private const string INFORME_REGISTRES = "Registres";
        private const string INFORME_PUBLICACIONS = "Publicacions";

        #endregion
        #region Privates

        /// <summary>
        /// Filled once by InicialitzaDiccionaris; ShowForm indexes it directly, so an unknown name
        /// throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> DisponibleForms;
        /// <summary>
        /// Screen hosted in the right panel, or null when none is open; set by ShowForm and cleared
        /// by currentForm_FormClosed.
        /// </summary>
        private IParentForm currentForm;
        /// <summary>
        /// At most one child screen over currentForm; while it is set, toolbar commands go to it.
        /// </summary>
        private Form childForm;
        /// <summary>
        /// Index into informesDisponibles of the charted report, kept within 0..Length-1 by
        /// MostrarInforme.
        /// </summary>
        private string[] informesDisponibles = new string[] { INFORME_VENDES, INFORME_BENEFICIS, INFORME_REGISTRES, INFORME_PUBLICACIONS };
        private int informeMostrat = 0;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            // creem el formulari
            InitializeComponent();
            // posem la icona a l'aplicacio
            this.Icon = Pritebex.Admin.Resources.CommonResources.IconApp;
            // Must run before any button can reach ShowForm, which reads the dictionary.
            InicialitzaDiccionaris();
            // Stays hidden until a screen implementing IChildForm supplies a menu.
            this.toolMenu.Visible = false;
            // Starts on index 0, the sales chart.
            this.MostrarInforme(0);
        }

        /// <summary>
        /// Clamps the requested index, updates the arrow buttons and loads the matching chart. With
        /// four reports, a request of 4 becomes 3, disabling btnInformeSeguent; a request of -1
        /// becomes 0, disabling btnInformeAnterior.
        /// </summary>
        private void MostrarInforme(int codiInforme)
        {
            informeMostrat = codiInforme;

            if (informeMostrat < 0)
                informeMostrat = 0;
            else if (informeMostrat > informesDisponibles.Length - 1)
                informeMostrat = informesDisponibles.Length - 1;

            // Each arrow is disabled at its end of the list, so the click handlers normally pass
            // in-range values.
            btnInformeAnterior.Enabled = informeMostrat > 0;
            btnInformeSeguent.Enabled = informeMostrat < informesDisponibles.Length - 1;

            // Matches on the report name rather than the index, so reordering informesDisponibles
            // changes navigation order without touching these cases.
            switch (informesDisponibles[informeMostrat])
            {
                case INFORME_VENDES:
                    this.CarregarGraficVendes();
                    break;
                case INFORME_BENEFICIS:
                    this.CarregarGraficBeneficis();
                    break;
                case INFORME_REGISTRES:
                    this.CarregarGraficRegistres();
                    break;
                case INFORME_PUBLICACIONS:
                    this.CarregarGraficPublicacions();
                    break;
            }
        }

        /// <summary>
        /// The four loaders share one pattern: set the title, clear old points, fetch date/value
        /// pairs from the statistics service, plot them, and close the client in finally.
        /// </summary>
        private void CarregarGraficPublicacions()
        {
            lblTitolInforme.Text = INFORME_PUBLICACIONS;
            // Clearing before the fetch means a failed call leaves an empty chart, not the
            // previous report's points.
            chartEstadistiques.Series[0].Points.Clear();

            EstadistiquesClient estadistiquesClient = null;

            try
            {
                estadistiquesClient = WcfFactory.GetEstadistiquesClient();

                // Each item becomes one point with Data on X and Valor on Y; the designer formats
                // X-axis labels by day.
                ItemDataValor[] valorsData = estadistiquesClient.GetEstadisticaPublicacions();
                foreach (ItemDataValor data in valorsData)
                    chartEstadistiques.Series[0].Points.AddXY(data.Data, data.Valor);
            }
            catch (Exception)
            {
                // Any failure, including creating the client, ends in one generic message instead
                // of propagating out of the constructor or click handler.
                FormUtils.MissatgeError(CommonResources.ErrorsCarregarGrafic);
            }
            finally
            {
                // Skipped when the factory threw, since the variable is then still null.
                if (estadistiquesClient != null) estadistiquesClient.Close();
            }
        }

        private void CarregarGraficRegistres()
        {
            // The one report whose title differs from its name in informesDisponibles.
            lblTitolInforme.Text = "Registres d'usuari";
            chartEstadistiques.Series[0].Points.Clear();
            EstadistiquesClient estadistiquesClient = null;

            try
            {
                estadistiquesClient = WcfFactory.GetEstadistiquesClient();

                ItemDataValor[] valorsData = estadistiquesClient.GetEstadisticaRegistres();
                foreach (ItemDataValor data in valorsData)
                    chartEstadistiques.Series[0].Points.AddXY(data.Data, data.Valor);
            }
            catch (Exception)
            {
                FormUtils.MissatgeError(CommonResources.ErrorsCarregarGrafic);
            }
            finally
            {
                if (estadistiquesClient != null) estadistiquesClient.Close();
            }
        }

        private void CarregarGraficBeneficis()
        {
            lblTitolInforme.Text = INFORME_BENEFICIS;
            chartEstadistiques.Series[0].Points.Clear();

            EstadistiquesClient estadistiquesClient = null;

            try
            {
                estadistiquesClient = WcfFactory.GetEstadistiquesClient();

                ItemDataValor[] valorsData = estadistiquesClient.GetEstadisticaBeneficis();
                foreach (ItemDataValor data in valorsData)
                    chartEstadistiques.Series[0].Points.AddXY(data.Data, data.Valor);
            }
            catch (Exception)
            {
                FormUtils.MissatgeError(CommonResources.ErrorsCarregarGrafic);
            }
            finally
            {
                if (estadistiquesClient != null) estadistiquesClient.Close();
            }
        }

        private void CarregarGraficVendes()
        {
            lblTitolInforme.Text = INFORME_VENDES;
            chartEstadistiques.Series[0].Points.Clear();

            EstadistiquesClient estadistiquesClient = null;

            try
            {
                estadistiquesClient = WcfFactory.GetEstadistiquesClient();

                ItemDataValor[] valorsData = estadistiquesClient.GetEstadisticaVendes();
                foreach (ItemDataValor data in valorsData)
                    chartEstadistiques.Series[0].Points.AddXY(data.Data, data.Valor);
            }
            catch (Exception)
            {
                FormUtils.MissatgeError(CommonResources.ErrorsCarregarGrafic);
            }
            finally
            {
                if (estadistiquesClient != null) estadistiquesClient.Close();
            }
        }
        /// <summary>
        /// Inicialitza els diccionaris
        /// </summary>
        private void InicialitzaDiccionaris()
        {
            // Maps a screen name to its type name, e.g. "SearchEntitats" to
            // "Pritebex.Admin.Forms.Entitats.SearchEntitats". Add throws on a duplicate key.
            DisponibleForms = new Dictionary<string, string>();
            // The same screen name is used as key and as final type segment, e.g. "SearchOfertes"
            // maps to "Pritebex.Admin.Forms.Ofertes.SearchOfertes".
            DisponibleForms.Add(FORM_SEARCH_ENTITATS, NAMESPACE_ENTITATS + "." + FORM_SEARCH_ENTITATS);
            DisponibleForms.Add(FORM_SEARCH_OFERTES, NAMESPACE_OFERTES + "." + FORM_SEARCH_OFERTES);
            DisponibleForms.Add(FORM_SEARCH_USUARIS, NAMESPACE_USUARIS + "." + FORM_SEARCH_USUARIS);
            DisponibleForms.Add(FORM_SEARCH_COMPRES, NAMESPACE_COMPRES + "." + FORM_SEARCH_COMPRES);
            DisponibleForms.Add(FORM_SEND_MAIL, NAMESPACE_ENVIAMENTS + "." + FORM_SEND_MAIL);
            DisponibleForms.Add(FORM_GESTIO_PARAMETRES, NAMESPACE_ADMIN + "." + FORM_GESTIO_PARAMETRES);
        }

        /// <summary>
        /// Metode generic per obrir un formulari
        /// </summary>
        private void ShowForm(string name)
        {
            // Detaching FormClosed before Close keeps the old screens' close handlers from running
            // during the switch, so the toolbar and fields are set only by the new screen below. A
            // child screen of the old one is closed and dropped with it.
            if (childForm != null)
            {
                childForm.FormClosed -= childForm_FormClosed;
                childForm.Close();
                childForm = null;
            }
            if (currentForm != null)
            {
                ((Form)currentForm).FormClosed -= currentForm_FormClosed;
                ((Form)currentForm).Close();
            }

            // Without an assembly name, Type.GetType searches only the calling assembly and
            // mscorlib and returns null when not found, making CreateInstance throw; the type
            // needs a public parameterless constructor and must implement IParentForm for the
            // cast.
            Type miTipo = Type.GetType(DisponibleForms[name]);
            IParentForm form = (IParentForm)Activator.CreateInstance(miTipo);
            // Embeds and shows the screen in Panel2 before it is wired up and stored.
            form = (IParentForm)initFormProperties((Form)form);
            ((Form)form).FormClosed += currentForm_FormClosed;
            // Lets the screen ask the shell to host a child screen; see currentForm_ShowChildForm.
            form.ShowChildForm += currentForm_ShowChildForm;
            this.currentForm = form;
            // The toolbar gets the new screen's menu only if it also implements IChildForm;
            // otherwise it is hidden.
            this.initFormulariMenu((Form)this.currentForm);
            ((Form)form).BringToFront();
        }

        /// <summary>
        /// Inicialitza el menú del formulari passat com a paràmetre
        /// </summary>
        private void initFormulariMenu(Form form)
        {
            // Cleared first so the previous screen's buttons never linger, even when the toolbar
            // ends up hidden.
            toolMenu.Items.Clear();

            // Forms without IChildForm have no menu to offer.
            if (form == null || !(form is IChildForm))
            {
                this.toolMenu.Visible = false;
                return;
            }

            IList<ItemMenu> items = ((IChildForm)form).GetFormMenu();
            ToolStripItem item;
            foreach (ItemMenu itemMenu in items)
            {
                if (itemMenu.IsSeparador)
                {
                    item = new ToolStripSeparator();
                }
                else
                {
                    item = new ToolStripButton();
                    item.Image = itemMenu.Imatge;
                    item.Text = itemMenu.Titol;
                    item.ToolTipText = itemMenu.Titol;
                    // The Tag is the command string that toolMenu_ItemClicked passes to
                    // ExecuteCommand.
                    item.Tag = itemMenu.Tag;
                }
                toolMenu.Items.Add(item);
            }
            toolMenu.Visible = true;
        }

        /// <summary>
        /// Inicialitza les propietats d'un formulari
        /// </summary>
        private Form initFormProperties(Form formulari)
        {
            // A Form must stop being top-level before it can be placed inside another control;
            // otherwise setting Parent throws.
            formulari.TopLevel = false;
            formulari.Parent = this.splitMain.Panel2;
            formulari.ControlBox = false;
            formulari.FormBorderStyle = FormBorderStyle.None;
            formulari.Text = string.Empty;
            formulari.Show();
            // Fills Panel2, so the hosted screen resizes with the split container.
            formulari.Dock = DockStyle.Fill;

            return formulari;
        }

        #region UIControls

        /// <summary>
        /// Obrim formulari entitats
        /// </summary>
        private void btnEntitats_Click(object sender, EventArgs e)
        {
            ShowForm(FORM_SEARCH_ENTITATS);
        }

        /// <summary>
        /// Obrim formulari usuaris
        /// </summary>
        private void btnUsuaris_Click(object sender, EventArgs e)
        {
            ShowForm(FORM_SEARCH_USUARIS);
        }

        /// <summary>
        /// Obrim formulari ofertes
        /// </summary>
        private void btnOfertes_Click(object sender, EventArgs e)
        {
            ShowForm(FORM_SEARCH_OFERTES);
        }

        /// <summary>
        /// Obrim formulari enviaments
        /// </summary>
        private void btnEnviamentCorreus_Click(object sender, EventArgs e)
        {
            ShowForm(FORM_SEND_MAIL);
        }

        #endregion

        #region Handlers

        /// <summary>
        /// Handler que executem quan es tanca un formulari
        /// </summary>
        private void currentForm_FormClosed(object sender, EventArgs e)
        {
            // Runs when the current screen closes itself; its child reference is dropped too,
            // since it belonged to that screen.
            this.toolMenu.Items.Clear();
            this.toolMenu.Visible = false;
            currentForm = null;
            childForm = null;
            
        }

        /// <summary>
        /// Handler que executem quan es tanca un formulari fill
        /// </summary>
        private void childForm_FormClosed(object sender, EventArgs e)
        {
            // Unsubscribes this handler from the closed child so it cannot fire for it again.
            childForm.FormClosed -= childForm_FormClosed;
            this.childForm = null;
            // Returns the toolbar to the parent screen's menu and brings that screen forward; this
            // relies on currentForm still being set.
            this.initFormulariMenu((Form)this.currentForm);
            ((Form)currentForm).BringToFront();

        }


        /// <summary>
        /// Handler que mostra un formulari fill dins la interficie
        /// </summary>
        private void currentForm_ShowChildForm(object sender, ChildFormEventArgs e)
        {
            // The local shadows the field; the field is assigned only after the child is embedded
            // and wired.
            Form childForm = e.ChildForm;
            childForm = initFormProperties(childForm);
            childForm.FormClosed += childForm_FormClosed;
            // While the child is open the toolbar shows its menu instead of the parent's.
            this.initFormulariMenu(childForm);
            this.childForm = childForm;
            this.childForm.BringToFront();
        }


        /// <summary>
        /// Handler que executem quan s'executi una acció del menú de fill.
        /// </summary>
        private void toolMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Routes the clicked item's Tag to the child when one is open, otherwise to the
            // current screen.
            if (childForm != null && childForm is IChildForm)
            {
                ((IChildForm)childForm).ExecuteCommand(e.ClickedItem.Tag.ToString());
            }
            else if (currentForm != null && currentForm is IParentForm)
            {
                currentForm.ExecuteCommand(e.ClickedItem.Tag.ToString());
            }
        }
        #endregion

        private void btnSortir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCompres_Click(object sender, EventArgs e)
        {
            ShowForm(FORM_SEARCH_COMPRES);
        }

        private void btnGestioParametres_Click(object sender, EventArgs e)
        {
            ShowForm(FORM_GESTIO_PARAMETRES);
        }

        private void btnInformeSeguent_Click(object sender, EventArgs e)
        {
            // MostrarInforme clamps the index, so stepping past the last report stays on it.
            this.MostrarInforme(informeMostrat + 1);
        }

        private void btnInformeAnterior_Click(object sender, EventArgs e)
        {
            // Likewise stays at index 0 when already on the first report.
            this.MostrarInforme(informeMostrat - 1);
        }
    }
}
