/*
 * Links a variation to an NCM and a tax group; all three ids are marked NotEmpty.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Variacao
{
    public class VariacaoVinculoFiscalRequest
    {
        [NotEmpty]
        public Guid ProdutoGradeId { get; set; }

        [NotEmpty]
        public Guid NcmId { get; set; }

        [NotEmpty]
        public Guid GrupoImpostoId { get; set; }
    }
}
