/*
 * Registry-type entity whose Codigo is marked with DomainSignature and whose Descripcion is the
 * only text ToString returns.
 */
#region Using


using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{
    public class EmpresaRegistroMercantil : Entity 
    {
        #region Constructor

		protected internal EmpresaRegistroMercantil() 
        {
        }

		#endregion

		#region Properties

        [DomainSignature]
        public string Codigo { get; set; }

        public string Descripcion { get; set; }

		#endregion
		        
        #region Method

        public override string ToString()
		{
            // A null Descripcion formats as an empty string rather than throwing.
            return string.Format("{0}", this.Descripcion);
		}

		#endregion
    }

}
