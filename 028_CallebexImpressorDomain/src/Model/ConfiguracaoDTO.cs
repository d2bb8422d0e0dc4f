/*
 * Carries a company's print-processing time limit in minutes, together with company and contract
 * ids.
 */
using System;


namespace Callebex.Impressor.Domain.Model
{
    public class ConfiguracaoDTO
    {
        public int MinutosMaximoProcessamentoImpressao { get; set; }
        public virtual Guid EmpresaId { get; set; }
        public virtual Guid ContratoId { get; set; }
    }

}
