using System;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.MercadoPago.Pos
{
    /// <summary>
    /// TpPos is wrapped in CallebexEnumSerializeDTO here, while the request takes the plain enum, so
    /// the request and response shapes differ.
    /// </summary>
    public class MercadoPagoPosResponse
    {
        public Guid? Id { get; set; }
        public string? QrCode { get; set; }
        public string? DescricaoPos { get; set; }
        public CallebexEnumSerializeDTO<TipoMercadoPosEnum>? TpPos { get; set; }
        /// <summary>
        /// The provider's own terminal id, kept as a string, which is separate from the local Guid
        /// Id.
        /// </summary>
        public string? PosMercadoPagoId { get; set; }
    }
}
