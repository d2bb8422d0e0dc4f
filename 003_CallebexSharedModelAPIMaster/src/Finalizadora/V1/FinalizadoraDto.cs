using Newtonsoft.Json;
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Finalizadora.V1
{
    /// <summary>
    /// Payment method contract. The "tp" fields carry EnumValidator, so values outside the declared
    /// enum members fail model validation rather than being stored as raw integers.
    /// </summary>
    public class FinalizadoraDto
    {
        /// <summary>
        /// Id may be left out of the JSON, but an explicit null for it is rejected on read. A null
        /// Id is omitted when written, so new records serialize without an id.
        /// </summary>
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? Id { get; set; }

        /// <summary>
        /// Unlike Id, EmpresaId accepts an explicit JSON null. When it is null, the property is
        /// dropped from the output.
        /// </summary>
        [JsonProperty("empresaId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? EmpresaId { get; set; }

        /// <summary>
        ///  Descrição longa da forma de pagamento
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Descricao { get; set; }

        /// <summary>
        /// Descrição Simplificada equivalente a descrição longa
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Resumido { get; set; }

        /// <summary>
        ///Tipo da transação 0-Crédito -1-Débito
        /// </summary>
        [JsonProperty("tpTransacao", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoTransacaoEnum))]
        public TipoTransacaoEnum TpTransacao { get; set; }

        /// <summary>
        /// Tipo de Modalidade 0=Cartão Crédito  1=Cartão Débito  2=Débito em Conta  3=Crédito em Loja  4=Vale Alimentação  5=Vale Refeição  6=Vale Presente 7=Vale Combustível 8=Duplicata Mercantil 9=Boleto Bancário 10=Depósito Bancário 11=Pagamento Instantâneo (PIX) 12=Reservado 13=Reservado 14=Reservado 15=Reservado 90=Sem Pagamento 99=Outros
        /// </summary>
        [JsonProperty("tpMod", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(PagEnum))]
        public PagEnum TpMod { get; set; }

        /// <summary>
        /// Tipo de Pagamento 0 = Ambiente físico de atendimento ao consumidor (lojas, restaurantes, quiosques, bares, etc) (disponível para todos os emitentes) 1 = PDV/ Loja Física(disponível para todos os emitentes) 2 = Internet(disponível apenas para emitentes não PDV) 3 = Catálogo (telefone, carta, etc) (disponível apenas para emitentes não PDV) 4 = PDV/ Loja Física(disponível apenas para emitentes não PDV)
        /// </summary>
        [JsonProperty("tpPagamento", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoPagamentoEnum))]
        public TipoPagamentoEnum TpPagamento { get; set; }

        /// <summary>
        /// Percentual ou valor maximo de desconto 
        /// </summary>
        [JsonProperty("vDesc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? VDesc { get; set; }

        /// <summary>
        /// Percentual ou valor maximo de Acréscimo
        /// </summary>
        [JsonProperty("vAcresc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? VAcresc { get; set; }

        /// <summary>
        /// Define se o desconto é em percentual
        /// </summary>
        [JsonProperty("pDesc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PDesc { get; set; }

        /// <summary>
        /// Define se o acréscimo é em percentual
        /// </summary>
        [JsonProperty("pAcresc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PAcresc { get; set; }

        /// <summary>
        /// Valor minimo por parcela
        /// </summary>
        [JsonProperty("vMinParc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? VMinParc { get; set; }

        /// <summary>
        /// Maximo de parcelas que esta forma de pagamento pode ser dividido
        /// </summary>
        [JsonProperty("qMaxParc", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? QMaxParc { get; set; }

        /// <summary>
        /// Tipo de Calculo para vencimentos de parcelas 0=Prazo é em dias 1=Prazo é o próximo eomo abaixo 2=Prazo é todo dia antes do proximo mes subsequente abaixo 
        /// </summary>
        [JsonProperty("vencimento", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        [EnumValidator(typeof(TipoVencimentoEnum))]
        public TipoVencimentoEnum Vencimento { get; set; }

        /// <summary>
        /// Informe o número de dias quando calculo é pela em dias texto
        /// </summary>
        [JsonProperty("qDias", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? QDias { get; set; }

        /// <summary>
        /// Definição if esta forma de pagamento esta ativa
        /// </summary>
        [JsonProperty("ativo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool Ativo { get; set; }

        /// <summary>
        /// Caso a finalizadora for Secundaria informe o CNPJ da Empresa Credenciada para pagamento
        /// </summary>
        [Cnpj]
        [System.ComponentModel.DataAnnotations.StringLength(14, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CnpjCred { get; set; }

        /// <summary>
        /// Informa as bandeiras que a finalizadora aceita.
        /// </summary>
        public string Credenciais { get; set; }

        /// <summary>
        /// Informa se a finalizadora esta credenciada capaz de fazer operações
        /// </summary>
        public bool? Credenciado { get; set; }

        /// <summary>
        ///  Data do ultimo credenciamento ou renovação
        /// </summary>
        public DateTime? DataCredenciamento { get; set; }

        /// <summary>
        /// Define a Ordem dos Tipos de Pagamento Finalizadoras. 0 (Não utiliza) 1 a N (Utiliza)
        /// </summary>
        public int Ordem { get; set; }
    }
}
