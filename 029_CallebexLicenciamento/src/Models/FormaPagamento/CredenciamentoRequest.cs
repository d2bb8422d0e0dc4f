/*
 * Payment credentialing requests are read polymorphically by JsonSubtypes through Newtonsoft.Json.
 * Instituicao picks the bank class. For Itau and Safra, a second discriminator, Tipo, picks the
 * class for the communication type. A payload must therefore carry every discriminator on its path
 * to reach the most specific class and its fields.
 */
using JsonSubTypes;
using Newtonsoft.Json;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.FormaPagamento
{
    [JsonConverter(typeof(JsonSubtypes), "Instituicao")]
    [JsonSubtypes.KnownSubType(typeof(CredenciamentoItauRequest), BancosEnum.Itau)]
    [JsonSubtypes.KnownSubType(typeof(CredenciamentoBradescoRequest), BancosEnum.Bradesco)]
    [JsonSubtypes.KnownSubType(typeof(CredenciamentoSafraRequest), BancosEnum.Safra)]

    public class CredenciamentoRequest
    {
        public BancosEnum Instituicao { get; set; }
    }

    /// <summary>
    /// For example, Instituicao Itau with Tipo Boleto yields CredenciamentoItauBoletoRequest, while
    /// Tipo Pix yields CredenciamentoItauPixRequest.
    /// </summary>
    [JsonConverter(typeof(JsonSubtypes), "Tipo")]
    [JsonSubtypes.KnownSubType(typeof(CredenciamentoItauPixRequest), TipoComunicacaoEnum.Pix)]
    [JsonSubtypes.KnownSubType(typeof(CredenciamentoItauBoletoRequest), TipoComunicacaoEnum.Boleto)]
    public class CredenciamentoItauRequest : CredenciamentoRequest
    {
        public TipoComunicacaoEnum Tipo { get; set; }
        public string Agencia { get; set; }
        public string Conta { get; set; }
        public string DigitoAgencia { get; set; }
        public string DigitoConta { get; set; }
    }

    /// <summary>
    /// Adds the API client credentials, company identity and certificate material used for Itau
    /// boleto.
    /// </summary>
    public class CredenciamentoItauBoletoRequest : CredenciamentoItauRequest
    {
        public int Ambiente { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string CpfCnpj { get; set; }
        public string RazaoSocial { get; set; }
        public string CertificadoSecret { get; set; }
        public string CertificadoPfx { get; set; }
    }

    /// <summary>
    /// Itau Pix setup. No field beyond the Itau account is read or written by the code.
    /// </summary>
    public class CredenciamentoItauPixRequest : CredenciamentoItauRequest
    {
    }

    public class CredenciamentoBradescoRequest : CredenciamentoRequest
    {
    }

    /// <summary>
    /// Only Pix is mapped to a Safra subtype; Ambiente and Chave exist only on that subtype.
    /// </summary>
    [JsonConverter(typeof(JsonSubtypes), "Tipo")]
    [JsonSubtypes.KnownSubType(typeof(CredenciamentoSafraPixRequest), TipoComunicacaoEnum.Pix)]
    public class CredenciamentoSafraRequest : CredenciamentoRequest
    {
        public TipoComunicacaoEnum Tipo { get; set; }
        public string RazaoSocial { get; set; }
        public string Cnpj { get; set; }
        public string MerchantId { get; set; }
        public string MerchantToken { get; set; }
    }
    public class CredenciamentoSafraPixRequest : CredenciamentoSafraRequest
    {
        public int Ambiente { get; set; }
        public string Chave { get; set; }
    }

}
