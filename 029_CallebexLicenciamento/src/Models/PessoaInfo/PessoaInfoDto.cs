/*
 * Contact and company record tied to one person. It holds name, e-mail, phone, an address with
 * municipality code, contact roles, coordinates, tax registrations and regime, segment, notes of
 * up to 1000 characters and the company opening date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.PessoaInfo
{
    public class PessoaInfoDto
    {
        public Guid? Id { get; set; }
        public Guid PessoaId { get; set; }
        public string XNome { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public string Informacao { get; set; }
        public string Fantasia { get; set; }
        public string Logradouro { get; set; }
        public string Cep { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public int CodMunicipio { get; set; }
        public string Uf { get; set; }
        public string Complemento { get; set; }
        /// <summary>
        /// The three role flags are independent, so one contact can be commercial, legal and
        /// financial at once.
        /// </summary>
        public bool IsComercial { get; set; }
        public bool IsJuridico { get; set; }
        public bool IsFinanceiro { get; set; }

        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string IE { get; set; }
        public string IM { get; set; }
        public string CNAE { get; set; }
        public RegimeEnum CRT { get; set; }
        /// <summary>
        /// SegmentoId and Segmento form a pair: an optional Id plus its text.
        /// </summary>
        public Guid? SegmentoId { get; set; }
        public string Segmento { get; set; }
        [MaxLength(1000)]
        public string Obs { get; set; }
        public DateTime? DataAberturaEmpresa { get; set; }

    }
}
