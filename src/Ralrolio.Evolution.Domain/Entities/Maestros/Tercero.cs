#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    /// <summary>
    /// A third party: customer, supplier or creditor; nothing in this library reads its members.
    /// </summary>
    public class Tercero : Entity
    {
    }
}
