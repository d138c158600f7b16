#region Using

using System;
using System.Linq.Expressions;

#endregion

namespace Ralrolio.Core.Domain.Specification
{
    /// <summary>
    /// A query criterion; SatisfiedBy gives the expression that filters a query.
    /// </summary>
    public interface ISpecification<T>
    {
        Expression<Func<T, bool>> SatisfiedBy();
    }
}
