/*
 * Represents a top-level product in conversion, with product-wide data such as NCM, brand, sector,
 * type and origin. The sellable variations are nested as a list of ConversaoGradeDTO.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos;

public class ConversaoProdutoDTO
{
    [JsonProperty("nome")]
    public string Nome { get; set; }

    /// <summary>
    /// Categoria and Setor are strings rather than nested DTOs, and the Categoria key is written
    /// capitalized.
    /// </summary>
    [JsonProperty("Categoria")]
    public string Categoria { get; set; }

    [JsonProperty("ncm")]
    public string Ncm { get; set; }

    [JsonProperty("marca")]
    public string Marca { get; set; }

    [JsonProperty("setor")]
    public string Setor { get; set; }

    [JsonProperty("cobraTaxaServico")]
    public bool CobraTaxaServico { get; set; }

    [JsonProperty("tipo")]
    public TipoProdutoDadosEnum Tipo { get; set; }

    [JsonProperty("origem")]
    public TipoOrigemProdutoEnum Origem { get; set; }

    [JsonProperty("infAdic")]
    public string InfAdic { get; set; }

    [JsonProperty("externalId")]
    public string ExternalId { get; set; }

    [JsonProperty("grade")]
    public List<ConversaoGradeDTO> Grade { get; set; }
}
