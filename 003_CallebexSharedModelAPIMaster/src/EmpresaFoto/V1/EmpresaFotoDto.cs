using System.ComponentModel.DataAnnotations;
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresaFoto.V1
{
    /// <summary>
    /// Company photo record. The photo is referenced by Url and is not sent as bytes.
    /// </summary>
    public class EmpresaFotoDto
    {
        public System.Guid Id { get; set; }


        /// <summary>
        /// NotEmpty rejects Guid.Empty on both owner ids.
        /// </summary>
        [NotEmpty]
        public System.Guid ContratoId { get; set; }


        [NotEmpty]
        public System.Guid EmpresaId { get; set; }

        /// <summary>
        /// Tipo da Foto:
        /// 0-Normal
        /// 1-Ambiente(Coisas do ambiente)
        /// 2-Produtos
        /// 3-Serviços
        /// </summary>
        [Required]
        [EnumValidator(typeof(TipoEmpresaFotoEnum))]
        public TipoEmpresaFotoEnum TpFoto { get; set; }

        /// <summary>
        /// Url da Foto da Empresa
        /// </summary>
        [Required]
        [StringLength(4000, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Url { get; set; }

        /// <summary>
        /// Informação adicional sobre a foto a ser mostrada no sistema
        /// </summary>
        [StringLength(4000, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string InfAdicional { get; set; }
    }
}
