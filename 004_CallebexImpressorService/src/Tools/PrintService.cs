using System.Text;
using Callebex.Impressor.Domain.Entity;

namespace Callebex.Impressor.Tools
{
    /// <summary>
    /// Sends translated print text to a printer.
    /// </summary>
    public interface IPrintService
    {
        Task Print(EquipamentoEntity equipamento, string texto, int? vias);
    }

    /// <summary>
    /// Writes the text to the file or device path in the printer's Caminho, one byte per char
    /// (Latin-1), once per copy; null copies take the printer's QuantidadeVias.
    /// </summary>
    public class PrintService : IPrintService
    {
        public async Task Print(EquipamentoEntity equipamento, string texto, int? vias)
        {
            var bytes = Encoding.Latin1.GetBytes(texto ?? string.Empty);
            await using var destino = new FileStream(equipamento.Caminho, FileMode.Append, FileAccess.Write);
            for (var i = 0; i < (vias ?? equipamento.QuantidadeVias); i++)
                await destino.WriteAsync(bytes);
        }
    }
}
