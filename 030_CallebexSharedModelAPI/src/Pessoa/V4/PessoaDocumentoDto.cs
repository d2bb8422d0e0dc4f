/*
 * Identity document of a person, with a required type and number plus optional issue and validity
 * details, all checked by data annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class PessoaDocumentoDto
    {
        [Required]
        public Guid Id { get; set; }

        [Required]
        public Guid PessoaId { get; set; }

        [Required]
        [EnumValidator(typeof(TipoDocumentoPessoaEnum))]
        public TipoDocumentoPessoaEnum Tipo { get; set; }

        /// <summary>
        /// Documento must be non-blank text of at most 50 characters.
        /// </summary>
        [Required]
        [NotEmpty]
        [StringLength(50, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Documento { get; set; }

        public DateTime? DataExpedicao { get; set; }

        /// <summary>
        /// Null is allowed, but a value may hold at most 2 characters, so "SP" passes and "SPX"
        /// fails.
        /// </summary>
        [StringLength(2, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string UfExpedicao { get; set; }

        [EnumValidator(typeof(TipoDocumentoOrgaoExpedidorEnum))]
        public TipoDocumentoOrgaoExpedidorEnum? OrgaoExpedicao { get; set; }

        public DateTime? DataValidade { get; set; }

        /// <summary>
        /// Capped at 200 characters, and null passes.
        /// </summary>
        [StringLength(200, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Informacoes { get; set; }
    }
}
