/*
 * Offer search screen run by menu commands. Title, company, price ranges, date ranges, province,
 * town and the checked categories are packed into a ParamsSearchOfertes and sent through the
 * offers WCF client, and the rows are shown in gridResultats keyed by "IdOferta". New and edit
 * raise ShowChildForm with a DetallOferta that gets this form as parent, so it can call
 * UpdateResults after saving. A non-null grid DataSource marks that a search has run. The company
 * combo is filled from a lookup on the company text, and the town combo from the chosen province.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pritebex.Admin.Entities.Menu;
using Pritebex.Admin.Infrastructure.Events;
using Pritebex.Admin.Infrastructure.Factory;
using Pritebex.Admin.Infrastructure.Forms;
using Pritebex.Admin.Resources;
using Pritebex.Admin.Utils;
using Pritebex.Admin.WCF.Services.Ofertes;

namespace Pritebex.Admin.Forms.Ofertes
{
    /// <summary>
    /// Cerca d'ofertes: alta i modificació en el detall (les ofertes no s'eliminen des d'aquí)
    /// </summary>
    public partial class SearchOfertes : Form, IParentFormUpdatable
    {
        public const string COMMAND_CERCAR = "CERCAR";
        public const string COMMAND_NOU = "NOU";
        public const string COMMAND_EDITAR = "EDITAR";

        public event EventHandler<ChildFormEventArgs> ShowChildForm;

        public SearchOfertes()
        {
            InitializeComponent();
            FormUtils.CarregarCombo(cmbProvincia, WcfUtils.GetProvincies());
            // Categories go into a checked list, so the search can filter on several at once
            // through IdsMarcats.
            FormUtils.CarregarLlista(lstCategories, WcfUtils.GetCategories());
        }

        public IList<ItemMenu> GetFormMenu()
        {
            return new List<ItemMenu>
                {
                    new ItemMenu(CommonResources.IconCercar.ToBitmap(), "Cercar", COMMAND_CERCAR),
                    new ItemMenu(CommonResources.IconAfegir.ToBitmap(), "Nova oferta", COMMAND_NOU),
                    new ItemMenu(CommonResources.IconEditar.ToBitmap(), "Editar", COMMAND_EDITAR)
                };
        }

        public void ExecuteCommand(string command)
        {
            switch (command)
            {
                case COMMAND_CERCAR:
                    Cercar(true);
                    break;
                case COMMAND_NOU:
                    // Id 0 is the new-offer id that DetallOferta expects.
                    MostrarDetall(0);
                    break;
                case COMMAND_EDITAR:
                    // The id comes from the IdOferta property of the single selected row; an id of
                    // 0 or less opens nothing.
                    int seleccionat = FormUtils.IdSeleccionatUnic<ItemLlistaOfertes>(gridResultats, i => i.IdOferta);
                    if (seleccionat > 0)
                    {
                        MostrarDetall(seleccionat);
                    }
                    break;
            }
        }

        /// <summary>
        /// Repeteix la darrera cerca, si n'hi ha hagut cap
        /// </summary>
        public void UpdateResults()
        {
            if (gridResultats.DataSource != null)
            {
                // Passes false so that a refresh after a save does not get the empty-result
                // handling that a user search asks for.
                Cercar(false);
            }
        }

        private void Cercar(bool avisarSiBuit)
        {
            // Empty company text leaves cmbEmpresa with no items, so the company filter is
            // whatever IdSeleccionat gives when nothing is selected.
            var parametres = new ParamsSearchOfertes
                {
                    Titol = txtTitol.Text,
                    IdEmpresa = FormUtils.IdSeleccionat(cmbEmpresa),
                    PreuBaseInit = ParseUtils.ParseDecimal(txtPreuBaseDesDe.Text),
                    PreuBaseFi = ParseUtils.ParseDecimal(txtPreuBaseFins.Text),
                    PreuVendaInit = ParseUtils.ParseDecimal(txtPreuVendaDesDe.Text),
                    PreuVendaFi = ParseUtils.ParseDecimal(txtPreuVendaFins.Text),
                    DataIniciDesDe = ParseUtils.ParseDateTime(txtDataIniciDesDe.Text),
                    DataIniciFins = ParseUtils.ParseDateTime(txtDataIniciFins.Text),
                    DataFiDesDe = ParseUtils.ParseDateTime(txtDataFiDesDe.Text),
                    DataFiFins = ParseUtils.ParseDateTime(txtDataFiFins.Text),
                    idProvincia = FormUtils.IdSeleccionat(cmbProvincia),
                    idPoblacio = FormUtils.IdSeleccionat(cmbPoblacio),
                    idCategories = FormUtils.IdsMarcats(lstCategories)
                };
            ItemLlistaOfertes[] resultat = null;
            // When Crida returns false the grid keeps its previous rows.
            if (!WcfUtils.Crida(WcfFactory.GetOfertesClient, c => resultat = c.ConsultarOfertes(parametres), CommonResources.ErrorsCarregar))
            {
                return;
            }
            FormUtils.MostrarResultat(gridResultats, resultat, "IdOferta", avisarSiBuit);
        }

        private void MostrarDetall(int idOferta)
        {
            if (ShowChildForm != null)
            {
                ShowChildForm(this, new ChildFormEventArgs(new DetallOferta(this, idOferta)));
            }
        }

        private void txtEmpresa_Leave(object sender, EventArgs e)
        {
            // Each time focus leaves the company box, a new lookup by name replaces the contents
            // of the combo.
            FormUtils.CarregarCombo(cmbEmpresa, txtEmpresa.Text.Length > 0 ? WcfUtils.GetEmpreses(txtEmpresa.Text) : new object[0], "Nom");
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormUtils.CarregarCombo(cmbPoblacio, WcfUtils.GetPoblacionsByIdProvincia(FormUtils.IdSeleccionat(cmbProvincia)));
        }
    }
}
