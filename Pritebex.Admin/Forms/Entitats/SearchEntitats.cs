/*
 * Search screen for collaborating entities, driven by menu commands. The filter boxes and the
 * province and town combos are packed into a ParamsSearchEmpreses and sent through the entities
 * WCF client, and the rows that come back are shown in gridResultats keyed by "Id". New and edit
 * raise ShowChildForm with a DetallEntitat that gets this form as parent, so after saving it can
 * call UpdateResults. A non-null grid DataSource is the only state showing that a search has run,
 * and later refreshes depend on it.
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
using Pritebex.Admin.WCF.Services.Entitats;

namespace Pritebex.Admin.Forms.Entitats
{
    /// <summary>
    /// Cerca d'entitats col·laboradores: alta, modificació (en el detall) i eliminació
    /// </summary>
    public partial class SearchEntitats : Form, IParentFormUpdatable
    {
        public const string COMMAND_CERCAR = "CERCAR";
        public const string COMMAND_NOU = "NOU";
        public const string COMMAND_EDITAR = "EDITAR";
        public const string COMMAND_ESBORRAR = "ESBORRAR";

        public event EventHandler<ChildFormEventArgs> ShowChildForm;

        public SearchEntitats()
        {
            InitializeComponent();
            // Only provinces are loaded here; cmbPoblacio stays empty until a province is chosen
            // and cmbProvincia_SelectedIndexChanged fills it.
            FormUtils.CarregarCombo(cmbProvincia, WcfUtils.GetProvincies());
        }

        public IList<ItemMenu> GetFormMenu()
        {
            return new List<ItemMenu>
                {
                    new ItemMenu(CommonResources.IconCercar.ToBitmap(), "Cercar", COMMAND_CERCAR),
                    new ItemMenu(CommonResources.IconAfegir.ToBitmap(), "Nova entitat", COMMAND_NOU),
                    new ItemMenu(CommonResources.IconEditar.ToBitmap(), "Editar", COMMAND_EDITAR),
                    new ItemMenu(CommonResources.IconEsborrar.ToBitmap(), "Esborrar", COMMAND_ESBORRAR)
                };
        }

        public void ExecuteCommand(string command)
        {
            switch (command)
            {
                case COMMAND_CERCAR:
                    // True only for a search the user asked for; the refreshes after a save or
                    // delete pass false.
                    Cercar(true);
                    break;
                case COMMAND_NOU:
                    // Id 0 is what is passed to open the detail for a new entity.
                    MostrarDetall(0);
                    break;
                case COMMAND_EDITAR:
                    int seleccionat = FormUtils.IdSeleccionatUnic<ItemLlistaEmpreses>(gridResultats, i => i.Id);
                    // An id of 0 or less opens nothing, so EDITAR never falls into the new-entity
                    // path that id 0 stands for.
                    if (seleccionat > 0)
                    {
                        MostrarDetall(seleccionat);
                    }
                    break;
                case COMMAND_ESBORRAR:
                    Esborrar();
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
                Cercar(false);
            }
        }

        private void Cercar(bool avisarSiBuit)
        {
            var parametres = new ParamsSearchEmpreses
                {
                    Nom = txtNom.Text,
                    Cif = txtCif.Text,
                    Email = txtEmail.Text,
                    IdProvincia = FormUtils.IdSeleccionat(cmbProvincia),
                    IdPoblacio = FormUtils.IdSeleccionat(cmbPoblacio)
                };
            ItemLlistaEmpreses[] resultat = null;
            // resultat is set inside the lambda; when Crida returns false the method returns early
            // and the grid keeps its earlier rows.
            if (!WcfUtils.Crida(WcfFactory.GetEntitatsClient, c => resultat = c.ConsultarEntitats(parametres), CommonResources.ErrorsCarregar))
            {
                return;
            }
            FormUtils.MostrarResultat(gridResultats, resultat, "Id", avisarSiBuit);
        }

        private void MostrarDetall(int idEmpresa)
        {
            // With no subscriber the detail form is not created at all.
            if (ShowChildForm != null)
            {
                ShowChildForm(this, new ChildFormEventArgs(new DetallEntitat(this, idEmpresa)));
            }
        }

        private void Esborrar()
        {
            // The grid is searched again with the current filter fields only when
            // EsborrarSeleccionats returns true.
            if (FormUtils.EsborrarSeleccionats<ItemLlistaEmpreses>(gridResultats, i => i.Id, ids => WcfUtils.Crida(WcfFactory.GetEntitatsClient, c => c.EsborrarEmpreses(ids), CommonResources.ErrorsGuardar)))
            {
                Cercar(false);
            }
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The town list depends on the selected province, so it is reloaded on every province
            // change.
            FormUtils.CarregarCombo(cmbPoblacio, WcfUtils.GetPoblacionsByIdProvincia(FormUtils.IdSeleccionat(cmbProvincia)));
        }
    }
}
