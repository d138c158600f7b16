#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Contabilidad
{
    /// <summary>
    /// An income-tax withholding key; nothing in this library reads its members.
    /// </summary>
    public class ClavePercepcionIrpf : Entity
    {
    }
}
