/*
 * Returns one prescription entry with its type, dates, number, state and CID code, plus nested
 * prescriber, buyer and patient objects.
 */
using System;
using System.Runtime.CompilerServices;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovRecMed.V1;
public class MovRecMedResponse
{
    public Guid Id { get; set; }
    public Guid IdeId { get; set; }
    public int nSeq { get; set; }
    [EnumValidator(typeof(TipoReceituarioEnum))] public TipoReceituarioEnum ReceitaTipo { get; set; }
    public DateTime DataHoraLancamento { get; set; }
    public DateTime DataReceita { get; set; }
    public string NumeroReceita { get; set; }
    public string UF { get; set; }
    public string CID { get; set; }
    public PrescritorResponse Prescritor { get; set; }
    public CompradorResponse Comprador { get; set; }
    public PacienteResponse Paciente { get; set; }
    /// <summary>
    /// This flag sits beside separate Comprador and Paciente properties, and the type keeps both
    /// whatever the flag says.
    /// </summary>
    public bool CompradorPacienteMesmaPessoa { get; set; }
    public bool UsoProlongado { get; set; }

}
