/*
 * One prescription: its type, launch and prescription dates, number, state and CID. It also holds
 * the Prescritor, Comprador and Paciente, plus the flags CompradorPacienteMesmaPessoa and
 * UsoProlongado.
 */
using System;
using Callebex.Shared.Model.Entity.ReceitasMedicas;

namespace Callebex.Shared.Model.Entity.Mov.Receita;

public class Receita
{
    public TipoReceituarioEnum ReceitaTipo { get; set; }
    public DateTime DataHoraLancamento { get; set; }
    public DateTime DataReceita { get; set; }
    public string NumeroReceita { get; set; }
    public string UF { get; set; }
    public string CID { get; set; }
    public Prescritor Prescritor { get; set; }
    public Comprador Comprador { get; set; }
    public Paciente Paciente { get; set; }
    public bool CompradorPacienteMesmaPessoa { get; set; }
    public bool UsoProlongado { get; set; }
}
