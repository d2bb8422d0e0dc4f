/*
 * Contact entry for a person record, checked through data annotations, and linked by CadastroId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V3
{
    public class PessoaContatoDto
    {
        [Required]
        public Guid Id { get; set; }

        [Required]
        public Guid CadastroId { get; set; }

        [Required]
        [EnumValidator(typeof(TipoPessoaContatoEnum))]
        public TipoPessoaContatoEnum Tipo { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace text. Length is capped at 100, where {0}
        /// becomes Valor and {1} becomes 100, so 101 characters fails.
        /// </summary>
        [Required]
        [NotEmpty]
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Valor { get; set; }

        /// <summary>
        /// StringLength lets null pass, so only a value over 100 characters is rejected.
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Responsavel { get; set; }
    }
}
