/*
 * Short terminal description: PDV or POS type, number and identification text.
 */
using SolmeRia.Shared.Model.Enum;

namespace SolmeRia.Shared.Model.Transacao;

public class TerminalResumidoDto
{
    public TerminalEnum Tipo { get; set; }
    public int Numero { get; set; }
    public string Identificacao { get; set; }
}
