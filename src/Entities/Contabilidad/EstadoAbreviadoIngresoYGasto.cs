/*
 * One row of an EstadoAbreviadoIngresoYGasto layout, with codes, description, a Padre reference,
 * Negrita and Visible flags and a Grid number. It is not tied to any Empresa.
 */
#region using

using System;

using Ralrolio.Core.Domain.Entities;



#endregion

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{

    public class EstadoAbreviadoIngresoYGasto : Entity
    {
        #region Constructor

		protected internal EstadoAbreviadoIngresoYGasto() 
        {
        }

		#endregion

        #region Propiedades
        
        public int CodigoInterno { get; set; }

        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// The accounts are kept as a single string here, unlike the CuentasContables list of the
        /// per-Empresa row.
        /// </summary>
        public string CuentasTemp { get; set; }

        public int Padre { get; set; }

        public Boolean Negrita { get; set; }

        public int Grid { get; set; }

        public Boolean Visible { get; set; }
        #endregion
    }

}
