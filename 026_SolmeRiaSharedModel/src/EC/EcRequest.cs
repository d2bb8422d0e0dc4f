/*
 * Establishment request that adds a Pix key to the PessoaMasterDto base fields.
 */
using Callebex.Shared.Model.API.PessoaMaster.V1;

namespace SolmeRia.Shared.Model.EC;

public class EcRequest : PessoaMasterDto
{
    public string ChavePix { get; set; }
}
