/*
 * Groups five nullable lists of ConversaoProdutoDTO, ConversaoModificadorDTO,
 * ConversaoCategoriaDTO, ConversaoImpostoDTO and ConversaoSetorDTO, and each list stays null when
 * its key is absent. Newtonsoft writes Produtos, Modificador and Categorias with capitalized keys,
 * but Imposto and Setor as lowercase imposto and setor.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos
{
    public class ConversaoDTO
    {
        [JsonProperty("Produtos")]
        public List<ConversaoProdutoDTO>? Produtos { get; set; }

        [JsonProperty("Modificador")]
        public List<ConversaoModificadorDTO>? Modificador { get; set; }

        [JsonProperty("Categorias")]
        public List<ConversaoCategoriaDTO>? Categorias { get; set; }


        [JsonProperty("imposto")]
        public List<ConversaoImpostoDTO>? Imposto { get; set; }

        [JsonProperty("setor")]
        public List<ConversaoSetorDTO>? Setor { get; set; }
    }
}
