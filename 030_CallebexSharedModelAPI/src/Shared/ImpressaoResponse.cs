/*
 * Returns printable output as a single text string.
 */
namespace Callebex.Shared.Model.API.Shared;

public class ImpressaoResponse
{
    public string Texto { get; set; }
}
