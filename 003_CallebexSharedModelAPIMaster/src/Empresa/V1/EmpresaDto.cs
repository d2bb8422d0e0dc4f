using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Empresa.V1
{
    /// <summary>
    /// Company contract. Required fields are CPFCNPJ, RazaoSocial, NomeFantasia, Tipo and Status;
    /// the rest are optional but length-limited.
    /// </summary>
    public class EmpresaDto
    {        
        /// <summary>
        /// Has no NotEmpty check, so an empty Guid passes validation on this DTO.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// CPF e/ou CNPJ do contribuinte
        /// </summary>
        [CpfCnpj]
        [Required]
        [StringLength(18, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CPFCNPJ { get; set; }

        /// <summary>
        /// Inscrição Estadual do Registro Geral
        /// </summary>
        [StringLength(15, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string IERG { get; set; }

        /// <summary>
        /// Inscrição Municipal
        /// </summary>
        [StringLength(15, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string IM { get; set; }

        /// <summary>
        /// Razão Social ou nome de registro público
        /// </summary>
        [Required]
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string RazaoSocial { get; set; }

        /// <summary>
        /// Nome fantasia
        /// </summary>
        [Required]
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string NomeFantasia { get; set; }

        /// <summary>
        /// Código de atividade econômica (CNAE)
        /// </summary>
        [StringLength(15, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CNAE { get; set; }

        /// <summary>
        /// Código do Regime
        /// Simples Nacional=0
        /// Lucro Presumido=1
        /// Lucro Real=2
        /// MEI=4 
        /// </summary>
        [EnumValidator(typeof(RegimeEnum))]
        public RegimeEnum Regime { get; set; }

        /// <summary>
        /// Contato
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Contato { get; set; }

        /// <summary>
        /// Código de Endereçamento Postal
        /// </summary>
        [StringLength(9, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Cep { get; set; }

        /// <summary>
        /// Logradouro
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Logradouro { get; set; }

        /// <summary>
        /// Numero
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Numero { get; set; }

        /// <summary>
        /// Complemento
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Complemento { get; set; }

        /// <summary>
        /// Bairro
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Bairro { get; set; }

        /// <summary>
        /// Municipio
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Municipio { get; set; }

        /// <summary>
        /// Unidade Federativa do município
        /// </summary>
        [StringLength(2, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string UF { get; set; }

        /// <summary>
        /// Nome do País
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Pais { get; set; }

        /// <summary>
        /// Código do Municipio IBGE Tabela Exce SIGLA UF-NOME Município
        /// </summary>
        public int? CMunicipio { get; set; }

        /// <summary>
        /// Código do País IBGE cPais Sigla UF-Nome DA UF
        /// </summary>
        public int CodPais { get; set; }

        /// <summary>
        /// Fone
        /// </summary>
        [StringLength(30, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Fone { get; set; }

        /// <summary>
        /// E-mail
        /// </summary>
        [StringLength(250, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        [Email(ErrorMessage = "E-mail invalido.")]
        public string Email { get; set; }

        /// <summary>
        /// Site
        /// </summary>
        [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Site { get; set; }

        /// <summary>
        /// Informações Adicionais da Empresa
        /// </summary>
        [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string InfAdic { get; set; }

        /// <summary>
        /// Define se a empresa é 0-Pessoa Física ou 1- Pessoa Jurídica
        /// </summary>
        [Required]
        [EnumValidator(typeof(TipoEmpresaEnum))]
        public TipoEmpresaEnum Tipo { get; set; }

        /// <summary>
        /// Referente ao ID de Segmento
        /// </summary>
        public Guid? SegmentoId { get; set; }

        /// <summary>
        /// Segmento
        /// </summary>
        [StringLength(400, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string Segmento { get; set; }

        /// <summary>
        /// Status da empresa:
        /// 0 - Desativada
        /// 1 - Ativada
        /// 2 - Demo
        /// </summary>
        [Required]
        [EnumValidator(typeof(TipoStatusEnum))]
        public TipoStatusEnum Status { get; set; }

        /// <summary>
        /// Data do Nascimendo OU  Data de Abertura da Empresa 
        /// </summary>
        public DateTime? DNascimento { get; set; }

        /// <summary>
        /// Latitude
        /// </summary>
        public double? Latitude { get; set; }

        /// <summary>
        /// Longitude
        /// </summary>
        public double? Longitude { get; set; }
    }
}
