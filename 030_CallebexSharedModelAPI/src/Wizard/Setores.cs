/*
 * Pairs a sector description with an image URL for the wizard.
 */
namespace Callebex.Shared.Model.API.Wizard;
public class Setores
{
    public string Descricao { get; set; }

    public string UrlImage { get; set; }

}
