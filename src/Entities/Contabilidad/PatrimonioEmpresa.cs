/*
 * Company-specific counterpart of Patrimonio: the same code, description, parent, bold, grid and
 * visibility fields, tied to an Empresa and holding its accounts as a list of
 * CuentaContableEmpresa rather than a string.
 */
using System.Collections.Generic;
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
	public class PatrimonioEmpresa : Entity
	{
		protected internal PatrimonioEmpresa()
		{
		}

		public virtual Empresa Empresa { get; set; }
		public int CodigoInterno { get; set; }
		public string Codigo { get; set; }
		public string Descripcion { get; set; }
		public virtual IList<CuentaContableEmpresa> CuentasContables { get; set; } 
		/// <summary>
		/// An int rather than a reference, so nothing here checks that the parent row exists.
		/// </summary>
		public int Padre { get; set; }
		public bool Negrita { get; set; }
		public int Grid { get; set; }
		public bool Visible { get; set; }
	}
}
