using System;
using System.Linq.Expressions;

namespace Callebex.Shared.Tool.Models
{
    /// <summary>
    /// Combines query predicates so that the result stays translatable by EF.
    /// </summary>
    public static class ExpressionExtension
    {
        /// <summary>
        /// Both conditions, over the first expression's parameter.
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
