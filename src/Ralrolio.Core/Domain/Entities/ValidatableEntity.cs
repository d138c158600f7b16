#region Using

using Ralrolio.Core.Infraestructure.Validation;

#endregion

namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// An entity that validates itself, as a whole or by a named rule set.
    /// </summary>
    public abstract class ValidatableEntity : Entity
    {
        #region Methods

        public abstract InternalValidationResult Validate();

        public abstract InternalValidationResult Validate(string ruleSet);

        #endregion
    }
}
