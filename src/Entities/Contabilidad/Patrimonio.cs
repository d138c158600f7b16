/*
 * Describes one row of a hierarchical heading list, with internal and display codes, a parent held
 * as a plain int, bold, grid and visibility settings, and accounts kept only as text.
 */
using Ralrolio.Core.Domain.Entities;

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    public class Patrimonio : Entity
	{
		protected internal Patrimonio()
		{
		}

		public int CodigoInterno { get; set; }
		public string Codigo { get; set; }
		public string Descripcion { get; set; }
		public string CuentasTemp { get; set; }
		public int Padre { get; set; }
		public bool Negrita { get; set; }
		public int Grid { get; set; }
		public bool Visible { get; set; }
	}
}
