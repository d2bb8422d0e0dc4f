namespace Callebex.Shared.Model.Entity.Mov.Mov;

/// <summary>
/// The data exchanged in one communication with the tax authority. No member is read or written by the code.
/// </summary>
public class LogDadosComunicacao
{
}
