/*
 * Pairs image data held as a string with a list of Guids.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Setores.V2.ProcessoProduto;

public class ProdutoSetorConfirmacaoDTO
{
    public string ImagemDados { get; set; }
    public List<Guid> Ids { get; set; }
}
