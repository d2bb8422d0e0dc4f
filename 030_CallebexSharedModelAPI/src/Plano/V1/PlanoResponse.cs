/*
 * Plan definition with price, optional promotional price, validity date, term type and its
 * collection of options.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Plano.V1
{
    public class PlanoResponse
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// ValorPromo is nullable, while Valor must always hold a value.
        /// </summary>
        public decimal? ValorPromo { get; set; }
        public DateTime DValidade { get; set; }
        public TipoTermoEnum TpTermo { get; set; }

        public ICollection<OpcoesResponse> Opcoes { get; set; }
    }
}
