/*
 * Runs the two accounting specifications over in-memory queryables. The tax-number search runs
 * with and without an excluded Id, and the chart-of-accounts filter runs with and without
 * sub-accounts.
 */
using System.Collections.Generic;
using System.Linq;
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
using Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad;
using Ralrolio.Evolution.Contabilidad.Domain.Specifications;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;
using Xunit;

namespace Ralrolio.Evolution.Contabilidad.Domain.Tests
{
    public class SpecificationTests
    {
        /// <summary>
        /// Sets the settings' own Id to the company Id, so the expected Ids at 778 and 779 hold
        /// whichever of the two the search reads.
        /// </summary>
        private static EmpresaContabilidad NuevaEmpresa(int id, string nifCif)
        {
            var empresaContabilidad = EmpresaContabilidadFactory.CreateEmpresa(new Empresa { Id = id, NifCif = nifCif });
            empresaContabilidad.Id = id;
            return empresaContabilidad;
        }

        [Fact]
        public void GetEmpresasByNifCif_FindsTheNif_AndLeavesOutTheExcludedId()
        {
            var empresas = new List<EmpresaContabilidad> { NuevaEmpresa(1, "B12345678"), NuevaEmpresa(2, "B12345678"), NuevaEmpresa(3, "A87654321") }.AsQueryable();

            var todas = empresas.Where(EmpresaContabilidadSpecification.GetEmpresasByNifCif("B12345678").SatisfiedBy());
            // Excluding Id 1 drops the first company and keeps Id 2; Id 3 never matches, since its
            // number is A87654321.
            var sinLaPrimera = empresas.Where(EmpresaContabilidadSpecification.GetEmpresasByNifCif("B12345678", 1).SatisfiedBy());

            Assert.Equal(new[] { 1, 2 }, todas.Select(x => x.Id));
            Assert.Equal(new[] { 2 }, sinLaPrimera.Select(x => x.Id));
        }

        [Fact]
        public void GetCuentasContablesDePlanDeContabilidad_KeepsThePlan_AndWithoutSubcuentasCodesUpTo5Characters()
        {
            // The plan 2 account "570" tests the plan filter and is dropped from both results.
            var cuentas = new[] { "430", "43000", "430000", "43000001" }
                .Select(cuenta => new CuentaContable { PlanContable_Id = 1, Cuenta = cuenta })
                .Append(new CuentaContable { PlanContable_Id = 2, Cuenta = "570" })
                .AsQueryable();

            var conSubcuentas = cuentas.Where(EmpresaContabilidadSpecification.GetCuentasContablesDePlanDeContabilidad(1, true).SatisfiedBy());
            var sinSubcuentas = cuentas.Where(EmpresaContabilidadSpecification.GetCuentasContablesDePlanDeContabilidad(1, false).SatisfiedBy());

            Assert.Equal(new[] { "430", "43000", "430000", "43000001" }, conSubcuentas.Select(x => x.Cuenta));
            // Without sub-accounts, "430000" (six characters) and "43000001" are dropped, and the
            // codes of up to five characters stay. With them, all four plan 1 codes stay in their
            // order.
            Assert.Equal(new[] { "430", "43000" }, sinSubcuentas.Select(x => x.Cuenta));
        }
    }
}
