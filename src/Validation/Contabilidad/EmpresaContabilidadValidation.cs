/*
 * Validates an EmpresaContabilidad by requiring its company's upper subaccount level to be
 * strictly greater than its lower one.
 */
using Ralrolio.Core.Infraestructure.Validation;
using Ralrolio.Evolution.Contabilidad.Domain.Entities.Contabilidad;
using FluentValidation;
namespace Ralrolio.Evolution.Contabilidad.Domain.Validation.Contabilidad
{
    public class EmpresaContabilidadValidation : InternalAbstractValidator<EmpresaContabilidad>
    {
        public EmpresaContabilidadValidation()
        {
            // The comparison is strict, so equal levels fail: Desde 4 with Hasta 4 is rejected,
            // while Hasta 5 passes.
            RuleFor(x => x.Empresa.NivelSubcuentasHasta).GreaterThan(x => x.Empresa.NivelSubcuentasDesde);
        }
    }
}
