using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Callebex.Licenciamento.Models.Models.Contrato;
using Callebex.Licenciamento.Models.Plano;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Contrato
{

    /// <summary>
    /// Full contract view, including prices, cancellation data, modules and screen data.
    /// </summary>
    public class ContratoResponse
    {
        public Guid Id { get; set; }
        public Guid ClienteId { get; set; }
        public Guid? PlanoId { get; set; }
        public Guid TabelaPrecoId { get; set; }
        public string TabelaPreco { get; set; }
        public Guid? FormaPagamentoId { get; set; }
        public string FormaPagamentoNome { get; set; }
        public string Dominio { get; set; }
        public int MelhorDia { get; set; }
        public DateTime DataAdesao { get; set; }
        public DateTime? DataExpiracao { get; set; }
        public decimal ValorVigente { get; set; }
        public decimal ValorCalculado { get; set; }
        public decimal ValorCusto { get; set; }
        public decimal ValorCustoOriginal { get; set; }
        /// <summary>
        /// Caso esteja nulo pega o padrão de 20 por cento <returns>120 Por KM</returns>
        /// </summary>
        public decimal? PercentualOverTabela { get; set; }
        public DateTime? DataFaturaMaisAntiga { get; set; }
        public DateTime DataUltimaFatura { get; set; }
        public decimal ValorUltimaFatura { get; set; }
        public bool Ativo { get; set; }
        /// <summary>
        /// DataCancelamento, UsuarioCancelamento and MotivoCancelamento are filled only for
        /// cancelled contracts.
        /// </summary>
        public DateTime? DataCancelamento { get; set; }
        public Guid? UsuarioCancelamento { get; set; }
        public string MotivoCancelamento { get; set; }
        /// <summary>
        /// Informe de onde veio aquele cancelamento automático ou manual
        /// </summary>
        public IndCancelamentoContratoEnum? IndCancelamento { get; set; }
        public virtual PlanoResponse Plano { get; set; }
        public List<ContratoModuloResponse> Modulos { get; set; }
        /// <summary>
        /// This is Newtonsoft's [JsonIgnore], so ModulosContrato is hidden only under
        /// Newtonsoft.Json. Modulos is the list that gets serialized.
        /// </summary>
        [JsonIgnore]
        public List<ContratoModuloResponse> ModulosContrato { get; set; }
        public Guid SistemaId { get; set; }
        public string SistemaNome { get; set; }
        public Guid? AmbienteId { get; set; }
        public string AmbienteNome { get; set; }
        /// <summary>
        /// Esse campo só tem valor para os registros que são da SH principal, pegando a revenda que se relaciona com o cliente atualmente.
        /// </summary>
        public Guid? RevendaId { get; set; }
        public TipoCobrancaRevendaEnum? TipoCobrancaRevenda { get; set; }
        /// <summary>
        /// Retorno necessario para o online sem interpretar o registro
        /// </summary>
        public DadosContratoResponse DadosTela { get; set; }
        public ContratoResponse()
        {

        }
    }
}
