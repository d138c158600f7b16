#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Asientos
{
    /// <summary>
    /// A journal entry; nothing in this library reads its members.
    /// </summary>
    public class AsientoContable : Entity
    {
    }
}
