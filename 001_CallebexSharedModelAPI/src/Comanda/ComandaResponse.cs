namespace Callebex.Shared.Model.API.Comanda
{

    using System;
    using Callebex.Shared.Base.Models;

    /// <summary>
    /// Resposta da consulta da comanda
    /// </summary>
    public class ComandaResponse
    {
        /// <summary>
        /// Id da comanda
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// Número da comanda
        /// </summary>
        public string CodigoComanda { get; set; }

        /// <summary>
        /// Identificação do RFId
        /// </summary>
        public string RFId { get; set; }

        /// <summary>
        /// Status da comanda
        /// </summary>
        public CallebexEnumSerializeDTO<TipoStatusComandaEnum> Status { get; set; }
    }
}
