/*
 * Describes one contact of a converted person: a typed value, whether it is the default, and a
 * responsible name.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoPessoa;

public class ContatoDTO
{
    [JsonProperty("tipo")]
    public TipoPessoaContatoEnum Tipo { get; set; }

    [JsonProperty("valor")]
    public string Valor { get; set; }

    [JsonProperty("padrao")]
    public bool Padrao { get; set; }

    [JsonProperty("responsavel")]
    public string Responsavel { get; set; }
}
