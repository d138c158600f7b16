namespace Ralrolio.Evolution.Domain.Entities.Interfaces
{
    /// <summary>
    /// Marks an invoice; nothing in this library calls a member of it.
    /// </summary>
    public interface IFactura
    {
    }
}
