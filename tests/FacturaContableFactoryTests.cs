/*
 * Checks that the invoice factories start every collection empty and that added lines and
 * summaries are kept. It also checks that each invoice gets its own line list and that the company
 * record factories return entities without an Id.
 */
using Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad;
using Xunit;

namespace Ralrolio.Evolution.Contabilidad.Domain.Tests
{
    public class FacturaContableFactoryTests
    {
        [Fact]
        public void Factories_BuildAnInvoiceWithLinesAndSummaries_AndTheCompanyRecords()
        {
            var factura = FacturaContableFactory.CreateFacturaContable();
            var resumen = FacturaContableFactory.CreateResumenFacturaContable();
            Assert.Empty(factura.Lineas);
            Assert.Empty(factura.Resumenes);
            Assert.Empty(resumen.Lineas);
            Assert.Empty(resumen.LineasRetencion);

            factura.Lineas.Add(FacturaContableFactory.CreateLineaFacturaContable());
            resumen.Lineas.Add(FacturaContableFactory.CreateLineaResumenFacturaContable());
            resumen.LineasRetencion.Add(FacturaContableFactory.CreateLineaResumenRetencionFacturaContable());
            factura.Resumenes.Add(resumen);

            Assert.Single(factura.Lineas);
            Assert.Single(Assert.Single(factura.Resumenes).LineasRetencion);
            // A second invoice from the factory has a different Lineas list, so adds to one never
            // show in the other.
            Assert.NotSame(FacturaContableFactory.CreateFacturaContable().Lineas, factura.Lineas);
            // IsTransient is true while Id is 0, the int default, so these three factories leave
            // Id unset.
            Assert.True(EstadoAbreviadoIngresoYGastoEmpresaFactory.CreateEstadoAbreviadoIngresoYGastoEmpresa().IsTransient());
            Assert.True(PatrimonioEmpresaFactory.CreatePatrimonioEmpresa().IsTransient());
            Assert.True(DatosRejillaContabilidadFactory.CreateDatosRejillaContabilidad().IsTransient());
        }
    }
}
