/*
 * Holds one history line for an invoice with an amount. It is linked by FaturaId, a Guid like
 * FaturaDto.Id.
 */
using System;

namespace Callebex.Shared.Model.API.Faturas.V1
{
    public class FaturaHistoricoDto
    {
        public Guid Id { get; set; }
        public DateTime DInserido { get; set; }
        public Guid FaturaId { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }
}
