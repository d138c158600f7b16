/*
 * Builds accounting settings for three companies and validates two of them. It then filters the
 * settings by tax number and one chart's accounts by code length, and assembles a one-line invoice
 * with one summary, printing a result at each step. The specifications return expressions, so the
 * same filters run here over in-memory lists made queryable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
using Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad;
using Ralrolio.Evolution.Contabilidad.Domain.Specifications;
using Ralrolio.Evolution.Contabilidad.Domain.Validation.Contabilidad;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;

// Accounting settings for three companies; the third has equal sub-account levels.
var talleres = EmpresaContabilidadFactory.CreateEmpresa(new Empresa { Id = 1, Codigo = "E01", NombreEmpresa = "Talleres Sur", NifCif = "B12345678", NivelSubcuentasDesde = 4, NivelSubcuentasHasta = 8 });
// Shares the tax number of the first company, so both companies match the search at 31.
var almacenes = EmpresaContabilidadFactory.CreateEmpresa(new Empresa { Id = 2, Codigo = "E02", NombreEmpresa = "Almacenes Sur", NifCif = "B12345678", NivelSubcuentasDesde = 4, NivelSubcuentasHasta = 10 });
// Levels 6 to 6 fail the rule the tests check, where Hasta must be above Desde, so this company
// reports an error at 27 while talleres, at 4 to 8, does not.
var norte = EmpresaContabilidadFactory.CreateEmpresa(new Empresa { Id = 3, Codigo = "E03", NombreEmpresa = "Norte", NifCif = "A87654321", NivelSubcuentasDesde = 6, NivelSubcuentasHasta = 6 });
// The Ids are set on the accounting settings themselves, and talleres.Id is the Id that the
// excluding search at 32 leaves out.
talleres.Id = 1;
almacenes.Id = 2;
norte.Id = 3;
talleres.AssignEmpresaConEjercicioFiscalYActividad(new EmpresaConEjercicioFiscalYActividad());
talleres.AssignPlanContable(new PlanContable { Id = 1 });
// Prints the settings as Codigo and NombreEmpresa joined by " - ", here "E01 - Talleres Sur".
Console.WriteLine($"Settings: {talleres}");

var validation = new EmpresaContabilidadValidation();
foreach (var empresa in new[] { talleres, norte })
{
    var errores = validation.Validate(empresa).Errors;
    Console.WriteLine($"Validation of {empresa}: {(errores.Count == 0 ? "no errors" : string.Join("; ", errores.Select(e => e.ErrorMessage)))}");
}

var empresas = new List<EmpresaContabilidad> { talleres, almacenes, norte }.AsQueryable();
// Matches talleres and almacenes, the two companies with B12345678; norte has another number.
var conNif = empresas.Where(EmpresaContabilidadSpecification.GetEmpresasByNifCif("B12345678").SatisfiedBy());
// With Id 1 excluded, only almacenes is left.
var conNifSinLaPrimera = empresas.Where(EmpresaContabilidadSpecification.GetEmpresasByNifCif("B12345678", talleres.Id).SatisfiedBy());
Console.WriteLine($"NIF B12345678: {string.Join(", ", conNif)}");
Console.WriteLine($"NIF B12345678 leaving out Id {talleres.Id}: {string.Join(", ", conNifSinLaPrimera)}");

// All four codes belong to plan 1. With sub-accounts all four count, so 37 prints 4. Without them
// only "430" and "43000", the codes of up to five characters, count, so 38 prints 2.
var cuentas = new[] { "430", "43000", "43000001", "57000001" }.Select(cuenta => new CuentaContable { PlanContable_Id = 1, Cuenta = cuenta }).AsQueryable();
Console.WriteLine($"Accounts of plan 1 with sub-accounts: {cuentas.Count(EmpresaContabilidadSpecification.GetCuentasContablesDePlanDeContabilidad(1, true).SatisfiedBy())}");
Console.WriteLine($"Accounts of plan 1 without sub-accounts: {cuentas.Count(EmpresaContabilidadSpecification.GetCuentasContablesDePlanDeContabilidad(1, false).SatisfiedBy())}");

// The factories start the invoice and the summary with empty collections, so the counts at 53 come
// only from the adds: 1 line, 1 summary, 1 tax row and 0 withholding rows.
var factura = FacturaContableFactory.CreateFacturaContable();
factura.Empresa = talleres.Empresa;
var linea = FacturaContableFactory.CreateLineaFacturaContable();
linea.BaseImponible = 100m;
linea.CuotaIVA = 21m;
factura.Lineas.Add(linea);
var resumen = FacturaContableFactory.CreateResumenFacturaContable();
var lineaResumen = FacturaContableFactory.CreateLineaResumenFacturaContable();
lineaResumen.BaseImponible = 100m;
lineaResumen.IVA = 21m;
lineaResumen.CuotaIVA = 21m;
resumen.Lineas.Add(lineaResumen);
factura.Resumenes.Add(resumen);
Console.WriteLine($"Invoice: {factura.Lineas.Count} line(s), {factura.Resumenes.Count} summary with {resumen.Lineas.Count} tax row(s) and {resumen.LineasRetencion.Count} withholding row(s)");
