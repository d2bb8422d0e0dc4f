/*
 * Input for saving a variation. Its six ids are marked NotEmpty and its text fields have length
 * limits with the shared "excedeu" message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Variacao
{
    public class PostVariacaoRequest
    {
        /// <summary>
        /// Nullable, unlike the other five ids.
        /// </summary>
        [NotEmpty]
        public Guid? Id { get; set; }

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

        /// <summary>
        /// Grade and Codigo share a limit of 60; a 61-character Grade fails with "O Grade excedeu o
        /// número de caracteres 60".
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Grade { get; set; }

        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Codigo { get; set; }

        /// <summary>
        /// VPreco and VCompra are plain decimals and default to 0, while VMinimo is nullable, so
        /// only VMinimo can be left unset.
        /// </summary>
        public decimal VPreco { get; set; }

        public decimal VCompra { get; set; }

        /// <summary>
        /// Up to 400 characters; null passes.
        /// </summary>
        [StringLength(400, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string InfAdic { get; set; }

        [EnumValidator(typeof(TipoBalancaEnum))]
        public TipoBalancaEnum Balanca { get; set; }

        public decimal? VMinimo { get; set; }

        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CodigoAnvisa { get; set; }
    }
}
