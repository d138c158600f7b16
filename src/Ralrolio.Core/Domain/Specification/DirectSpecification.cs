/*
 * Wraps a ready-made filter expression as a specification.
 */
#region Using

using System;
using System.Linq.Expressions;

#endregion

namespace Ralrolio.Core.Domain.Specification
{
    /// <summary>
    /// A specification made directly from the expression that it hands back.
    /// </summary>
    public sealed class DirectSpecification<T> : ISpecification<T>
    {
        #region Fields

        /// <summary>
        /// Kept as given at construction; nothing here compiles or combines it.
        /// </summary>
        private readonly Expression<Func<T, bool>> matchingCriteria;

        #endregion

        #region Constructor

        public DirectSpecification(Expression<Func<T, bool>> matchingCriteria)
        {
            this.matchingCriteria = matchingCriteria;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the stored expression itself, so every call gives the same instance, ready for
        /// Where or Count on an IQueryable.
        /// </summary>
        public Expression<Func<T, bool>> SatisfiedBy()
        {
            return matchingCriteria;
        }

        #endregion
    }
}
