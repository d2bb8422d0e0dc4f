/*
 * Person and system assignment as returned, with price table and system as summary objects instead
 * of Ids, plus the percentage over the table and the change date.
 */
using System;
using Callebex.Licenciamento.Models.Pessoa;
using Callebex.Licenciamento.Models.Sistema;
using Callebex.Licenciamento.Models.TabelaPreco;
using Callebex.Licenciamento.Models.Models.Enums;

namespace Callebex.Licenciamento.Models.PessoaSistema
{
    public class PessoaSistemaResponse
    {
        public Guid Id { get; set; }
        public Guid PessoaId { get; set; }
        public TabelaPrecoResumoResponse TabelaPreco { get; set; }
        public SistemaResumoResponse Sistema { get; set; }
        public decimal PercentualOverTabela { get; set; }
        public DateTime DataDeAlteracao { get; set; }
    }
}
