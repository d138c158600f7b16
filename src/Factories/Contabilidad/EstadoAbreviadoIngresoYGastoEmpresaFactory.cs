/*
 * Provides one static method returning a new EstadoAbreviadoIngresoYGastoEmpresa; no field is
 * assigned here.
 */
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;

namespace Ralrolio.Evolution.Contabilidad.Domain.Factories.Contabilidad
{
    public class EstadoAbreviadoIngresoYGastoEmpresaFactory
    {
        public static EstadoAbreviadoIngresoYGastoEmpresa CreateEstadoAbreviadoIngresoYGastoEmpresa()
        {
            return new EstadoAbreviadoIngresoYGastoEmpresa();
        }
    }
}
