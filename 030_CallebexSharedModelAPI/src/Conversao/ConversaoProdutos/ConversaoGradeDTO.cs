/*
 * Describes one grade entry of a converted product: a variation with lists of codes, prices,
 * images, sub-items and deposits, plus purchase value, units and stock limits. The lists hold
 * other conversion DTOs, but Imposto is a plain string rather than a nested ConversaoImpostoDTO.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos;

public class ConversaoGradeDTO
{
    [JsonProperty("variacao")]
    public string Variacao { get; set; }

    /// <summary>
    /// The key is written as Imposto with a capital letter. Newtonsoft matches keys
    /// case-insensitively when reading, so imposto also binds.
    /// </summary>
    [JsonProperty("Imposto")]
    public string Imposto { get; set; }

    [JsonProperty("codigo")]
    public List<ConversaoCodigoDTO> Codigo { get; set; }

    [JsonProperty("precos")]
    public List<ConversaoPrecoDTO> Precos { get; set; }

    [JsonProperty("vCompra")]
    public decimal VCompra { get; set; }

    [JsonProperty("medidaEntrada")]
    public string MedidaEntrada { get; set; }

    [JsonProperty("medidaSaida")]
    public string MedidaSaida { get; set; }

    [JsonProperty("balanca")]
    public TipoBalancaEnum Balanca { get; set; }

    [JsonProperty("imagens")]
    public List<ConversaoImagemDTO> Imagens { get; set; }

    [JsonProperty("favorito")]
    public bool Favorito { get; set; }

    [JsonProperty("externalId")]
    public string ExternalId { get; set; }

    [JsonProperty("SubItens")]
    public List<ConversaoSubItemDTO> SubItens { get; set; }

    [JsonProperty("deposito")]
    public List<ConversaoDepositoDTO> Deposito { get; set; }

    [JsonProperty("vMinimo")]
    public decimal? VMinimo { get; set; }

    [JsonProperty("infAdic")]
    public string InfAdic { get; set; }

    /// <summary>
    /// FatorEntradaSaida and QMinimo are non-nullable and become 0 when absent, while VMinimo and
    /// QMaximo are nullable and stay null.
    /// </summary>
    [JsonProperty("fatorEntradaSaida")]
    public decimal FatorEntradaSaida { get; set; }

    [JsonProperty("qMaximo")]
    public decimal? QMaximo { get; set; }

    [JsonProperty("qMinimo")]
    public decimal QMinimo { get; set; }

    [JsonProperty("localizacao")]
    public string Localizacao { get; set; }
}
