#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas
{
    /// <summary>
    /// A related-party operation type; nothing in this library reads its members.
    /// </summary>
    public class TipoOperacionVinculada : Entity
    {
    }
}
