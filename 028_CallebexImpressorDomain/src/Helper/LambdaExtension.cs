using System;
using System.Linq.Expressions;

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

        /// <summary>
        /// Both conditions over the first expression's parameter, so the result stays translatable
        /// by EF.
        /// </summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            var corpo = new TrocaParametro(right.Parameters[0], left.Parameters[0]).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(left.Body, corpo), left.Parameters);
        }

        private class TrocaParametro(ParameterExpression de, ParameterExpression para) : ExpressionVisitor
        {
            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == de ? para : base.VisitParameter(node);
            }
        }
    }
}
