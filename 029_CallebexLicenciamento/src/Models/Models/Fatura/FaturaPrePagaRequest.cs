/*
 * Data for a prepaid invoice: the target FaturaId, buyer identity and address, contact e-mail,
 * amount, description and purchase date. The MaxLength limits only flag strings that are too long
 * when validation runs; they do not truncate, and null strings pass.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Models.Fatura
{
    public class FaturaPrePagaRequest
    {
        public Guid FaturaId { get; set; }

        [MaxLength(200)]
        public string RazaoSocial { get; set; }

        [MaxLength(14)]
        public string Documento { get; set; }

        [MaxLength(100)]
        public string Logradouro { get; set; }

        [MaxLength(100)]
        public string Numero { get; set; }

        [MaxLength(100)]
        public string Complemento { get; set; }

        [MaxLength(100)]
        public string Bairro { get; set; }

        [MaxLength(100)]
        public string Municipio { get; set; }

        public int? CodMunicipio { get; set; }

        [MaxLength(2)]
        public string Uf { get; set; }

        [MaxLength(10)]
        public string Cep { get; set; }

        [MaxLength(200)]
        public string Email { get; set; }

        /// <summary>
        /// Valor and DataCompra carry no annotations, so any amount or date passes attribute
        /// validation.
        /// </summary>
        public decimal Valor { get; set; }

        [MaxLength(150)]
        public string Descricao { get; set; }

        public DateTime DataCompra { get; set; }

    }
}
