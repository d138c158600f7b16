/*
 * Groups an invoice summary under one purchase or expense operation type, with VAT rows in Lineas
 * and withholding rows in LineasRetencion; FacturaContableFactory creates it with both lists
 * empty.
 */
using System.Collections.Generic;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas;

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
	public class ResumenFacturaContable : Entity
	{
		protected internal ResumenFacturaContable()
		{
		}

		public virtual TipoOperacionCompra TipoOperacionCompraGasto { get; set; }
		public virtual IList<LineaResumenFacturaContable> Lineas { get; set; }
		public IList<LineaResumenRetencionFacturaContable> LineasRetencion { get; set; }
	}
}
