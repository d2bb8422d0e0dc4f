/*
 * Version 2 response for one variation. It adds the names of the product and of both measures next
 * to their ids, a single code and price, and V2 code entries. The nested Empresa is excluded from
 * Newtonsoft.Json output.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Callebex.Shared.Model.API.Produto.Codigo.V2;
using Callebex.Shared.Model.API.Produto.Imagem.V1;
using Callebex.Shared.Model.API.Produto.Imposto.V1;
using Callebex.Shared.Model.API.Produto.Preco.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Variacao.V2
{
    public class GetProdutoVariacaoResponse
    {
        public Guid Id { get; set; }

        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public Guid ProdutoId { get; set; }

        public string Produto { get; set; }

        public Guid MedidaEntradaId { get; set; }

        public string MedidaEntrada { get; set; }

        public Guid MedidaSaidaId { get; set; }

        public string MedidaSaida { get; set; }

        public string Grade { get; set; }

        public decimal QMinimo { get; set; }

        public decimal QMaximo { get; set; }

        public decimal QSaldoTotal { get; set; }

        public decimal VCompra { get; set; }

        public string InfAdic { get; set; }

        public bool Ativo { get; set; }

        public string CodigoAnvisa { get; set; }

        /// <summary>
        /// A single code string, kept alongside the Codigos collection below.
        /// </summary>
        public string Codigo { get; set; }

        public decimal? VPreco { get; set; }

        [EnumValidator(typeof(TipoBalancaEnum))]
        public TipoBalancaEnum Balanca { get; set; }

        /// <summary>
        /// Uses the V2 ProdutoCodigoDto, while Impostos, Precos and Imagens stay on V1 types.
        /// </summary>
        public ICollection<ProdutoCodigoDto> Codigos { get; set; }

        /// <summary>
        /// JsonIgnore keeps Newtonsoft.Json from writing or reading it. Its Ativo, EmpresaId,
        /// QMinimo, QMaximo and VCompra repeat fields of the outer object, which do appear in JSON.
        /// </summary>
        [JsonIgnore]
        public ProdutoEmpresaResponse Empresa { get; set; }

        public ICollection<ImpostoDto> Impostos { get; set; }

        public ICollection<ProdutoPrecoDto> Precos { get; set; }

        public ICollection<ProdutoImagemDto> Imagens { get; set; }
    }

    /// <summary>
    /// VCompra is nullable here but a plain decimal on the outer object, so a null needs a value
    /// chosen before it can be copied outward.
    /// </summary>
    public class ProdutoEmpresaResponse
    {
        public bool Ativo { get; set; }

        public Guid EmpresaId { get; set; }

        public decimal QMaximo { get; set; }

        public decimal QMinimo { get; set; }

        public decimal? VCompra { get; set; }
    }
}
