/*
 * Edits one company record. The constructor loads the provinces. When the id is above zero, it
 * also fetches the record's detail and fills the fields, the town combo and the offers grid. The
 * GUARDAR command builds a DetallEmpresa from the fields and sends it to GuardarEntitat, then
 * keeps the id that call returns. After a successful save, the parent is asked to refresh its
 * results. The TANCAR command closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pritebex.Admin.Entities.Menu;
using Pritebex.Admin.Infrastructure.Factory;
using Pritebex.Admin.Infrastructure.Forms;
using Pritebex.Admin.Resources;
using Pritebex.Admin.Utils;
using Pritebex.Admin.WCF.Services.Entitats;

namespace Pritebex.Admin.Forms.Entitats
{
    /// <summary>
    /// Detall d'una entitat, amb les seves ofertes. Una entitat nova té identificador 0.
    /// </summary>
    public partial class DetallEntitat : Form, IChildForm
    {
        public const string COMMAND_GUARDAR = "GUARDAR";
        public const string COMMAND_TANCAR = "TANCAR";

        private readonly IParentFormUpdatable pare;
        /// <summary>
        /// This is 0 for a new record. Each successful save replaces it with the id GuardarEntitat
        /// returns, so saving a new record a second time sends that id instead of 0.
        /// </summary>
        private int idEmpresa;

        public DetallEntitat(IParentFormUpdatable pare, int idEmpresa)
        {
            InitializeComponent();
            this.pare = pare;
            this.idEmpresa = idEmpresa;
            FormUtils.CarregarCombo(cmbProvincia, WcfUtils.GetProvincies());

            DetallEmpresa empresa = null;
            // The && means the service is called only when the id is above zero. The fields are
            // filled only when Crida returns true; otherwise they stay empty.
            if (idEmpresa > 0 && WcfUtils.Crida(WcfFactory.GetEntitatsClient, c => empresa = c.GetDetallEmpresa(idEmpresa), CommonResources.ErrorsCarregar))
            {
                txtNom.Text = empresa.Nom;
                txtCif.Text = empresa.Cif;
                txtEmail.Text = empresa.Email;
                txtAdreca.Text = empresa.Adreca;
                txtContactes.Text = empresa.Contactes;
                // The province is set before the town on purpose. Setting it can raise
                // SelectedIndexChanged, which loads that province's towns, so the town value set
                // on the next line has items to match.
                cmbProvincia.SelectedValue = empresa.IdProvincia;
                cmbPoblacio.SelectedValue = empresa.IdPoblacio;
                gridOfertes.DataSource = empresa.Ofertes;
            }
        }

        public IList<ItemMenu> GetFormMenu()
        {
            return new List<ItemMenu>
                {
                    new ItemMenu(CommonResources.IconGuardar.ToBitmap(), "Guardar", COMMAND_GUARDAR),
                    new ItemMenu(CommonResources.IconSortir.ToBitmap(), "Tancar", COMMAND_TANCAR)
                };
        }

        public void ExecuteCommand(string command)
        {
            // Unknown commands match no case and do nothing.
            switch (command)
            {
                case COMMAND_GUARDAR:
                    Guardar();
                    break;
                case COMMAND_TANCAR:
                    Close();
                    break;
            }
        }

        private void Guardar()
        {
            var empresa = new DetallEmpresa
                {
                    Id = idEmpresa,
                    Nom = txtNom.Text,
                    Cif = txtCif.Text,
                    Email = txtEmail.Text,
                    Adreca = txtAdreca.Text,
                    Contactes = txtContactes.Text,
                    IdProvincia = FormUtils.IdSeleccionat(cmbProvincia),
                    IdPoblacio = FormUtils.IdSeleccionat(cmbPoblacio)
                };
            // idEmpresa is assigned when GuardarEntitat returns inside the lambda. The info
            // message and the parent refresh happen only when Crida returns true.
            if (WcfUtils.Crida(WcfFactory.GetEntitatsClient, c => idEmpresa = c.GuardarEntitat(empresa), CommonResources.ErrorsGuardar))
            {
                FormUtils.MissatgeInfo(CommonResources.InfoDadesGuardades);
                // The parent refreshes its list so it shows the saved data; this call is skipped
                // when the save fails.
                pare.UpdateResults();
            }
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the towns for the selected province, just as the search form does. The same
            // reload also runs when the constructor sets the province.
            FormUtils.CarregarCombo(cmbPoblacio, WcfUtils.GetPoblacionsByIdProvincia(FormUtils.IdSeleccionat(cmbProvincia)));
        }
    }
}
