/*
 * Item line named for Setor data: a description, amounts, and SubItens of the same type that form
 * a tree of any depth. Unlike the Pedido item types, it has no ids, enums or dates.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Pedidos.V1.ProdutoDadosSetor
{
    public class ProdutoDadosSetorDTO
    {
        public string Vendedor { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
        public string CodigoBarra { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorAdicional { get; set; }
        public decimal ValorTotalSubItens { get; set; }
        public List<ProdutoDadosSetorDTO> SubItens { get; set; }

    }
}
