/*
 * Ties a company, by EmpresaId, to a Setor with its SetorId and ExternalId. No property here is
 * marked JsonIgnore.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosSetorEntity
    {
        public Guid EmpresaId { get; set; }
        public Guid SetorId { get; set; }
        public string Setor { get; set; }
        public string ExternalId { get; set; }
    }
}
