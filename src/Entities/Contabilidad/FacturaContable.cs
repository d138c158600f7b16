/*
 * Accounting invoice tied to an Empresa, Actividad, Tercero and AsientoContable. It carries dates,
 * corrective-invoice data, a total, tax and option flags, and child Resumenes and Lineas. It
 * implements IFactura, and FacturaIngreso derives from it without adding members. The class holds
 * data only, and no member enforces consistency between fields.
 */
#region using

using System;
using System.Collections.Generic;

using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Asientos;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas;
using Ralrolio.Evolution.Domain.Entities.Interfaces;
using Ralrolio.Evolution.Domain.Entities.Maestros;


#endregion

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{

    public class FacturaContable : Entity, IFactura
    {
        #region Constructor

		protected internal FacturaContable() 
        {
        }

		#endregion

        #region Properties

        public virtual Empresa Empresa { get; set; }

        public virtual Actividad Actividad { get; set; }

        /// <summary>
        /// EsIngreso and EsGasto are independent flags, and nothing here stops both or neither from
        /// being true.
        /// </summary>
        public Boolean EsIngreso { get; set; }

        public Boolean EsGasto { get; set; }

        public virtual Tercero Tercero { get; set; }

        public virtual AsientoContable Asiento { get; set; }

        public string NumeroDocumento { get; set; }
        
        public String NumeroFactura { get; set; }

        public DateTime? FechaFactura { get; set; }

        public DateTime? FechaRecepcion { get; set; }
        
        public DateTime? FechaAsiento { get; set; }

        public DateTime? FechaFacturaOnline { get; set; }

        public virtual TipoFacturaRectificativa TipoFacturaRectificativa { get; set; }

        public string NumeroFacturaRectificativa { get; set; }

        public DateTime? FechaFacturaRectificativa { get; set; }

        /// <summary>
        /// Nullable, so a missing total reads as null rather than zero.
        /// </summary>
        public decimal? TotalFactura { get; set; }

        public string Concepto { get; set; }

        public bool ConRecargoEquivalencia { get; set; }

        public Boolean ConRetenciones { get; set; }

        public Boolean ConLocalAlquileres { get; set; }

        public Boolean ConCentrosDeCostes { get; set; }

        public Boolean ConConceptoPorLinea { get; set; }

        public Boolean ConBienesDeInversion { get; set; }

        public Boolean ConCuentasDeIVAYRetenciones { get; set; }

        public bool Incluir347 { get; set; }

        public bool IVACriterioDeCaja { get; set; }

        public virtual TipoOperacionVinculada OperacionVinculada { get; set; }

        /// <summary>
        /// The constructor creates neither list, so Resumenes and Lineas are null until set.
        /// </summary>
        public virtual IList<ResumenFacturaContable> Resumenes { get; set; }

        public virtual IList<LineaFacturaContable> Lineas { get; set; }

        public int UsuarioUltimaModificacion { get; set; }

        public string NumeroTicket { get; set; }

        public Boolean CuotaIVADeducibleMenos100 { get; set; }

        public virtual TipoOperacionCompra TipoOperacionCompra { get; set; }

        /// <summary>
        /// The ticket range bounds are plain ints, so an unset range reads as zero to zero.
        /// </summary>
        public int NumeroTicketDesde { get; set; }

        public int NumeroTicketHasta { get; set; }

        public virtual TipoOperacionVenta TipoOperacionVenta { get; set; }
        #endregion

    }

    /// <summary>
    /// Adds no members, giving a distinct type that has the same protected internal construction
    /// rule.
    /// </summary>
    public class FacturaIngreso: FacturaContable
    {
		protected internal FacturaIngreso()
		{
		}
    }
}
