namespace Ralrolio.Core.Infraestructure.Validation
{
    /// <summary>
    /// What ValidatableEntity.Validate returns; nothing in this library reads a member of it.
    /// </summary>
    public class InternalValidationResult
    {
    }
}
