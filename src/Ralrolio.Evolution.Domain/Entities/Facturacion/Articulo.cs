#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Facturacion
{
    /// <summary>
    /// A product; nothing in this library reads its members.
    /// </summary>
    public class Articulo : Entity
    {
    }
}
