/*
 * Version 1 response for one product variation. It holds the variation's ids, its minimum, maximum
 * and total quantities, cost, flags and ANVISA code, plus collections of codes, taxes, prices and
 * images built from V1 types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Model.API.Produto.Codigo.V1;
using Callebex.Shared.Model.API.Produto.Imagem.V1;
using Callebex.Shared.Model.API.Produto.Imposto.V1;
using Callebex.Shared.Model.API.Produto.Preco.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Variacao
{
    public class GetProdutoVariacaoResponseV1
    {
        public Guid Id { get; set; }

        public Guid ContratoId { get; set; }

        public Guid EmpresaId { get; set; }

        public Guid ProdutoId { get; set; }

        public Guid MedidaEntradaId { get; set; }

        public Guid MedidaSaidaId { get; set; }

        /// <summary>
        /// Nullable, the only optional id in this class.
        /// </summary>
        public Guid? MarcaId { get; set; }

        public string Grade { get; set; }

        public decimal QMinimo { get; set; }

        public decimal QMaximo { get; set; }

        public decimal QSaldoTotal { get; set; }

        public decimal VCompra { get; set; }

        public string InfAdic { get; set; }

        public bool Ativo { get; set; }

        [EnumValidator(typeof(TipoBalancaEnum))]
        public TipoBalancaEnum Balanca { get; set; }

        /// <summary>
        /// Over 100 characters fails StringLength, the same limit used in PostVariacaoRequest and
        /// ProdutoVariacaoDto.
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CodigoAnvisa { get; set; }

        /// <summary>
        /// The collections have no initializer, so each stays null unless it is set or
        /// deserialized.
        /// </summary>
        public ICollection<ProdutoCodigoDtoV1> Codigos { get; set; }

        public ICollection<ImpostoDto> Impostos { get; set; }

        public ICollection<ProdutoPrecoDto> Precos { get; set; }
         
        public ICollection<ProdutoImagemDto> Imagens { get; set; }
    }
}
