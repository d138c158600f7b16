/*
 * Tests for a company's accounting settings: the factory and ToString, the guards of
 * AssignEmpresa, and how each Assign method treats a second value or null. They also cover the
 * sub-account level validation and the equality of the commercial-registry record. Each test
 * builds its objects afresh through the factory and the NuevaEmpresa helper, so no state passes
 * between tests.
 */
using System;
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
using Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad;
using Ralrolio.Evolution.Contabilidad.Domain.Validation.Contabilidad;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;
using Xunit;

namespace Ralrolio.Evolution.Contabilidad.Domain.Tests
{
    public class EmpresaContabilidadTests
    {
        /// <summary>
        /// Leaves NifCif unset, and an id of 0 gives a transient company, which the AssignEmpresa
        /// tests rely on.
        /// </summary>
        private static Empresa NuevaEmpresa(int id, string codigo = "E01", int desde = 4, int hasta = 8)
        {
            return new Empresa { Id = id, Codigo = codigo, NombreEmpresa = "Talleres Sur", NivelSubcuentasDesde = desde, NivelSubcuentasHasta = hasta };
        }

        [Fact]
        public void CreateEmpresa_AssignsEmpresa_AndToStringShowsCodigoAndNombre()
        {
            var empresaContabilidad = EmpresaContabilidadFactory.CreateEmpresa(NuevaEmpresa(1));

            // ToString joins Codigo and NombreEmpresa with " - ".
            Assert.Equal("E01 - Talleres Sur", empresaContabilidad.ToString());
            // The factory call without a company leaves Empresa null.
            Assert.Null(EmpresaContabilidadFactory.CreateEmpresa().Empresa);
        }

        [Fact]
        public void AssignEmpresa_RejectsNull_AndSwappingAPersistedEmpresaForAnotherId()
        {
            var empresaContabilidad = EmpresaContabilidadFactory.CreateEmpresa(NuevaEmpresa(1));

            Assert.Throws<ArgumentNullException>(() => empresaContabilidad.AssignEmpresa(null));
            // Company 1 is persisted, so swapping in Id 2 throws, and the message names the
            // company currently held.
            var error = Assert.Throws<InvalidOperationException>(() => empresaContabilidad.AssignEmpresa(NuevaEmpresa(2, "E02")));
            Assert.Contains("E01 - Talleres Sur", error.Message);
            // The failed swap leaves the first company in place.
            Assert.Equal("E01", empresaContabilidad.Empresa.Codigo);
        }

        [Fact]
        public void AssignEmpresa_AllowsTheSameId_AndReplacingATransientEmpresa()
        {
            var empresaContabilidad = EmpresaContabilidadFactory.CreateEmpresa(NuevaEmpresa(0));

            // Replacing a transient company (Id 0) is allowed, and AssignEmpresa returns the same
            // settings object, so calls can chain.
            Assert.Same(empresaContabilidad, empresaContabilidad.AssignEmpresa(NuevaEmpresa(5, "E05")));
            // Another company object with the same Id 5 is also accepted and replaces the one
            // held.
            empresaContabilidad.AssignEmpresa(NuevaEmpresa(5, "E05b"));
            Assert.Equal("E05b", empresaContabilidad.Empresa.Codigo);
        }

        [Fact]
        public void AssignParts_KeepFirstEjercicio_IgnoreNullRegistro_OverwritePlan()
        {
            var empresaContabilidad = EmpresaContabilidadFactory.CreateEmpresa();
            var ejercicio = new EmpresaConEjercicioFiscalYActividad();
            var registro = new EmpresaRegistroMercantil { Codigo = "RM" };

            empresaContabilidad.AssignEmpresaConEjercicioFiscalYActividad(ejercicio);
            // This second ejercicio is ignored, and the first one stays, as 683 checks.
            empresaContabilidad.AssignEmpresaConEjercicioFiscalYActividad(new EmpresaConEjercicioFiscalYActividad());
            empresaContabilidad.AssignRegistroMercantil(registro);
            // A null registro is ignored, keeping the "RM" record.
            empresaContabilidad.AssignRegistroMercantil(null);
            empresaContabilidad.AssignPlanContable(new PlanContable());
            var plan = new PlanContable();
            // PlanContable is overwritten on each call, and 686 shows that even null replaces it.
            empresaContabilidad.AssignPlanContable(plan);

            Assert.Same(ejercicio, empresaContabilidad.EmpresaConEjercicioFiscalYActividad);
            Assert.Same(registro, empresaContabilidad.RegistroMercantil);
            Assert.Same(plan, empresaContabilidad.PlanContable);
            empresaContabilidad.AssignPlanContable(null);
            Assert.Null(empresaContabilidad.PlanContable);
        }

        [Fact]
        public void Validation_NeedsNivelSubcuentasHastaAboveDesde()
        {
            var validation = new EmpresaContabilidadValidation();

            // Desde 4 with Hasta 8 passes, while 6 with 6 fails with exactly one error, so equal
            // levels are rejected.
            Assert.True(validation.Validate(EmpresaContabilidadFactory.CreateEmpresa(NuevaEmpresa(1, desde: 4, hasta: 8))).IsValid);
            var result = validation.Validate(EmpresaContabilidadFactory.CreateEmpresa(NuevaEmpresa(1, desde: 6, hasta: 6)));
            Assert.False(result.IsValid);
            Assert.Single(result.Errors);
        }

        [Fact]
        public void EmpresaRegistroMercantil_IsTheSameByCodigoAlone_AndShowsItsDescripcion()
        {
            var registro = new EmpresaRegistroMercantil { Id = 1, Codigo = "RM", Descripcion = "Registro Mercantil" };
            var mismoCodigo = new EmpresaRegistroMercantil { Id = 2, Codigo = "RM", Descripcion = "Otro" };

            // Different Ids and Descripcion still compare equal and share a hash, so Codigo alone
            // decides; the "RB" record at 709 differs.
            Assert.Equal(registro, mismoCodigo);
            Assert.Equal(registro.GetHashCode(), mismoCodigo.GetHashCode());
            Assert.NotEqual(registro, new EmpresaRegistroMercantil { Id = 1, Codigo = "RB", Descripcion = "Registro Mercantil" });
            // ToString gives the Descripcion.
            Assert.Equal("Registro Mercantil", registro.ToString());
            Assert.Equal("", new EmpresaRegistroMercantil().ToString());
            // An entity without a domain signature keeps reference equality.
            Assert.NotEqual(new Empresa { Id = 1, Codigo = "E01" }, new Empresa { Id = 1, Codigo = "E01" });
        }
    }
}
