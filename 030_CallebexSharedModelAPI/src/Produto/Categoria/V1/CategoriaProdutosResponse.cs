/*
 * Category returned together with its catalog products, which are ProdutoCatalogoResult entries
 * from the V2 product data namespace.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Produto.Dados.V2;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1
{
    public class CategoriaProdutosResponse
    {
        /// <summary>
        /// Id, ContratoId, CategoriaPaiId and Ordem are all nullable here.
        /// </summary>
        public Guid? Id { get; set; }
        public Guid? ContratoId { get; set; }
        public Guid? CategoriaPaiId { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Cor { get; set; }
        public bool Ativo { get; set; }
        public int? Ordem { get; set; }
        public string BreadCrumbs { get; set; }
        public string Foto { get; set; }
        public List<ProdutoCatalogoResult> Produtos { get; set; }
    }
}
