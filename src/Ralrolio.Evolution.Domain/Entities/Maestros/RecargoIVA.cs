#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    /// <summary>
    /// An equivalence surcharge rate; nothing in this library reads its members.
    /// </summary>
    public class RecargoIVA : Entity
    {
    }
}
