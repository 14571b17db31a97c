/*
 * Gathers shared constants and one helper. The PARAM_ strings are parameter keys, and the FIELD_
 * strings are brace-wrapped tokens. The ORDER_BY_ codes 1 to 6 identify search sort orders, and
 * PAGINACIO_MIN_PAGINACIO is a minimum page size. GetLlistaOrdre pairs each sort code with a label
 * from the CommonFields resources, so a caller gets every code together with its display text.
 */
namespace Pritebex.Common.Constants
{
    using System.Collections.Generic;    
    using Pritebex.Common.Models.Common;
    using Pritebex.Common.Resources;

    public static class CommonConstants
    {
        #region Constants aplicació
        /// <summary>
        /// Consumers use the constant's value, not its name, as the key, and the two can differ:
        /// PARAM_MAIL_COMPRA_USER holds "MAIL_COMPRA_USUARI". Changing a value changes the key
        /// every caller asks for.
        /// </summary>
        public const string PARAM_MAIL_RECOMANACIO = "MAIL_RECOMANACIO";
        public const string PARAM_MAIL_COMPRA_USER = "MAIL_COMPRA_USUARI";
        public const string PARAM_MAIL_COMPRA_EMPRESA = "MAIL_COMPRA_EMPRESA";
        public const string PARAM_MAIL_BENVINGUDA = "MAIL_BENVINGUDA";
        public const string PARAM_MAIL_OFERTES = "MAIL_OFERTES";
        public const string PARAM_TEXT_ABOUT_US = "TEXT_ABOUT_US";
        public const string PARAM_SMTP_USER = "SMTP_USER";
        public const string PARAM_SMTP_PASSWORD = "SMTP_PASSWORD";
        public const string PARAM_SMTP_SERVER = "SMTP_SERVER";
        public const string PARAM_SMTP_PORT = "SMTP_PORT";
        public const string PARAM_SMTP_SSL = "SMTP_SSL";
        public const string PARAM_SMTP_TIMEOUT = "SMTP_TIMEOUT";
        public const string PARAM_SMTP_SENDER_ADDRESS = "SMTP_SENDER_ADDRESS";
        public const string PARAM_SMTP_SENDER_NAME = "SMTP_SENDER_NAME";
        public const string PARAM_NUM_REGISTRES_PLANA = "NUM_REGISTRES_PLANA";

        #endregion

        #region Constants correu

        /// <summary>
        /// Each value includes its braces, so matching on FIELD_NOM_RECEPTOR finds the whole token
        /// "{NOM_RECEPTOR}" and not the bare word.
        /// </summary>
        public const string FIELD_MISSATGE_OPCIONAL = "{MISSATGE_OPCIONAL}";
        public const string FIELD_NOM_RECEPTOR = "{NOM_RECEPTOR}";
        public const string FIELD_NOM_RECOMANANT = "{NOM_RECOMANANT}";
        public const string FIELD_LINK_OFERTA = "{LINK_OFERTA}";
        public const string FIELD_TITOL_OFERTA = "{TITOL_OFERTA}";
        public const string FIELD_ID_COMPRA = "{ID_COMPRA}";
        public const string FIELD_NOM_CONTACTES = "{NOM_CONTACTES}";
        public const string FIELD_NOM_COMPRADOR = "{NOM_COMPRADOR}";
        public const string FIELD_DOCUMENT_COMPRADOR = "{DOCUMENT_COMPRADOR}";
        public const string FIELD_DATA_COMPRA = "{DATA_COMPRA}";
        public const string FIELD_NOM_CATEGORIA = "{NOM_CATEGORIA}";
        public const string FIELD_LLISTA_OFERTES = "{LLISTA_OFERTES}";
        #endregion

        #region Ordenacions cercador
        /// <summary>
        /// Ordre per preu ascendent
        /// </summary>
        public const int ORDER_BY_PREU_ASC = 1;
        /// <summary>
        /// Ordre per preu descendent
        /// </summary>
        public const int ORDER_BY_PREU_DESC = 2;
        /// <summary>
        /// Ordre per títol ascendent
        /// </summary>
        public const int ORDER_BY_TITOL_ASC = 3;
        /// <summary>
        /// Ordre per títol descendent
        /// </summary>
        public const int ORDER_BY_TITOL_DESC = 4;
        /// <summary>
        /// Ordre per data de publicació ascendent
        /// </summary>
        public const int ORDER_BY_DATA_ASC = 5;
        /// <summary>
        /// Ordre per data de publicació descendent
        /// </summary>
        public const int ORDER_BY_DATA_DESC = 6;
        #endregion

        #region Paginacio
        /// <summary>
        /// Mínim número de registres a mostrar a la pàgina de cada taula
        /// </summary>
        public const int PAGINACIO_MIN_PAGINACIO = 3;        
        #endregion

        #region Mètodes

        /// <summary>
        /// Mètode que retorna la llista d'ordres disponibles per al cercador de l'aplicatiu
        /// </summary>
        /// <returns>Llista d'ordenacions</returns>
        public static IList<ItemIdDescripcio> GetLlistaOrdre()
        {
            // A new list is built on every call, so a caller can reorder or trim its copy without
            // affecting other callers.
            IList<ItemIdDescripcio> llista = new List<ItemIdDescripcio>();
            // The order of these Add calls is the order returned: price ascending (1) comes first
            // and date descending (6) comes last. The label for each id comes from CommonFields
            // each time the list is built.
            llista.Add(new ItemIdDescripcio(ORDER_BY_PREU_ASC, CommonFields.ComboOrdrePreuAsc));
            llista.Add(new ItemIdDescripcio(ORDER_BY_PREU_DESC, CommonFields.ComboOrdrePreuDesc));
            llista.Add(new ItemIdDescripcio(ORDER_BY_TITOL_ASC, CommonFields.ComboOrdreTitolAsc));
            llista.Add(new ItemIdDescripcio(ORDER_BY_TITOL_DESC, CommonFields.ComboOrdreTitolDesc));
            llista.Add(new ItemIdDescripcio(ORDER_BY_DATA_ASC, CommonFields.ComboOrdreDataAsc));
            llista.Add(new ItemIdDescripcio(ORDER_BY_DATA_DESC, CommonFields.ComboOrdreDataDesc));
            return llista;
        }
        #endregion
    }
}
