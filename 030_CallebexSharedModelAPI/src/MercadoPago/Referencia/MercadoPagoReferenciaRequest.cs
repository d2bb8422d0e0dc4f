using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.MercadoPago.Referencia
{
    /// <summary>
    /// ReferenceId is not nullable, so an unset id arrives as Guid.Empty.
    /// </summary>
    public class MercadoPagoReferenciaRequest
    {
        public Guid ReferenceId { get; set; }

        /// <summary>
        ///Uri do webhook que retorna o status do pagamento
        /// </summary>
        public Uri? CalbackPayment { get; set; }

        /// <summary>
        /// Itens da venda
        /// </summary>
        public List<MercadoPagoItensDTO>? Itens { get; set; }
    }
}
