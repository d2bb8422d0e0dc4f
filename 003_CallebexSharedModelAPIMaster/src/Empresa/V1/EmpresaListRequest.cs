/*
 * Paged company list request with four optional filters: CPFCNPJ, RazaoSocial, NomeFantasia and
 * Tipo. Only RazaoSocial has a length cap, 60 characters. Tipo is nullable, so leaving it out
 * sends no type.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Empresa.V1
{
    public class EmpresaListRequest : PaginacaoRequest
    {
        public string CPFCNPJ { get; set; }

        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string RazaoSocial { get; set; }

        public string NomeFantasia { get; set; }

        /// <summary>
        /// Tipo
        /// Pessoa Fisica=0 
        /// Pessoa Juridica=1
        /// </summary>
        [EnumValidator(typeof(TipoEmpresaEnum))]
        public TipoEmpresaEnum? Tipo { get; set; }

    }
}
