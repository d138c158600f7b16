#region Using

using FluentValidation;

#endregion

namespace Ralrolio.Core.Infraestructure.Validation
{
    /// <summary>
    /// Base of the library's FluentValidation validators.
    /// </summary>
    public abstract class InternalAbstractValidator<T> : AbstractValidator<T>
    {
    }
}
