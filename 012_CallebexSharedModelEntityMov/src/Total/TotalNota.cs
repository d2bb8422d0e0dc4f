/*
 * Totals group holding only the ICMSTot element.
 */
using System.Xml.Serialization;

namespace Callebex.Shared.Model.Entity.Mov.Total;

public class TotalNota
{
    public ICMSTot ICMSTot { get; set; }
}
