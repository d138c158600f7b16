#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Empresas
{
    /// <summary>
    /// An account of one company's chart; nothing in this library reads its members.
    /// </summary>
    public class CuentaContableEmpresa : Entity
    {
    }
}
