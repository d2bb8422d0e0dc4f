/*
 * Plan option returned to clients, carrying its group, release flag, display mode and a list of
 * integer references.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Plano.V1
{
    public class OpcoesResponse
    {
        public Guid Id { get; set; }
        public Guid PlanoId { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Grupo { get; set; }
        public bool Liberado { get; set; }
        public int Codigo { get; set; }
        /// <summary>
        /// Valor is text here, unlike the decimal Valor on PlanoResponse.
        /// </summary>
        public string Valor { get; set; }
        public TipoExibicaoPlanoEnum Exibir { get; set; }
        public ICollection<int> Referencias { get; set; }
    }
}
