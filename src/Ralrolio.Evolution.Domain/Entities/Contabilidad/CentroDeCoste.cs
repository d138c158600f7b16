#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Contabilidad
{
    /// <summary>
    /// A cost centre; nothing in this library reads its members.
    /// </summary>
    public class CentroDeCoste : Entity
    {
    }
}
