using System;
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Model.API.MercadoPago.Pos
{
    /// <summary>
    /// The property name is ReferencId; JSON clients must use that exact name.
    /// </summary>
    public class MercadoPagoPosRequest
    {
        /// <summary>
        /// ID da referencia vinculado a esta requisição
        /// </summary>
        public Guid ReferencId { get; set; }
        public string? DescricaoPos { get; set; }
        public TipoMercadoPosEnum TpPos { get; set; }
    }
}
