/*
 * Searches users through the service and lets the host add, edit and delete them. The constructor
 * fills the province combo and the interest checklist. The host builds its menu from GetFormMenu
 * and passes each chosen command string back to ExecuteCommand. Cercar packs the filter fields
 * into ParamsSearchUsuaris, calls the service and binds the rows to gridResultats with IdUsuari
 * hidden. The detail form is created with this form as its parent and handed to the host through
 * ShowChildForm.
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
using Pritebex.Admin.WCF.Services.Usuaris;

namespace Pritebex.Admin.Forms.Usuaris
{
    /// <summary>
    /// Cerca d'usuaris: alta, modificació (en el detall) i eliminació
    /// </summary>
    public partial class SearchUsuaris : Form, IParentFormUpdatable
    {
        /// <summary>
        /// These strings go out in the menu items and come back to ExecuteCommand, so each switch
        /// case must use the same constant as its item.
        /// </summary>
        public const string COMMAND_CERCAR = "CERCAR";
        public const string COMMAND_NOU = "NOU";
        public const string COMMAND_EDITAR = "EDITAR";
        public const string COMMAND_ESBORRAR = "ESBORRAR";

        public event EventHandler<ChildFormEventArgs> ShowChildForm;

        public SearchUsuaris()
        {
            InitializeComponent();
            // The SelectedIndexChanged handler is attached in InitializeComponent, so binding here
            // may already load the town combo for the first province.
            FormUtils.CarregarCombo(cmbProvincia, WcfUtils.GetProvincies());
            // CarregarLlista drops items with Id 0, so only real categories can be checked.
            FormUtils.CarregarLlista(lstInteressos, WcfUtils.GetCategories());
        }

        public IList<ItemMenu> GetFormMenu()
        {
            return new List<ItemMenu>
                {
                    new ItemMenu(CommonResources.IconCercar.ToBitmap(), "Cercar", COMMAND_CERCAR),
                    new ItemMenu(CommonResources.IconAfegir.ToBitmap(), "Nou usuari", COMMAND_NOU),
                    new ItemMenu(CommonResources.IconEditar.ToBitmap(), "Editar", COMMAND_EDITAR),
                    new ItemMenu(CommonResources.IconEsborrar.ToBitmap(), "Esborrar", COMMAND_ESBORRAR)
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
                    // Id 0 opens the detail form for a new user.
                    MostrarDetall(0);
                    break;
                case COMMAND_EDITAR:
                    // IdSeleccionatUnic warns the user and returns 0 unless exactly one row is
                    // selected, so 0 means no action.
                    int seleccionat = FormUtils.IdSeleccionatUnic<ItemLlistaUsuaris>(gridResultats, i => i.IdUsuari);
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
            // The grid's DataSource is set by the first search, so a refresh never starts a search
            // the user has not run.
            if (gridResultats.DataSource != null)
            {
                Cercar(false);
            }
        }

        private void Cercar(bool avisarSiBuit)
        {
            var parametres = new ParamsSearchUsuaris
                {
                    Nom = txtNom.Text,
                    Cognom1 = txtCognom1.Text,
                    Cognom2 = txtCognom2.Text,
                    Nif = txtNif.Text,
                    Email = txtEmail.Text,
                    IdProvincia = FormUtils.IdSeleccionat(cmbProvincia),
                    IdPoblacio = FormUtils.IdSeleccionat(cmbPoblacio),
                    Interessos = FormUtils.IdsMarcats(lstInteressos)
                };
            ItemLlistaUsuaris[] resultat = null;
            // On a failed call resultat stays null, and MostrarResultat reads its Length, so
            // returning here is required.
            if (!WcfUtils.Crida(WcfFactory.GetUsuarisClient, c => resultat = c.ConsultarUsuaris(parametres), CommonResources.ErrorsCarregar))
            {
                return;
            }
            FormUtils.MostrarResultat(gridResultats, resultat, "IdUsuari", avisarSiBuit);
        }

        private void MostrarDetall(int idUsuari)
        {
            if (ShowChildForm != null)
            {
                ShowChildForm(this, new ChildFormEventArgs(new DetallUsuari(this, idUsuari)));
            }
        }

        private void Esborrar()
        {
            // True only if rows were selected, the user confirmed and the delete call succeeded;
            // the grid is then refreshed without the empty warning.
            if (FormUtils.EsborrarSeleccionats<ItemLlistaUsuaris>(gridResultats, i => i.IdUsuari, ids => WcfUtils.Crida(WcfFactory.GetUsuarisClient, c => c.EsborrarUsuaris(ids), CommonResources.ErrorsGuardar)))
            {
                Cercar(false);
            }
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormUtils.CarregarCombo(cmbPoblacio, WcfUtils.GetPoblacionsByIdProvincia(FormUtils.IdSeleccionat(cmbProvincia)));
        }
    }
}
