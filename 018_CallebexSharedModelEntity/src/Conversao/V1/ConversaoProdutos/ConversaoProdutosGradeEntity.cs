/*
 * Describes one product grade. It covers the companies it applies to, tax references, codes,
 * prices, images, entry and exit measures, and quantity limits. Its nested lists reuse the code,
 * price and image entities from this namespace.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosGradeEntity
    {
        /// <summary>
        /// EmpresasId is non-nullable but has no initializer, so it is null until a caller assigns
        /// a list.
        /// </summary>
        public List<Guid> EmpresasId { get; set; }
        public Guid Id { get; set; }
        public string? Variacao { get; set; }
        public Guid ProdutoId { get; set; }
        public string? Imposto { get; set; }
        public List<Guid>? ImpostosId { get; set; }
        public List<ConversaoProdutosCodigoEntity>? Codigo { get; set; }
        public List<ConversaoProdutosPrecoEntity>? Precos { get; set; }
        public decimal VCompra { get; set; }
        /// <summary>
        /// Each measure is held both as optional text and as a required Guid id.
        /// </summary>
        public string? MedidaEntrada { get; set; }
        public Guid MedidaEntradaId { get; set; }
        public string? MedidaSaida { get; set; }
        public Guid MedidaSaidaId { get; set; }
        public TipoBalancaEnum Balanca { get; set; }
        public List<ConversaoProdutosImagemEntity>? Imagens { get; set; }

        public bool Favorito { get; set; }
        public string? ExternalId { get; set; }
        public decimal? VMinimo { get; set; }
        public string? InfAdic { get; set; }
        /// <summary>
        /// FatorEntradaSaida is a non-nullable decimal, so an unset value reads as 0.
        /// </summary>
        public decimal FatorEntradaSaida { get; set; }
        /// <summary>
        /// QMaximo may be null, while QMinimo always holds a value, 0 when unset.
        /// </summary>
        public decimal? QMaximo { get; set; }
        public decimal QMinimo { get; set; }
        public string? Localizacao { get; set; }
    }
}
