/*
 * Holds a modifier's id and company, an optional ExternalId, Nome and Descricao, and its TpCalculo
 * enum.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosModificadorEntity
    {
        public Guid ModificadorId { get; set; }
        public string? ExternalId { get; set; }
        public Guid EmpresaId { get; set; }
        public string? Nome { get; set; }
        public string? Descricao { get; set; }
        public TipoCalculoModificadorEnum TpCalculo { get; set; }
    }
}
