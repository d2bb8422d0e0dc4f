/*
 * Holds a company's limit, in minutes, for processing a print job.
 */
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Impressor.Domain.Entity
{
    public class ConfiguracaoEmpresaEntity : DefaultEntityEmpresaModel
    {
        public int MinutosMaximoProcessamentoImpressao { get; set; }
    }
}
