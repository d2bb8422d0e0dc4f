/*
 * Describes one print job for a sector process: the print text, the target equipment's settings
 * and an optional ImpressaoRequest. ProcessoEquipamentoDto holds the device's description, path,
 * model, column count, user name and password fields, and number of copies.
 */
using Callebex.Shared.Model.API.Equipamento;

namespace Callebex.Shared.Model.API.Setores.Setores.V2.ProcessoSetor
{
    public class ImpressaoProcessoSetorDto
    {
        public string Impressao { get; set; }
        public ProcessoEquipamentoDto Equipamento { get; set; }
        public ImpressaoRequest? Request { get; set; }
    }
    public class ProcessoEquipamentoDto
    {
        public string Descricao { get; set; }
        public string Caminho { get; set; }
        public string Modelo { get; set; }
        public int Colunas { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public int QuantidadeVias { get; set; }
    }
}
