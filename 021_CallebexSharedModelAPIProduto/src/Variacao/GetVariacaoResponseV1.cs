/*
 * Version 1 result for one variation: flat product and fiscal fields, plus one nested measure,
 * code, tax and price object each instead of collections.
 */
using System;
using Callebex.Shared.Model.API.Produto.Codigo.V1;
using Callebex.Shared.Model.API.Produto.Imposto.V1;
using Callebex.Shared.Model.API.Produto.Medida.V1;
using Callebex.Shared.Model.API.Produto.Preco.V1;

namespace Callebex.Shared.Model.API.Produto.Variacao
{
    public class GetVariacaoResponseV1
    {
        public Guid VariacaoId { get; set; }

        public Guid ProdutoId { get; set; }

        /// <summary>
        /// NcmId and CategoriaId are non-nullable here, while V2's GetVariacaoResponse makes them
        /// nullable.
        /// </summary>
        public Guid NcmId { get; set; }

        public Guid CategoriaId { get; set; }

        public string Descricao { get; set; }

        public string Variacao { get; set; }

        public string Categoria { get; set; }

        public string CEST { get; set; }

        public string Ncm { get; set; }

        public decimal? PTribManual { get; set; }

        public string CnpjFab { get; set; }

        /// <summary>
        /// Nullable here, while GetProdutoVariacaoResponseV1 holds VCompra as a plain decimal.
        /// </summary>
        public decimal? VCompra { get; set; }

        public TipoOrigemProdutoEnum Orig { get; set; }

        public string CodigoAnvisa { get; set; }


        public ProdutoMedidaDto Medida { get; set; }

        public ProdutoCodigoDtoV1 Codigo { get; set; }

        public ImpostoDto Imposto { get; set; }

        public ProdutoPrecoDto Preco { get; set; }
    }
}
