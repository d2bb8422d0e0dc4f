/*
 * Parameters to fetch one variation for a given tax regime, price table and company; the deposit
 * and the external id are optional.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Variacao
{
    public class GetVariacaoRequest
    {
        [NotEmpty]
        public Guid VariacaoId { get; set; }

        [NotEmpty]
        public Guid RegimeTributarioId { get; set; }

        [NotEmpty]
        public Guid TabelaPrecoId { get; set; }

        [NotEmpty]
        public Guid EmpresaId { get; set; }

        /// <summary>
        /// Nullable, unlike the four ids above, which are marked NotEmpty.
        /// </summary>
        public Guid? DepositoId { get; set; }

        public string ExternalId { get; set; }
    }
}
