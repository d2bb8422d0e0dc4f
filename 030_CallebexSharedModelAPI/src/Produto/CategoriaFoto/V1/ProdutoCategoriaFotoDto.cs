/*
 * Image for a product category, with a URL of up to 450 characters and a Padrao flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.CategoriaFoto.V1
{
    public class ProdutoCategoriaFotoDto
    {
        public Guid? Id { get; set; }

        /// <summary>
        /// A non-nullable Guid, so an omitted value reads as Guid.Empty.
        /// </summary>
        [NotEmptyAttribute]
        public Guid CategoriaId { get; set; }

        [StringLength(450, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string ImagemUrl { get; set; }

        public bool Padrao { get; set; }
    }
}
