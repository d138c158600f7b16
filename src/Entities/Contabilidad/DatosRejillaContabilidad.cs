/*
 * Entity with one settable integer, EnteroPrueba, which only its own assembly or a subclass can
 * construct.
 */
#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    
	public class DatosRejillaContabilidad : Entity
	{
		#region Constructor

		protected internal DatosRejillaContabilidad()
		{
		}

		#endregion

		#region Properties

		public int EnteroPrueba 
		{
			get; 
			set; 
		}

		#endregion

	}
}
