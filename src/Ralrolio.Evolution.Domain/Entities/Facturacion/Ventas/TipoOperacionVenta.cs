#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas
{
    /// <summary>
    /// A sale operation type; nothing in this library reads its members.
    /// </summary>
    public class TipoOperacionVenta : Entity
    {
    }
}
