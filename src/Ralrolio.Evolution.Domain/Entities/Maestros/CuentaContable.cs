#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    /// <summary>
    /// An account of a chart of accounts, by its code.
    /// </summary>
    public class CuentaContable : Entity
    {
        #region Constructor

        public CuentaContable()
        {
        }

        #endregion

        #region Properties

        public int PlanContable_Id { get; set; }

        public string Cuenta { get; set; }

        #endregion
    }
}
