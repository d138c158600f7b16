/*
 * Offers one static entry point that returns a new DatosRejillaContabilidad without setting any
 * field.
 */
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

namespace Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad
{
    public class DatosRejillaContabilidadFactory
    {
        public static DatosRejillaContabilidad CreateDatosRejillaContabilidad()
        {
            return new DatosRejillaContabilidad();
        }
    }
}
