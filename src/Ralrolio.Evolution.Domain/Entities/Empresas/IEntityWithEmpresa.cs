namespace Ralrolio.Evolution.Domain.Entities.Empresas
{
    /// <summary>
    /// An entity tied to one company.
    /// </summary>
    public interface IEntityWithEmpresa
    {
        IEntityWithEmpresa AssignEmpresa(Empresa empresa);
    }
}
