/*
 * Edit form for a single offer and its image. For a positive id that loads through the offers WCF
 * client, the constructor fills the lookup combos and copies the detail into the controls. The
 * loaded object, or a fresh one, is kept in oferta and reused by every save. A chosen image is
 * held in imatgeNova until Guardar copies the controls back into oferta, sends it, stores the
 * returned id and asks the parent search to run again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Pritebex.Admin.Entities.Menu;
using Pritebex.Admin.Infrastructure.Factory;
using Pritebex.Admin.Infrastructure.Forms;
using Pritebex.Admin.Resources;
using Pritebex.Admin.Utils;
using Pritebex.Admin.WCF.Services.Entitats;
using Pritebex.Admin.WCF.Services.Ofertes;

namespace Pritebex.Admin.Forms.Ofertes
{
    /// <summary>
    /// Detall d'una oferta amb la seva imatge. Una oferta nova té identificador 0.
    /// </summary>
    public partial class DetallOferta : Form, IChildForm
    {
        public const string COMMAND_GUARDAR = "GUARDAR";
        public const string COMMAND_IMATGE = "IMATGE";
        public const string COMMAND_TANCAR = "TANCAR";

        /// <summary>
        /// Mida màxima de la imatge (2 Mb)
        /// </summary>
        private const long MIDA_MAXIMA_IMATGE = 2 * 1024 * 1024;

        /// <summary>
        /// Parent search form, refreshed after every successful save.
        /// </summary>
        private readonly IParentFormUpdatable pare;
        /// <summary>
        /// Kept across saves so that the id returned by the first save is sent with each later
        /// Guardar.
        /// </summary>
        private readonly DetallOfertaWcf oferta;
        /// <summary>
        /// Imatge triada i encara no guardada; nul·la si no s'ha canviat
        /// </summary>
        private byte[] imatgeNova;

        public DetallOferta(IParentFormUpdatable pare, int idOferta)
        {
            InitializeComponent();
            this.pare = pare;
            FormUtils.CarregarCombo(cmbCategoria, WcfUtils.GetCategories());
            FormUtils.CarregarCombo(cmbProvincia, WcfUtils.GetProvincies());

            DetallOfertaWcf detall = null;
            if (idOferta > 0 && WcfUtils.Crida(WcfFactory.GetOfertesClient, c => detall = c.GetDetallOfertaForWCF(idOferta, true), CommonResources.ErrorsCarregar))
            {
                txtTitol.Text = detall.Titol;
                txtEmpresa.Text = detall.NomEmpresa;
                // The company combo gets only the offer's own company, so Guardar can read its id
                // back without a company search.
                FormUtils.CarregarCombo(cmbEmpresa, new[] { new ItemLlistaEmpreses { Id = detall.IdEmpresa, Nom = detall.NomEmpresa } }, "Nom");
                cmbCategoria.SelectedValue = detall.IdCategoria;
                cmbProvincia.SelectedValue = detall.IdProvincia;
                // cmbPoblacio is filled by cmbProvincia_SelectedIndexChanged from the selected
                // province, so the town is set only after the province.
                cmbPoblacio.SelectedValue = detall.IdPoblacio;
                txtDataInici.Text = detall.DataInici.ToShortDateString();
                txtDataFi.Text = detall.DataFi.ToShortDateString();
                txtPreuBase.Text = detall.PreuBase.ToString();
                txtPreuVenda.Text = detall.PreuVenda.ToString();
                txtDescripcio.Text = detall.Descripcio;
                txtDadesResum.Text = detall.DadesResum;
                txtDadesAddicionals.Text = detall.DadesAddicionals;
                txtDadesLocalitzacio.Text = detall.DadesLocalitzacio;
                picImatge.Image = ParseUtils.ParseImageFromByteArray(detall.Imatge);
            }
            // When the id is 0 or less, or loading fails, a new empty detail is used and the form
            // starts blank.
            oferta = detall ?? new DetallOfertaWcf();
        }

        public IList<ItemMenu> GetFormMenu()
        {
            return new List<ItemMenu>
                {
                    new ItemMenu(CommonResources.IconGuardar.ToBitmap(), "Guardar", COMMAND_GUARDAR),
                    new ItemMenu(CommonResources.IconOfertes.ToBitmap(), "Imatge", COMMAND_IMATGE),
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
                case COMMAND_IMATGE:
                    TriarImatge();
                    break;
                case COMMAND_TANCAR:
                    Close();
                    break;
            }
        }

        private void TriarImatge()
        {
            using (var dialeg = new OpenFileDialog { Filter = "Imatges|*.jpg;*.jpeg;*.png;*.gif;*.bmp" })
            {
                if (dialeg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The limit is 2 * 1024 * 1024 = 2,097,152 bytes, so a file of 2,097,153 bytes is
                // rejected. The size is read from disk before the bytes are loaded, so an
                // oversized file is never read into memory.
                if (new FileInfo(dialeg.FileName).Length > MIDA_MAXIMA_IMATGE)
                {
                    FormUtils.MissatgeError(CommonResources.ErrorImatgeGran);
                    return;
                }
                // The bytes are only held here; nothing is sent until Guardar.
                imatgeNova = File.ReadAllBytes(dialeg.FileName);
                picImatge.Image = ParseUtils.ParseImageFromByteArray(imatgeNova);
            }
        }

        private void Guardar()
        {
            oferta.Titol = txtTitol.Text;
            oferta.IdEmpresa = FormUtils.IdSeleccionat(cmbEmpresa);
            oferta.IdCategoria = FormUtils.IdSeleccionat(cmbCategoria);
            oferta.IdProvincia = FormUtils.IdSeleccionat(cmbProvincia);
            oferta.IdPoblacio = FormUtils.IdSeleccionat(cmbPoblacio);
            oferta.DataInici = ParseUtils.ParseDateTime(txtDataInici.Text);
            oferta.DataFi = ParseUtils.ParseDateTime(txtDataFi.Text);
            oferta.PreuBase = ParseUtils.ParseDecimal(txtPreuBase.Text);
            oferta.PreuVenda = ParseUtils.ParseDecimal(txtPreuVenda.Text);
            oferta.Descripcio = txtDescripcio.Text;
            oferta.DadesResum = txtDadesResum.Text;
            oferta.DadesAddicionals = txtDadesAddicionals.Text;
            oferta.DadesLocalitzacio = txtDadesLocalitzacio.Text;
            // imatgeNova is null unless a new image has been chosen since the last successful
            // save.
            oferta.Imatge = imatgeNova;
            // The returned id replaces oferta.IdOferta, so after a new offer's first save every
            // later save carries that id.
            if (WcfUtils.Crida(WcfFactory.GetOfertesClient, c => oferta.IdOferta = c.GuardarOfertaFromWCF(oferta), CommonResources.ErrorsGuardar))
            {
                // Cleared so that a later save without a new choice does not send the same bytes
                // again.
                imatgeNova = null;
                FormUtils.MissatgeInfo(CommonResources.InfoDadesGuardades);
                pare.UpdateResults();
            }
        }

        private void txtEmpresa_Leave(object sender, EventArgs e)
        {
            // Leaving the company text box runs a company lookup by name; empty text loads an
            // empty list, which leaves no company to select.
            FormUtils.CarregarCombo(cmbEmpresa, txtEmpresa.Text.Length > 0 ? WcfUtils.GetEmpreses(txtEmpresa.Text) : new object[0], "Nom");
        }

        private void cmbProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormUtils.CarregarCombo(cmbPoblacio, WcfUtils.GetPoblacionsByIdProvincia(FormUtils.IdSeleccionat(cmbProvincia)));
        }
    }
}
