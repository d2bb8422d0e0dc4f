/*
 * Carries an Xml document with its TpEvento, transmission Status, DhDocumento and Mod.
 */
namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class SincronizarStatusRequest
{
  public string Xml { get; set; }
  public EnumTpEvento TpEvento { get; set; }
  public EnumTransmissaoStatus Status { get; set; }
  public DateTime DhDocumento { get; set; }
  public ModEnum Mod { get; set; }
}
