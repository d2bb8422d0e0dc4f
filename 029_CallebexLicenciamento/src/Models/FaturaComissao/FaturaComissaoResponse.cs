using System;
using Callebex.Licenciamento.Models.Fatura;

namespace Callebex.Licenciamento.Models.FaturaComissao
{
    /// <summary>
    /// One commission line, produced by an invoice for a commissioned seller.
    /// </summary>
    public class FaturaComissaoResponse
    {
        /// <summary>
        /// Chave da FaturaComissao
        /// <br/>
        /// f2_chave
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Chave do extrato de comissão
        /// <br/>
        /// F2_CHAVEEXTRATOCOMISSAO
        /// </summary>
        public Guid? ComissaoPagamentoId { get; set; }
        /// <summary>
        /// Chave da Comissionado
        /// <br/>
        /// f2_chaveVendedor
        /// </summary>
        public Guid ComissionadoId { get; set; }
        /// <summary>
        /// Recupera o nome do comissionado por base no f2_chaveVendedor _vendedor(F2_CHAVEVENDEDOR)_
        /// </summary>
        public string ComissionadoNome { get; set; }
        /// <summary>
        /// Recupera o cpf/cnpj do comissionado por base no f2_chaveVendedor _vendedor(F2_CHAVEVENDEDOR)_
        /// </summary>
        public string ComissionadoCpfCnpj { get; set; }
        /// <summary>
        /// f2_vendedor
        /// </summary>
        public string VendedorNome { get; set; }
        /// <summary>
        /// Valor que serviu como base para calcular o valor da comissão
        /// <br/>
        /// f2_basecalculo
        /// </summary>
        public decimal BaseCalculo { get; set; }
        /// <summary>
        /// F2_VALOR
        /// </summary>
        public decimal ValorComissao { get; set; }
        /// <summary>
        /// Informações da fatura que gerou a comissão da FaturaComissao
        /// </summary>
        public FaturaResumidoResponse Fatura { get; set; }
        public FaturaComissaoResponse()
        {

        }
    }
}
