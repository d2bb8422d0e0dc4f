/*
 * Wraps a list of white-label configurations. Labels is null until assigned, despite its
 * non-nullable declaration.
 */
namespace Callebex.Shared.Model.API.WhiteLabel.V1;

public class WhiteLabelListResponse
{
   public List<WhiteLabelDto> Labels { get; set; } = null!;
}
