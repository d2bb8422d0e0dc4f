using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.MercadoPago.Referencia
{
    /// <summary>
    /// Id is null until a reference has been created at the provider; ReferenceId repeats the value
    /// from the request.
    /// </summary>
    public class MercadoPagoReferenciaResponse
    {
        public Guid? Id { get; set; }
        public Guid ReferenceId { get; set; }

        /// <summary>
        ///Uri do webhook que retorna o status do pagamento
        /// </summary>
        public Uri? CalbackPayment { get; set; }

        /// <summary>
        /// QrCode gerado
        /// </summary>
        public string? QRCode { get; set; }

        /// <summary>
        /// Itens da venda pelo Mercado Pago
        /// </summary>
        public List<MercadoPagoItensDTO>? Itens { get; set; }
    }
}
