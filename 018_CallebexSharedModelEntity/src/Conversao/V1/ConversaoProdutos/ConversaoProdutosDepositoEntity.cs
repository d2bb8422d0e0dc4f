/*
 * Holds QSaldoTotal and QSaldoFiscal for a product, company and deposit.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosDepositoEntity
    {
        /// <summary>
        /// Newtonsoft.Json skips ProdutoId and EmpresaId in both directions, so they must be set in
        /// code after deserializing.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid ProdutoId { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Guid EmpresaId { get; set; }
        public Guid? DepositoId { get; set; }
        public string? ExternalId { get; set; }
        public decimal? QSaldoTotal { get; set; }
        public decimal? QSaldoFiscal { get; set; }
    }
}
