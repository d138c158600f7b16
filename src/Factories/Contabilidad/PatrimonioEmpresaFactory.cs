/*
 * Returns a new PatrimonioEmpresa with Empresa and CuentasContables null and its numbers and flags
 * at their defaults.
 */
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

namespace Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad
{
    public class PatrimonioEmpresaFactory
    {
        public static PatrimonioEmpresa CreatePatrimonioEmpresa()
        {
            return new PatrimonioEmpresa();
        }
    }
}
