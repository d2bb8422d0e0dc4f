/*
 * Pairs a label with an expression tree that selects a decimal from T, so the selector can be
 * passed to IQueryable methods such as Sum instead of as a compiled delegate.
 */
using System;
using System.Linq.Expressions;

namespace Callebex.Licenciamento.Models.Models
{
    public class SomatoriosDefinition<T>
    {
        public SomatoriosDefinition(string nome, Expression<Func<T, decimal>> expressao)
        {
            Nome = nome;
            Expressao = expressao;
        }

        public string Nome { get; set; }

        public Expression<Func<T, decimal>> Expressao { get; set; }
    }

    /// <summary>
    /// Same shape, but T is limited to reference types.
    /// </summary>
    public class SomatoriosDefinition2<T> where T : class
    {
        public SomatoriosDefinition2(string nome, Expression<Func<T, decimal>> expressao)
        {
            Nome = nome;
            Expressao = expressao;
        }

        public string Nome { get; set; }

        public Expression<Func<T, decimal>> Expressao { get; set; }
    }
}
