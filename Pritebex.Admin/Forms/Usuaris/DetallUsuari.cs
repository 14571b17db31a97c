/*
 * Edit form for one user. For a positive id the constructor loads the user through the users WCF
 * client, fills the controls, checks the categories marked active for that user and binds the
 * purchases grid. Guardar builds a fresh DetallUsuariWcf from the controls rather than reusing the
 * loaded one. It sends that object with a flag saying whether the password must be updated, stores
 * the returned id and refreshes the parent search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pritebex.Admin.Entities.Menu;
using Pritebex.Admin.Infrastructure.Factory;
using Pritebex.Admin.Infrastructure.Forms;
using Pritebex.Admin.Resources;
using Pritebex.Admin.Utils;
using Pritebex.Admin.WCF.Services.TaulesBase;
using Pritebex.Admin.WCF.Services.Usuaris;
using DetallUsuariWcf = Pritebex.Admin.WCF.Services.Usuaris.DetallUsuari;

namespace Pritebex.Admin.Forms.Usuaris
{
    /// <summary>
    /// Detall d'un usuari amb les seves categories i compres. Un usuari nou té identificador 0. La contrasenya només
    /// s'envia si s'ha escrit (sempre en un usuari nou).
    /// </summary>
    public partial class DetallUsuari : Form, IChildForm
    {
        public const string COMMAND_GUARDAR = "GUARDAR";
        public const string COMMAND_TANCAR = "TANCAR";

        private readonly IParentFormUpdatable pare;
        /// <summary>
        /// Not readonly because it takes the id the server returns, so a new user becomes an
        /// existing one after the first save.
        /// </summary>
        private int idUsuari;

        public DetallUsuari(IParentFormUpdatable pare, int idUsuari)
        {
            InitializeComponent();
            this.pare = pare;
            this.idUsuari = idUsuari;
            FormUtils.CarregarCombo(cmbProvincia, WcfUtils.GetProvincies());
            FormUtils.CarregarLlista(lstCategories, WcfUtils.GetCategories());

            DetallUsuariWcf usuari = null;
            if (idUsuari > 0 && WcfUtils.Crida(WcfFactory.GetUsuarisClient, c => usuari = c.GetDetallUsuari(idUsuari), CommonResources.ErrorsCarregar))
            {
                txtNom.Text = usuari.Nom;
                txtCognom1.Text = usuari.Cognom1;
                txtCognom2.Text = usuari.Cognom2;
                txtNif.Text = usuari.Nif;
                txtEmail.Text = usuari.Email;
                txtAdreca.Text = usuari.Adreca;
                cmbProvincia.SelectedValue = usuari.IdProvincia;
                // Set after the province because cmbProvincia_SelectedIndexChanged fills the town
                // list from it.
                cmbPoblacio.SelectedValue = usuari.IdPoblacio;
                txtCodiPostal.Text = usuari.CodiPostal;
                txtDataNaixement.Text = usuari.DataNaixement.ToShortDateString();
                txtLogin.Text = usuari.LoginUsuari;
                txtPregunta.Text = usuari.PreguntaClau;
                txtResposta.Text = usuari.RespostaClau;
                chkMailOfertes.Checked = usuari.MailOfertes;
                for (int i = 0; i < lstCategories.Items.Count; i++)
                {
                    int idCategoria = ((ItemIdDescripcio)lstCategories.Items[i]).Id;
                    // An item is checked only if the user's list has the same id with
                    // CategoriaActiva true; an entry with CategoriaActiva false leaves it
                    // unchecked, and so does a missing entry.
                    lstCategories.SetItemChecked(i, usuari.LlistaCategories.Any(c => c.IdCategoria == idCategoria && c.CategoriaActiva));
                }
                gridCompres.DataSource = usuari.LlistaCompres;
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
            // Read once before the object is built, so every category item can be tested against
            // it.
            var marcades = FormUtils.IdsMarcats(lstCategories);
            // Every category in the list is sent, checked or not, and CategoriaActiva tells which
            // ones are on.
            var usuari = new DetallUsuariWcf
                {
                    IdUsuari = idUsuari,
                    Nom = txtNom.Text,
                    Cognom1 = txtCognom1.Text,
                    Cognom2 = txtCognom2.Text,
                    Nif = txtNif.Text,
                    Email = txtEmail.Text,
                    Adreca = txtAdreca.Text,
                    IdProvincia = FormUtils.IdSeleccionat(cmbProvincia),
                    IdPoblacio = FormUtils.IdSeleccionat(cmbPoblacio),
                    CodiPostal = txtCodiPostal.Text,
                    DataNaixement = ParseUtils.ParseDateTime(txtDataNaixement.Text),
                    LoginUsuari = txtLogin.Text,
                    LoginPassword = txtPassword.Text,
                    LoginPasswordConfirm = txtPasswordConfirm.Text,
                    PreguntaClau = txtPregunta.Text,
                    RespostaClau = txtResposta.Text,
                    MailOfertes = chkMailOfertes.Checked,
                    LlistaCategories = lstCategories.Items.Cast<ItemIdDescripcio>()
                        .Select(c => new ItemLlistaCategories { IdCategoria = c.Id, Descripcio = c.Descripcio, CategoriaActiva = marcades.Contains(c.Id) })
                        .ToArray()
                };
            // For idUsuari 0 the flag is true even when the password box is empty. For id 12 with
            // an empty box it is false. Once a new user is saved and gets, say, 57, later saves
            // with an empty box send false.
            bool updatePassword = idUsuari <= 0 || txtPassword.Text.Length > 0;
            if (WcfUtils.Crida(WcfFactory.GetUsuarisClient, c => idUsuari = c.GuardarUsuari(usuari, updatePassword), CommonResources.ErrorsGuardar))
            {
                // Clearing both boxes after a save means the next save of the same user skips the
                // password unless it is typed again.
                txtPassword.Text = txtPasswordConfirm.Text = string.Empty;
                FormUtils.MissatgeInfo(CommonResources.InfoDadesGuardades);
                pare.UpdateResults();
            }
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormUtils.CarregarCombo(cmbPoblacio, WcfUtils.GetPoblacionsByIdProvincia(FormUtils.IdSeleccionat(cmbProvincia)));
        }
    }
}
