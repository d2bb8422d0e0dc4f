/*
 * Laboratory record. Nome is required and holds at most 60 characters, and CNPJ is required,
 * passes the Cnpj check and holds at most 14 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class LaboratorioDto
    {
        public Guid Id { get; set; }

        [Required]
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? Nome { get; set; }

        /// <summary>
        /// AllowEmptyStrings = false makes an empty CNPJ fail Required, in addition to a null one.
        /// </summary>
        [Required(AllowEmptyStrings = false), Cnpj, StringLength(14, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CNPJ { get; set; }
    }
}
