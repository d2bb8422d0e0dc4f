/*
 * Describes one conversion record with a Guid id, an integer Prioridade, Retorno and Origem
 * strings, TipoArquivo wrapped in CallebexEnumSerializeDTO like Status, and UrlJson as a Uri.
 * DataAnalise, DataProcessamento, DataFinalizacao and DataCancelamento are nullable, so each can
 * be absent independently of the others.
 */
using System;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos
{
    public class ConversaoDadosDTO
    {
        public Guid Id { get; set; }

        public int Prioridade { get; set; }

        public string Retorno { get; set; }

        public string Origem { get; set; }

        /// <summary>
        /// Status is wrapped in CallebexEnumSerializeDTO rather than given as a plain enum.
        /// </summary>
        public CallebexEnumSerializeDTO<TipoConversaoDadosStatusEnum> Status { get; set; }

        public DateTime? DataAnalise { get; set; }

        public DateTime? DataProcessamento { get; set; }

        public DateTime? DataFinalizacao { get; set; }

        public DateTime? DataCancelamento { get; set; }

        public bool ProcessamentoImediato { get; set; }

        public CallebexEnumSerializeDTO<TipoConversaoDadosArquivoEnum> TipoArquivo { get; set; }

        public Uri UrlJson { get; set; }
    }
}
