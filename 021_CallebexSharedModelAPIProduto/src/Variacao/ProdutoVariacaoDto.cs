/*
 * Variation record with validation: seven ids marked NotEmpty, including the price table id, along
 * with quantities, nullable prices and length-limited text fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Variacao
{
    public class ProdutoVariacaoDto
    {
        /// <summary>
        /// A non-nullable Guid here, whereas PostVariacaoRequest makes Id nullable.
        /// </summary>
        [NotEmpty]
        public Guid Id { get; set; }

        [NotEmpty]
        public Guid ContratoId { get; set; }

        [NotEmpty]
        public Guid EmpresaId { get; set; }

        [NotEmpty]
        public Guid ProdutoId { get; set; }

        [NotEmpty]
        public Guid MedidaEntradaId { get; set; }

        [NotEmpty]
        public Guid MedidaSaidaId { get; set; }

        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Grade { get; set; }

        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Codigo { get; set; }

        public decimal QMinimo { get; set; }

        public decimal QMaximo { get; set; }

        public decimal QSaldoTotal { get; set; }

        /// <summary>
        /// PostVariacaoRequest has no TabelaPrecoId, so this value has no counterpart there.
        /// </summary>
        [NotEmpty]
        public Guid TabelaPrecoId { get; set; }

        /// <summary>
        /// VPreco and VCompra are nullable here but plain decimals in PostVariacaoRequest, so a
        /// null here has to become a number before it fits there.
        /// </summary>
        public decimal? VPreco { get; set; }

        public decimal? VCompra { get; set; }

        [StringLength(400, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string InfAdic { get; set; }

        public bool Ativo { get; set; }

        [EnumValidator(typeof(TipoBalancaEnum))]
        public TipoBalancaEnum Balanca { get; set; }

        public decimal? VMinimo { get; set; }

        /// <summary>
        /// Same 100-character limit as in PostVariacaoRequest.
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CodigoAnvisa { get; set; }
    }
}
