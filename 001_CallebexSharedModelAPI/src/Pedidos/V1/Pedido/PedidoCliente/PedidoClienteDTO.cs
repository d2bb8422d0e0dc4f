/*
 * The Cliente block reused by the Pedido request and response types. All of its fields are
 * reference or nullable types, so each can be omitted and reads back as null.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoCliente
{
    public class PedidoClienteDTO
    {
        public string ReferenceId { get; set; }
        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
        public string Email { get; set; }
        [CpfCnpj]
        public string CpfCnpj { get; set; }
        public string IeRg { get; set; }
        public DateTime? DataNascimento { get; set; }

        public string Telefone { get; set; }
    }
}
