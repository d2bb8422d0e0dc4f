/*
 * Returns a commission payment with its payee's name and CPF/CNPJ filled in. Each linked
 * commission invoice is expanded into a FaturaComissaoResponse, not the bare ids the post request
 * sends.
 */
using System;
using System.Collections.Generic;
using Callebex.Licenciamento.Models.FaturaComissao;


namespace Callebex.Licenciamento.Models.ComissaoPagamento
{
    public class ComissaoPagamentoResponse
    {
        public Guid Id { get; set; }
        public decimal ValorTotal { get; set; }
        public string Observacao { get; set; }
        public Guid ComissionadoId { get; set; }
        public string ComissionadoNome { get; set; }
        public string ComissionadoCpfCnpj { get; set; }
        public DateTime DataPagamento { get; set; }
        public bool ContabilizaRelatorios { get; set; }
        public List<FaturaComissaoResponse> FaturasComissoes { get; set; }
        public ComissaoPagamentoResponse()
        {
            
        }
    }
}
