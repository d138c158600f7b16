/*
 * Holds one line of an accounting invoice: the product, the ledger account and concept, the VAT
 * and equivalence-surcharge entities with their amounts, withholding base and rate, the accounts
 * each tax amount is posted to, and cost centre and local. LineaFacturaIngreso derives from it
 * without adding members, so both share one shape. Constructors are protected internal, so callers
 * obtain lines through factories such as FacturaContableFactory.
 */
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Contabilidad;
using Ralrolio.Evolution.Domain.Entities.Maestros;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas;
using Ralrolio.Evolution.Domain.Entities.Facturacion;

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    public class LineaFacturaContable : Entity
	{
		protected internal LineaFacturaContable()
		{
		}

        public virtual Articulo Producto { get; set; }
		public virtual CuentaContableEmpresa CuentaContable { get; set; }
		public string Concepto { get; set; }
		public virtual IVA IVA { get; set; }
		/// <summary>
		/// Every amount is a nullable decimal, and nothing in this class derives CuotaIVA,
		/// CuotaRecargoEquivalencia or Importe from BaseImponible and the rates, so whoever fills
		/// the line sets each one.
		/// </summary>
		public decimal? BaseImponible { get; set; }
		public decimal? CuotaIVA { get; set; }
		public virtual RecargoIVA RecargoEquivalencia { get; set; }
		public decimal? CuotaRecargoEquivalencia { get; set; }
		public decimal? Retencion { get; set; }
		public decimal? BaseRetencion { get; set; }
		public decimal? Importe { get; set; }
		public bool BienInversion { get; set; }
		public virtual Local Local { get; set; }
		public virtual CentroDeCoste CentroDeCoste { get; set; }
		/// <summary>
		/// These posting accounts are held per line, apart from CuentaContable; CtaIVASoporte and
		/// CtaRecargoSoporte further down form a second pair beside them.
		/// </summary>
		public virtual CuentaContableEmpresa CtaIVARepercutido { get; set; }
		public virtual CuentaContableEmpresa CtaRecargoRepercutido { get; set; }
		public virtual CuentaContableEmpresa CtaRetencion { get; set; }
		public virtual TipoOperacionCompra TipoOperacionCompra { get; set; }
		public virtual IVA IVADeducible { get; set; }
		/// <summary>
		/// A plain string, so no set of allowed values is enforced here.
		/// </summary>
		public string ProrrataEspecial { get; set; }
		public virtual ClavePercepcionIrpf ClaveRetencion { get; set; }
		public virtual SubClavePercepcionIrpf SubclaveRetencion { get; set; }
		public bool Amortizacion { get; set; }
		public virtual CuentaContableEmpresa CtaIVASoporte { get; set; }
		public virtual CuentaContableEmpresa CtaRecargoSoporte { get; set; }

        /// <summary>
        /// The sale operation type sits beside the purchase one; nothing here requires that
        /// only one is set.
        /// </summary>
        public virtual TipoOperacionVenta TipoOperacionVenta { get; set; }
    }

    /// <summary>
    /// Adds no members; only the distinct type sets it apart from the base line.
    /// </summary>
    public class LineaFacturaIngreso : LineaFacturaContable
    {
        protected internal LineaFacturaIngreso()
        {
        }
    }
}
