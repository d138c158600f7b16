#region Using

using System;

#endregion

namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// Marks a property as part of the entity's domain signature, which Entity.Equals compares.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DomainSignatureAttribute : Attribute
    {
    }
}
