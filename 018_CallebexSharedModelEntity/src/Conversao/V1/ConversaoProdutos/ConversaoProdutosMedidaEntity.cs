/*
 * Describes a measure with Descricao, Sigla, Fator and a Novo flag. EmpresaId is skipped by
 * Newtonsoft.Json, while MedidaId is serialized.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosMedidaEntity
    {
        public Guid MedidaId { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Guid EmpresaId { get; set; }
        public string Descricao { get; set; }
        public string Sigla { get; set; }
        public decimal Fator { get; set; }
        public bool Novo { get; set; }
    }
}
