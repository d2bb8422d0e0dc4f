/*
 * Holds one invoice for a contract with a due date, a status and four decimal amounts: Valor,
 * Encargo, Multa and ValorPago. Both dates are non-nullable, so an omitted one reads as
 * DateTime.MinValue.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Faturas.V1
{
    public class FaturaDto
    {
        public Guid Id { get; set; }

        public Guid ContratoId { get; set; }

        public DateTime DVencimento { get; set; }

        [EnumValidator(typeof(TipoStatusFaturaEnum))]
        public TipoStatusFaturaEnum Status { get; set; }

        public decimal Valor { get; set; }

        public decimal Encargo { get; set; }

        public decimal Multa { get; set; }

        public string Descricao { get; set; }

        public DateTime DInserido { get; set; }

        public decimal ValorPago { get; set; }
    }
}
