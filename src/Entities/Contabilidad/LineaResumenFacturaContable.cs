/*
 * Holds one VAT row of an invoice summary: base, VAT and surcharge rates and amounts, and
 * deductible, non-deductible and output VAT figures. Unlike the invoice line, IVA here is a
 * decimal, not an entity.
 */
using Ralrolio.Core.Domain.Entities;

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
	public class LineaResumenFacturaContable : Entity
	{
		protected internal LineaResumenFacturaContable()
		{
		}

		public decimal? BaseImponible { get; set; }
		public decimal? IVA { get; set; }
		public decimal? CuotaIVA { get; set; }
		public decimal? Recargo { get; set; }
		public decimal? CuotaRecargo { get; set; }
		public decimal? IVADeducible { get; set; }
		public decimal? IVANoDeducible { get; set; }
		public decimal? IVARepercutido { get; set; }
	}
}
