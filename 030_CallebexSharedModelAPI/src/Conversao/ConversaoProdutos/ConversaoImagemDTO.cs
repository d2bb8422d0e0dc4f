using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos;

/// <summary>
/// Image reference for a variant, given by URL.
/// </summary>
public class ConversaoImagemDTO
{
    [JsonProperty("imagemUrl")]
    public string ImagemUrl { get; set; }

    /// <summary>
    /// Kept as a string, not a bool, so the sender's own text passes through unchanged.
    /// </summary>
    [JsonProperty("padrao")]
    public string Padrao { get; set; }
}
