#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Empresas
{
    /// <summary>
    /// A company, with the sub-account levels that its chart of accounts uses.
    /// </summary>
    public class Empresa : Entity
    {
        #region Constructor

        public Empresa()
        {
        }

        #endregion

        #region Properties

        public string Codigo { get; set; }

        public string NombreEmpresa { get; set; }

        public string NifCif { get; set; }

        public int NivelSubcuentasDesde { get; set; }

        public int NivelSubcuentasHasta { get; set; }

        #endregion
    }
}
