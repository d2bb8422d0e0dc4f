/*
 * Holds the data for printing a service note: its authorization document URL, status, NNfse, issue
 * time and verification code. It carries issuer and taker blocks with id, document, registration,
 * name, address, municipality and email. It also holds the withheld tax amounts, service code and
 * text, deduction, ISS base, rate and value, credit, total and free text.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Models
{
    public class ImpressaoNotaServicoDto
    {
        public Guid Id { get; set; }
        public string UrlDanfeAutorizacao { get; set; }
        public StatusNotaFiscalEnum Situacao { get; set; }
        public int? NNfse { get; set; }
        public DateTime? DhEmi { get; set; }
        public string CodigoVerificacao { get; set; }
        public Guid IdEmitente { get; set; }
        public string DocEmitente { get; set; }
        /// <summary>
        /// ImEmitente is a nullable int while ImTomador is a string, so the issuer's value is
        /// numeric and the taker's is free text.
        /// </summary>
        public int? ImEmitente { get; set; }
        public string RazaoEmitente { get; set; }
        public string EnderecoEmitente { get; set; }
        public string MunicipioEmitente { get; set; }
        public string EmailEmitente { get; set; }
        public Guid IdTomador { get; set; }
        public string DocTomador { get; set; }
        public string ImTomador { get; set; }
        public string RazaoTomador { get; set; }
        public string EnderecoTomador { get; set; }
        public string MunicipioTomador { get; set; }
        public string EmailTomador { get; set; }
        public string DescricaoServico { get; set; }
        /// <summary>
        /// Each of these five tax fields is a plain decimal amount with no matching rate; only ISS
        /// has a rate, in AliquotaIss.
        /// </summary>
        public decimal ValorInss { get; set; }
        public decimal ValorIr { get; set; }
        public decimal ValorCsll { get; set; }
        public decimal ValorPis { get; set; }
        public decimal ValorCofins { get; set; }
        public string CodigoServico { get; set; }
        public string TextoServico { get; set; }
        public decimal ValorDeducao { get; set; }
        public decimal ValorBaseCalculoIss { get; set; }
        public decimal AliquotaIss { get; set; }
        public decimal ValorIss { get; set; }
        public decimal ValorCredito { get; set; }
        public decimal ValorNota { get; set; }

        public string OutrasInformacaoes { get; set; }

        public ImpressaoNotaServicoDto()
        {

        }
    }
}
