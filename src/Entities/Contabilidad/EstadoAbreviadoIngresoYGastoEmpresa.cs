/*
 * Per-Empresa version of the EstadoAbreviadoIngresoYGasto row. It adds an Empresa link and
 * replaces the CuentasTemp string with a list of CuentaContableEmpresa.
 */
#region using

using System;
using System.Collections.Generic;



using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;

#endregion

namespace Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad
{

    public class EstadoAbreviadoIngresoYGastoEmpresa : Entity
    {
        #region Constructor

		protected internal EstadoAbreviadoIngresoYGastoEmpresa() 
        {
        }

		#endregion

        #region Properties

		public virtual Empresa Empresa { get; set; }

        public int CodigoInterno { get; set; }

        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        /// <summary>
        /// The constructor does not create this list, so it stays null until it is assigned.
        /// </summary>
        public virtual IList<CuentaContableEmpresa> CuentasContables { get; set; }

        /// <summary>
        /// Padre is a plain int rather than a navigation property, so any link to another row is
        /// resolved outside this class.
        /// </summary>
        public int Padre { get; set; }

        public Boolean Negrita { get; set; }

        public int Grid { get; set; }

        public Boolean Visible { get; set; }
        #endregion
    }

}
