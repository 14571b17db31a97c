using System;
using System.Linq;
using System.Windows.Forms;
using Pritebex.Admin.Resources;
using Pritebex.Admin.WCF.Services.TaulesBase;

namespace Pritebex.Admin.Utils
{
    /// <summary>
    /// Missatges a l'usuari comuns a totes les pantalles
    /// </summary>
    public static class FormUtils
    {
        /// <summary>
        /// Mostra un missatge d'error
        /// </summary>
        public static void MissatgeError(string missatge)
        {
            MessageBox.Show(missatge, CommonResources.WarnAdvertenciaApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Mostra un missatge d'informació
        /// </summary>
        public static void MissatgeInfo(string missatge)
        {
            MessageBox.Show(missatge, CommonResources.Informacio, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Demana confirmació a l'usuari
        /// </summary>
        /// <returns>TRUE si l'usuari confirma</returns>
        public static bool MissatgeConfirmacio(string missatge)
        {
            return MessageBox.Show(missatge, CommonResources.WarnAdvertenciaApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Omple un desplegable amb una llista d'elements amb identificador (Id) i descripció
        /// </summary>
        public static void CarregarCombo(ComboBox combo, object[] items, string membreDescripcio = "Descripcio")
        {
            combo.DisplayMember = membreDescripcio;
            combo.ValueMember = "Id";
            combo.DataSource = items;
        }

        /// <summary>
        /// Identificador de l'element triat en un desplegable, o 0 si no n'hi ha cap
        /// </summary>
        public static int IdSeleccionat(ComboBox combo)
        {
            return combo.SelectedValue is int ? (int)combo.SelectedValue : 0;
        }

        /// <summary>
        /// Omple una llista de caselles amb les categories (sense la fila inicial d'identificador 0)
        /// </summary>
        public static void CarregarLlista(CheckedListBox llista, ItemIdDescripcio[] items)
        {
            llista.DisplayMember = "Descripcio";
            llista.Items.Clear();
            llista.Items.AddRange(items.Where(i => i.Id > 0).ToArray());
        }

        /// <summary>
        /// Identificadors dels elements marcats en una llista de caselles
        /// </summary>
        public static int[] IdsMarcats(CheckedListBox llista)
        {
            return llista.CheckedItems.Cast<ItemIdDescripcio>().Select(i => i.Id).ToArray();
        }

        /// <summary>
        /// Mostra el resultat d'una cerca a la graella, amb la columna d'identificador amagada (si se n'indica una), i
        /// avisa si no hi ha cap registre
        /// </summary>
        public static void MostrarResultat(DataGridView graella, object[] resultat, string columnaId, bool avisarSiBuit)
        {
            graella.DataSource = resultat;
            if (columnaId != null)
            {
                graella.Columns[columnaId].Visible = false;
            }
            if (resultat.Length == 0 && avisarSiBuit)
            {
                MissatgeInfo(CommonResources.InfoNoRegistres);
            }
        }

        /// <summary>
        /// Identificadors dels elements de les files seleccionades d'una graella
        /// </summary>
        public static int[] IdsSeleccionats<T>(DataGridView graella, Func<T, int> id)
        {
            return graella.SelectedRows.Cast<DataGridViewRow>().Select(r => id((T)r.DataBoundItem)).ToArray();
        }

        /// <summary>
        /// Identificador de l'element de l'única fila seleccionada d'una graella; si no n'hi ha exactament una, ho avisa
        /// </summary>
        /// <returns>L'identificador, o 0 si no hi ha exactament una fila seleccionada</returns>
        public static int IdSeleccionatUnic<T>(DataGridView graella, Func<T, int> id)
        {
            int[] ids = IdsSeleccionats(graella, id);
            if (ids.Length != 1)
            {
                MissatgeError(CommonResources.SeleccioniUnElement);
                return 0;
            }
            return ids[0];
        }

        /// <summary>
        /// Esborra, amb la crida indicada i després de demanar confirmació, els elements de les files seleccionades d'una
        /// graella, i avisa si no n'hi ha cap o si s'han esborrat
        /// </summary>
        /// <returns>TRUE si s'han esborrat</returns>
        public static bool EsborrarSeleccionats<T>(DataGridView graella, Func<T, int> id, Func<int[], bool> esborrar)
        {
            int[] ids = IdsSeleccionats(graella, id);
            if (ids.Length == 0)
            {
                MissatgeError(CommonResources.SeleccioniElement);
                return false;
            }
            if (!MissatgeConfirmacio(CommonResources.ConfirmarEliminacio) || !esborrar(ids))
            {
                return false;
            }
            MissatgeInfo(CommonResources.InfoRegistreEliminat);
            return true;
        }
    }
}
