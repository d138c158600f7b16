#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    /// <summary>
    /// A chart of accounts; nothing in this library reads its members.
    /// </summary>
    public class PlanContable : Entity
    {
    }
}
