/*
 * Holds one withholding row of an invoice summary; ImporteRetencion is stored alongside
 * BaseRetencion and Retencion, not computed from them.
 */
using Ralrolio.Core.Domain.Entities;

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    public class LineaResumenRetencionFacturaContable : Entity
    {
        protected internal LineaResumenRetencionFacturaContable()
        {
        }

        public decimal? BaseRetencion { get; set; }
        public decimal? Retencion { get; set; }
        public decimal? ImporteRetencion { get; set; }
    }
}
