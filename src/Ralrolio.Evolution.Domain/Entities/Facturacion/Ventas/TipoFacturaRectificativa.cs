#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas
{
    /// <summary>
    /// A corrective invoice type; nothing in this library reads its members.
    /// </summary>
    public class TipoFacturaRectificativa : Entity
    {
    }
}
