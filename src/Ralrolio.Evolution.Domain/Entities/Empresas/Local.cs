#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Empresas
{
    /// <summary>
    /// A company's premises; nothing in this library reads its members.
    /// </summary>
    public class Local : Entity
    {
    }
}
