#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

#endregion

namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// Base of every entity: an Id that the caller sets, and equality by the [DomainSignature]
    /// properties of two entities of the same type. An entity without such properties keeps
    /// reference equality.
    /// </summary>
    public abstract class Entity
    {
        #region Properties

        public int Id { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// True while the Id is unset, that is, before the entity has been persisted.
        /// </summary>
        public bool IsTransient()
        {
            return Id == default(int);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Entity;
            if (ReferenceEquals(this, other)) return true;
            if (other == null || GetType() != other.GetType()) return false;
            var signature = GetSignatureProperties().ToList();
            return signature.Count > 0 && signature.All(p => Equals(p.GetValue(this, null), p.GetValue(other, null)));
        }

        public override int GetHashCode()
        {
            var signature = GetSignatureProperties().ToList();
            if (signature.Count == 0) return base.GetHashCode();
            var hash = GetType().GetHashCode();
            foreach (var property in signature)
            {
                var value = property.GetValue(this, null);
                hash = hash * 31 + (value == null ? 0 : value.GetHashCode());
            }
            return hash;
        }

        private IEnumerable<PropertyInfo> GetSignatureProperties()
        {
            return GetType().GetProperties().Where(p => Attribute.IsDefined(p, typeof(DomainSignatureAttribute), true));
        }

        #endregion
    }
}
