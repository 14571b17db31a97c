/*
 * Searches purchases. The constructor fills the province combo and the category list from the
 * service. The form offers a single Cercar menu item through GetFormMenu. When that command
 * arrives, it builds a ParamsSearchCompres from every filter field and shows the returned rows in
 * the read-only grid. Changing the province reloads the town combo with that province's towns, so
 * the town choices follow the province.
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
using Pritebex.Admin.WCF.Services.Compres;

namespace Pritebex.Admin.Forms.Compres
{
    /// <summary>
    /// Consulta de compres
    /// </summary>
    public partial class SearchCompres : Form, IParentForm
    {
        /// <summary>
        /// The menu item built in GetFormMenu and the check in ExecuteCommand use this same string,
        /// so they must stay equal.
        /// </summary>
        public const string COMMAND_CERCAR = "CERCAR";

        public event EventHandler<ChildFormEventArgs> ShowChildForm;

        public SearchCompres()
        {
            InitializeComponent();
            FormUtils.CarregarCombo(cmbProvincia, WcfUtils.GetProvincies());
            FormUtils.CarregarLlista(lstCategories, WcfUtils.GetCategories());
        }

        public IList<ItemMenu> GetFormMenu()
        {
            return new List<ItemMenu> { new ItemMenu(CommonResources.IconCercar.ToBitmap(), "Cercar", COMMAND_CERCAR) };
        }

        public void ExecuteCommand(string command)
        {
            // Any command other than COMMAND_CERCAR is ignored.
            if (command != COMMAND_CERCAR)
            {
                return;
            }
            // The price and date fields are converted by ParseUtils rather than here; the title is
            // sent as typed, without trimming. Province, town and the checked categories are sent
            // as ids.
            var parametres = new ParamsSearchCompres
                {
                    Titol = txtTitol.Text,
                    PreuBaseDesDe = ParseUtils.ParseDecimal(txtPreuBaseDesDe.Text),
                    PreuBaseFins = ParseUtils.ParseDecimal(txtPreuBaseFins.Text),
                    PreuVendaDesDe = ParseUtils.ParseDecimal(txtPreuVendaDesDe.Text),
                    PreuVendaFins = ParseUtils.ParseDecimal(txtPreuVendaFins.Text),
                    DataIniciDesDe = ParseUtils.ParseDateTime(txtDataIniciDesDe.Text),
                    DataIniciFins = ParseUtils.ParseDateTime(txtDataIniciFins.Text),
                    DataFiDesDe = ParseUtils.ParseDateTime(txtDataFiDesDe.Text),
                    DataFiFins = ParseUtils.ParseDateTime(txtDataFiFins.Text),
                    IdProvincia = FormUtils.IdSeleccionat(cmbProvincia),
                    IdPoblacio = FormUtils.IdSeleccionat(cmbPoblacio),
                    Categories = FormUtils.IdsMarcats(lstCategories)
                };
            // resultat is filled inside the lambda, and the grid reads it only when Crida returns
            // true.
            ItemLlistaCompres[] resultat = null;
            if (WcfUtils.Crida(WcfFactory.GetCompresClient, c => resultat = c.ConsultarCompres(parametres), CommonResources.ErrorsCarregar))
            {
                FormUtils.MostrarResultat(gridResultats, resultat, null, true);
            }
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of province fetches that province's towns from the service again.
            FormUtils.CarregarCombo(cmbPoblacio, WcfUtils.GetPoblacionsByIdProvincia(FormUtils.IdSeleccionat(cmbProvincia)));
        }
    }
}
