/*
 * Sends one title and message to whole groups and to a typed list of addresses by queuing mails on
 * the server through the e-mail WCF client. The ENVIAR command is the only entry point, and every
 * other command is ignored.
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

namespace Pritebex.Admin.Forms.Enviaments
{
    /// <summary>
    /// Enviament d'un correu a tots els usuaris, a totes les empreses i a una llista d'adreces: els correus queden a la
    /// cua d'enviament del servidor
    /// </summary>
    public partial class EnviarCorreuGeneral : Form, IParentForm
    {
        public const string COMMAND_ENVIAR = "ENVIAR";

        public event EventHandler<ChildFormEventArgs> ShowChildForm;

        public EnviarCorreuGeneral()
        {
            InitializeComponent();
        }

        public IList<ItemMenu> GetFormMenu()
        {
            return new List<ItemMenu> { new ItemMenu(CommonResources.IconMail.ToBitmap(), "Enviar", COMMAND_ENVIAR) };
        }

        public void ExecuteCommand(string command)
        {
            if (command != COMMAND_ENVIAR)
            {
                return;
            }
            string[] adreces = txtAdreces.Text.Split(new[] { '\r', '\n', ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                                              .Select(a => a.Trim()).Where(a => a.Length > 0).ToArray();
            // At least one recipient source is required; the title and message are not checked.
            if (!chkUsuaris.Checked && !chkEmpreses.Checked && adreces.Length == 0)
            {
                FormUtils.MissatgeError(CommonResources.SeleccioniElement);
                return;
            }

            // Both enqueue calls run inside one Crida, so the success notice appears only when the
            // whole call returns true.
            bool correcte = WcfUtils.Crida(WcfFactory.GetEMailClient, c =>
                {
                    if (chkUsuaris.Checked || chkEmpreses.Checked)
                    {
                        c.EnqueueGlobalMail(chkUsuaris.Checked, chkEmpreses.Checked, txtTitol.Text, txtMissatge.Text);
                    }
                    if (adreces.Length > 0)
                    {
                        c.EnqueueMultirecipientMail(adreces, txtTitol.Text, txtMissatge.Text);
                    }
                }, CommonResources.ErrorsGuardar);
            if (correcte)
            {
                FormUtils.MissatgeInfo(CommonResources.InfoOperacioOK);
            }
        }
    }
}
