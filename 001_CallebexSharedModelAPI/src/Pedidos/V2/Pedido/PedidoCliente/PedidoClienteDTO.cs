/*
 * Customer data on an order. Only Email and CpfCnpj carry validation attributes. DataNascimento is
 * nullable, so an absent birth date stays null rather than becoming DateTime.MinValue.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoCliente
{
    public class PedidoClienteDTO
    {
        public string ReferenceId { get; set; }
        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }

        [Email]
        public string Email { get; set; }

        [CpfCnpj]
        public string CpfCnpj { get; set; }
        public string IeRg { get; set; }
        public DateTime? DataNascimento { get; set; }
        public string Telefone { get; set; }
        /// <summary>
        /// DocumentoNaNota is a plain bool, false when not sent.
        /// </summary>
        public bool DocumentoNaNota { get; set; }
    }
}
