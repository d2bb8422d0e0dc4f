/*
 * Version 2 result for one variation. It follows GetVariacaoResponseV1 but has nullable NCM and
 * category ids, a brand id and name, a nullable total quantity and the V2 code type, and it drops
 * CodigoAnvisa.
 */
using System;
using Callebex.Shared.Model.API.Produto.Codigo.V2;
using Callebex.Shared.Model.API.Produto.Imposto.V1;
using Callebex.Shared.Model.API.Produto.Medida.V1;
using Callebex.Shared.Model.API.Produto.Preco.V1;

namespace Callebex.Shared.Model.API.Produto.Variacao.V2
{
    public class GetVariacaoResponse
    {
        public Guid VariacaoId { get; set; }

        public Guid ProdutoId { get; set; }

        /// <summary>
        /// Nullable, so the NCM and category ids can be null, unlike in V1.
        /// </summary>
        public Guid? NcmId { get; set; }

        public Guid? CategoriaId { get; set; }

        public Guid? MarcaId { get; set; }

        public string Descricao { get; set; }

        public string Variacao { get; set; }

        public string Categoria { get; set; }

        public string Marca { get; set; }
        
        public string CEST { get; set; }

        public string Ncm { get; set; }

        public decimal? PTribManual { get; set; }

        public string CnpjFab { get; set; }

        public decimal? QSaldoTotal { get; set; }

        public decimal? VCompra { get; set; }

        public TipoOrigemProdutoEnum Orig { get; set; }

        public ProdutoMedidaDto Medida { get; set; }

        public ProdutoCodigoDto Codigo { get; set; }

        public ImpostoDto Imposto { get; set; }

        public ProdutoPrecoDto Preco { get; set; }
    }
}
