/*
 * Minimal modifier reference, an id and a description, nested in ProdutoSubItemResponse.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadorResumidoDto
    {
        [NotEmpty]
        public Guid Id { get; set; }

        public string Descricao { get; set; }
    }
}
