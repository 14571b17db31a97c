using Pritebex.Common.Constants;

namespace Pritebex.Common.Models.Oferta
{
    /// <summary>
    /// Ordenacions del cercador d'ofertes (els valors són els de CommonConstants.ORDER_BY_*)
    /// </summary>
    public enum Ordenacio
    {
        CostAsc = CommonConstants.ORDER_BY_PREU_ASC,
        CostDesc = CommonConstants.ORDER_BY_PREU_DESC,
        NomAsc = CommonConstants.ORDER_BY_TITOL_ASC,
        NomDesc = CommonConstants.ORDER_BY_TITOL_DESC,
        DataFiInscripcioAsc = CommonConstants.ORDER_BY_DATA_ASC,
        DataFiInscripcioDesc = CommonConstants.ORDER_BY_DATA_DESC
    }
}
