/*
 * Describes one brand together with its validation rules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Marcas.V1
{
    public class ProdutoMarcaDto
    {
        public Guid? Id { get; set; }

        [NotEmpty, Required]
        public Guid ContratoId { get; set; }

        /// <summary>
        /// StringLength passes null, and Required catches null; a 61-character name fails with "O
        /// Nome excedeu o número de caracteres 60".
        /// </summary>
        [Required, StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Nome { get; set; }

        [Cnpj]
        public string CnpjFab { get; set; }

        public int IndEscala { get; set; }
    }
}
