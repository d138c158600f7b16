/*
 * Builds query specifications for companies and chart-of-accounts entries as DirectSpecification
 * predicates over entity properties.
 */
using Ralrolio.Core.Domain.Specification;
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Contabilidad.Domain.Specifications
{
    public class EmpresaContabilidadSpecification
    {
        public static ISpecification<EmpresaContabilidad> GetEmpresasByNifCif(string nifCif, int? idToExclude = null)
        {
            // With idToExclude the record with that Id is left out: nifCif "B1" and idToExclude 7
            // match every company with NifCif "B1" except Id 7.
            if (idToExclude.HasValue)
            {
                return new DirectSpecification<EmpresaContabilidad>(x => x.Empresa.NifCif == nifCif && x.Id != idToExclude.Value);
            }
            return new DirectSpecification<EmpresaContabilidad>(x => x.Empresa.NifCif == nifCif);
        }

        public static ISpecification<CuentaContable> GetCuentasContablesDePlanDeContabilidad(int idPlanContable, bool tambienSubcuentas)
        {
            if (tambienSubcuentas)
                return new DirectSpecification<CuentaContable>(x => x.PlanContable_Id == idPlanContable);

            // Otherwise only codes of at most 5 characters are kept: "4300" and "43000" match,
            // "430000001" does not.
            return new DirectSpecification<CuentaContable>(x => x.PlanContable_Id == idPlanContable && x.Cuenta.Length <= 5);
        }
    }
}
