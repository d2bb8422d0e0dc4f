/*
 * Contact entry for a person record, linked by PessoaId where the V3 contact type uses CadastroId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class PessoaContatoDto
    {
        [Required]
        public Guid Id { get; set; }

        [Required]
        public Guid PessoaId { get; set; }

        [Required]
        [EnumValidator(typeof(TipoPessoaContatoEnum))]
        public TipoPessoaContatoEnum Tipo { get; set; }

        /// <summary>
        /// Required rejects null, empty or whitespace text. For example, 100 characters passes,
        /// while 101 fails with a message naming Valor and 100.
        /// </summary>
        [Required]
        [NotEmpty]
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Valor { get; set; }

        /// <summary>
        /// Optional field, since StringLength accepts null.
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Responsavel { get; set; }
    }
}
