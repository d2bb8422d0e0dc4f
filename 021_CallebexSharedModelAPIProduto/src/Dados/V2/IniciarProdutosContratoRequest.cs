using Callebex.Shared.Tool.Token.Model;

namespace Callebex.Shared.Model.API.Produto.Dados.V2
{
    /// <summary>
    /// Seeds a contract's initial products from these ids and flags; nothing here validates them.
    /// </summary>
    public class IniciarProdutosContratoRequest
    {
        /// <summary>
        /// Token do solicitante
        /// </summary>
        public CallebexJWTToken Token { get; set; }

        /// <summary>
        /// Id do Contrato
        /// </summary>
        public Guid ContratoId { get; set; }

        /// <summary>
        /// Id da EMpresa
        /// </summary>
        public Guid EmpresaId { get; set; }

        /// <summary>
        /// Id da Tabela de Preço
        /// </summary>
        public Guid TabelaPrecoId { get; set; }

        /// <summary>
        /// Id Do REgime Tribitário da empresa
        /// </summary>
        public Guid RegimeTributarioId { get; set; }

        /// <summary>
        /// Id do usuário solicitante
        /// </summary>
        public Guid UsuarioId { get; set; }

        /// <summary>
        /// Nome da empresa
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Cpf ou Cnpj da empresa
        /// </summary>
        public string Documento { get; set; }

        /// <summary>
        /// Define se cria entregar
        /// </summary>
        public bool UsaEntrega { get; set; }

        /// <summary>
        /// Define se cobra a taxa de serviço
        /// </summary>
        public bool UsaTaxaServico { get; set; }
    }
}
