using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Licenciamento.Shared.Enums;
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;
using Callebex.Tools.Core.Extensions;

namespace Callebex.Licenciamento.Models.Fatura
{
    /// <summary>
    /// Invoice search filters, layered on the shared paging fields. Each filter left null leaves
    /// that criterion out.
    /// </summary>
    public class ObterFaturasRequest : PaginacaoRequest
    {
        /// <summary>
        /// Se for enviado recupera apenas as faturas da cobrança/documento
        /// <br/>
        /// todas as faturas da cobrança recebidas da revenda, mesmo se a cobrança for de um filha, todas as faturas da cobrança serão retornadas
        /// <br/>
        /// f1_codigodevedoes
        /// </summary>
        public Guid? PagadorId { get; set; }
        /// <summary>
        /// Se for enviado recupera apenas as faturas geradas para o forncedor/documento
        /// <br/>
        /// todas as faturas geradas para o prestador/software house
        /// <br/>
        /// f1_fornecedor
        /// </summary>
        public Guid? BeneficiarioId { get; set; }
        /// <summary>
        /// Se for enviado recupera apenas as faturas da revenda sendo ela cobrança ou documento
        /// <br/>
        /// todas as faturas geradas para a revenda enviada
        /// <br/>
        /// f1_codigodevedoes ou f1_fornecedor
        /// </summary>
        public Guid? RevendaId { get; set; }
        /// <summary>
        /// 1 Fechada
        /// <br/>
        /// 4 Aberta
        /// <br/>
        /// 3 Cancelada
        /// <br/>
        /// 2 Paga
        /// </summary>
        public FaturaSituacaoEnum? Situacao { get; set; }
        /// <summary>
        /// 1 Mensal
        /// <br/>
        /// 2 Comissão
        /// <br/>
        /// 3 Anual
        /// <br/>
        /// 4 Adicional de Consumo
        /// <br/>
        /// 5 Rescisão
        /// <br/>
        /// 10 Honorário
        /// </summary>
        public TipoFaturaEnum? Tipo { get; set; }
        /// <summary>
        /// Data inicial que vai servir para determinar o período da busca da fatura.
        /// <br/>
        /// Ela pode servir para determinar o intervalor das datas de emissão, vencimento, baixa ou cancelamento.
        /// <br/>
        /// Caso o campo identificador do período não esteja preenchido a data inicial por será usada como base no campo emissão
        /// </summary>
        public DateTime? DataInicial { get; set; }
        /// <summary>
        /// Data final que vai servir para determinar o período da busca da fatura.
        /// <br/>
        /// Ela pode servir para determinar o intervalor das datas de emissão, vencimento, baixa ou cancelamento.
        /// <br/>
        /// Caso o campo identificador do período não esteja preenchido a data inicial por será usada como base no campo emissão
        /// </summary>
        public DateTime? DataFinal { get; set; }
        /// <summary>
        /// 1 Emissão
        /// <br/>
        /// 2 Vencimento
        /// <br/>
        /// 3 Registro
        /// <br/>
        /// 4 Pagamento
        /// <br/>
        /// 5 Cancelamento
        /// </summary>
        public int? FiltroPorData { get; set; }
        /// <summary>
        /// f1_CHAVEFORMAPAGAMENTO
        /// </summary>
        public Guid? FormaPagamentoId { get; set; }
        /// <summary>
        /// Número do título ou do nosso número no itau
        /// <br/>
        /// f1_nossonumero
        /// </summary>
        public int? NossoNumero { get; set; }
        /// <summary>
        /// Documento/Cpf_Cnpj do pagador(Revenda/Cliente)
        /// <br/>
        /// f1_CNPJCPFDevedor
        /// </summary>
        [CpfCnpj]
        public string? CpfCnpjPagador { get; set; }
        /// <summary>
        /// Nome do pagador(Revenda/Cliente)
        /// <br/>
        /// f1_Nomedevedor
        /// </summary>
        public string? NomePagador { get; set; }
        /// <summary>
        /// Se no campo periodo o filtro escolhido foi baseado na competencia, este campo serve para de data início
        /// </summary>
        public int? CompetenciaInicial { get; set; }
        /// <summary>
        /// Se no campo periodo o filtro escolhido foi baseado na competencia, este campo serve para de data final
        /// </summary>
        public int? CompetenciaFinal { get; set; }
        /// <summary>
        /// No filter has a default, so an empty request carries only the paging values.
        /// </summary>
        public ObterFaturasRequest()
        {
        }
    }
}
