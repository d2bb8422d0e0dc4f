/*
 * A category in integration JSON, mapped with Newtonsoft attributes to camelCase keys. A parent
 * category nests as a full object of this same type.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao
{
    public class IntegracaoCategoriaProduto
    {
        /// <summary>
        /// Newtonsoft skips this property, so Id is neither written to JSON nor read from it.
        /// </summary>
        [JsonIgnore]
        public Guid? Id { get; set; }

        /// <summary>
        /// The parent holds its own CategoriaPai, so the JSON can carry a whole chain of parents.
        /// </summary>
        [JsonProperty("categoriaPai")]
        public IntegracaoCategoriaProduto? CategoriaPai { get; set; }

        [JsonProperty("nome")]
        public string? Nome { get; set; }

        [JsonProperty("cor")]
        public string? Cor { get; set; }

        [JsonProperty("ativo")]
        public bool Ativo { get; set; }

        [JsonProperty("foto")]
        public string? Foto { get; set; }
    }
}
