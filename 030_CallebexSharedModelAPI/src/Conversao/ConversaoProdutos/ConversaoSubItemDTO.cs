/*
 * Links a grade to a sub-item product by ProdutoExternalId, with optional modifier text, an order
 * and a factor.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos;

public class ConversaoSubItemDTO
{
    [JsonProperty("produtoExternalId")]
    public string ProdutoExternalId { get; set; }

    [JsonProperty("externalId")]
    public string ExternalId { get; set; }

    [JsonProperty("modificador")]
    public string Modificador { get; set; }

    [JsonProperty("tipo")]
    public TipoSubItemEnum Tipo { get; set; }

    [JsonProperty("ordem")]
    public int Ordem { get; set; }

    [JsonProperty("fator")]
    public decimal Fator { get; set; }

    /// <summary>
    /// QPadrao, QMin and QMax are integers that the class does not check against each other. Absent
    /// keys give 0, while ValorModificador stays null.
    /// </summary>
    [JsonProperty("qPadrao")]
    public int QPadrao { get; set; }

    [JsonProperty("qMin")]
    public int QMin { get; set; }

    [JsonProperty("qMax")]
    public int QMax { get; set; }

    [JsonProperty("valorModificador")]
    public decimal? ValorModificador { get; set; }
}
