/*
 * Loads every parameter through the TaulesBase WCF client into an editable grid and keeps each
 * loaded value by Id. On the save command, only rows whose value differs from that snapshot are
 * sent back, one update per row, and the grid is then reloaded. If a load fails, the grid and the
 * snapshot keep their previous contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pritebex.Admin.Entities.Menu;
using Pritebex.Admin.Infrastructure.Events;
using Pritebex.Admin.Infrastructure.Factory;
using Pritebex.Admin.Infrastructure.Forms;
using Pritebex.Admin.Resources;
using Pritebex.Admin.Utils;
using Pritebex.Admin.WCF.Services.TaulesBase;

namespace Pritebex.Admin.Forms.Admin
{
    /// <summary>
    /// Gestió dels paràmetres de l'aplicació: es pot canviar el valor de cadascun
    /// </summary>
    public partial class GestioParametres : Form, IParentForm
    {
        public const string COMMAND_GUARDAR = "GUARDAR";

        public event EventHandler<ChildFormEventArgs> ShowChildForm;

        /// <summary>
        /// Valors carregats, per identificador, per saber quins s'han canviat
        /// </summary>
        private Dictionary<int, string> valorsCarregats;

        public GestioParametres()
        {
            InitializeComponent();
            // Mono genera les columnes de només lectura, i de nou quan la pantalla es mostra: es configuren cada vegada que
            // acaba l'enllaç de dades
            gridParametres.DataBindingComplete += (s, e) =>
            {
                // Runs after every binding, so Id stays hidden and only Valor can be edited.
                gridParametres.Columns["Id"].Visible = false;
                gridParametres.Columns["Codi"].ReadOnly = true;
                gridParametres.Columns["Descripcio"].ReadOnly = true;
                gridParametres.Columns["Valor"].ReadOnly = false;
            };
            Carregar();
        }

        public IList<ItemMenu> GetFormMenu()
        {
            return new List<ItemMenu> { new ItemMenu(CommonResources.IconGuardar.ToBitmap(), "Guardar", COMMAND_GUARDAR) };
        }

        public void ExecuteCommand(string command)
        {
            // Every other command is ignored.
            if (command != COMMAND_GUARDAR)
            {
                return;
            }
            // Commits the cell being edited, so its text reaches the model before the comparison.
            gridParametres.EndEdit();
            // For example, a value loaded as "10" and edited to "12" is sent, while one edited
            // back to "10" is not.
            var canviats = ((ParametreModel[])gridParametres.DataSource).Where(p => p.Valor != valorsCarregats[p.Id]).ToList();
            // All updates go through one call, and the info message appears only if that call
            // reports success.
            if (WcfUtils.Crida(WcfFactory.GetTaulesBaseClient, c => canviats.ForEach(p => c.UpdateParamValue(p.Id, p.Valor)), CommonResources.ErrorsGuardar))
            {
                FormUtils.MissatgeInfo(CommonResources.InfoDadesGuardades);
            }
            // Reloads whether or not the save succeeded, so the grid and snapshot match the server
            // again.
            Carregar();
        }

        private void Carregar()
        {
            ParametreModel[] parametres = null;
            if (!WcfUtils.Crida(WcfFactory.GetTaulesBaseClient, c => parametres = c.GetAllParametres(), CommonResources.ErrorsCarregar))
            {
                return;
            }
            // ToDictionary throws if two parameters share an Id.
            valorsCarregats = parametres.ToDictionary(p => p.Id, p => p.Valor);
            gridParametres.DataSource = parametres;
        }
    }
}
