/*
 * Holds one category's external id, name, description and an image address typed as Uri.
 */
using System;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos
{
    public class ConversaoCategoriaDTO
    {
        public string ExternalId { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public Uri Imagem { get; set; }
    }
}
