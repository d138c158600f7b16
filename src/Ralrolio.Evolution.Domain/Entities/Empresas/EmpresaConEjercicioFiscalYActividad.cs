#region Using

using Ralrolio.Core.Domain.Entities;

#endregion

namespace Ralrolio.Evolution.Domain.Entities.Empresas
{
    /// <summary>
    /// A company within one fiscal year and activity; nothing in this library reads its members.
    /// </summary>
    public class EmpresaConEjercicioFiscalYActividad : Entity
    {
    }
}
