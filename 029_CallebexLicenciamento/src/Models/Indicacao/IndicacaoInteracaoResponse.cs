/*
 * Interaction as returned, with the responsible person as a summary object instead of an Id; it
 * carries DataHora and also a separate DataInteracao.
 */
using System;
using Callebex.Licenciamento.Models.Pessoa;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Indicacao
{
    public class IndicacaoInteracaoResponse
    {
        public Guid Id { get; set; }
        public Guid IndicacaoId { get; set; }
        public PessoaResumoResponse Responsavel { get; set; }
        public StatusIndicacaoInteracaoEnum TipoInteracao { get; set; }
        public string Descricao { get; set; }
        public DateTime DataHora { get; set; }
        public DateTime DataInteracao { get; set; }
    }
}
