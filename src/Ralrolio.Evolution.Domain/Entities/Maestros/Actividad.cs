#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    /// <summary>
    /// A business activity; nothing in this library reads its members.
    /// </summary>
    public class Actividad : Entity
    {
    }
}
