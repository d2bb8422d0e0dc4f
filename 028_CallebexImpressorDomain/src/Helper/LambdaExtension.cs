using System;
using System.Linq.Expressions;
using Callebex.Shared.Tool.Models;

namespace Callebex.Impressor.Domain.Helper
{
    /// <summary>
    /// Builds query predicates step by step: start from True and narrow with And.
    /// </summary>
    public static class LambdaExtension
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return x => true;
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return ExpressionExtension.And(left, right);
        }
    }
}
