/*
 * Creates EmpresaContabilidad instances, either bare or linked to an existing Empresa; the second
 * overload builds through the first and then calls AssignEmpresa, so both paths share
 * construction.
 */
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
using Ralrolio.Evolution.Domain.Entities.Empresas;

namespace Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad
{
    public class EmpresaContabilidadFactory
    {
        public static EmpresaContabilidad CreateEmpresa()
        {
            return new EmpresaContabilidad();
        }

        public static EmpresaContabilidad CreateEmpresa(Empresa empresa)
        {
            var empresaContabilidad = CreateEmpresa();
            empresaContabilidad.AssignEmpresa(empresa);
            return empresaContabilidad;
        }
    }
}
