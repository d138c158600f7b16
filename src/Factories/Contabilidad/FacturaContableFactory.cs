/*
 * Builds the pieces of an accounting invoice: the invoice, its lines, its summaries and their VAT
 * and withholding rows. Containers come back with empty lists, so callers can add to them without
 * null checks, while leaf entities come back with every property at its default.
 */
using System.Collections.Generic;
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

namespace Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad
{
    public class FacturaContableFactory
	{
        public static FacturaContable CreateFacturaContable()
        {
            return new FacturaContable
            {
                Lineas = new List<LineaFacturaContable>(),
                Resumenes = new List<ResumenFacturaContable>()
            };
        }

		public static LineaFacturaContable CreateLineaFacturaContable()
		{
			// Amounts stay null and BienInversion and Amortizacion false until the caller sets
			// them.
			return new LineaFacturaContable();
		}

		public static ResumenFacturaContable CreateResumenFacturaContable()
		{
			// Both lists are created here because the ResumenFacturaContable constructor assigns
			// neither.
			return new ResumenFacturaContable
			{
				Lineas = new List<LineaResumenFacturaContable>(),
				LineasRetencion = new List<LineaResumenRetencionFacturaContable>()
			};
		}

		public static LineaResumenFacturaContable CreateLineaResumenFacturaContable()
		{
			return new LineaResumenFacturaContable();
		}

        public static LineaResumenRetencionFacturaContable CreateLineaResumenRetencionFacturaContable()
        {
            return new LineaResumenRetencionFacturaContable();
        }
    }
}
