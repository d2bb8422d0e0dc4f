/*
 * The request shape sent back with the bank-side establishment id added.
 */
namespace SolmeRia.Shared.Model.EC;

public class EcResponse : EcRequest
{
    public string BancoEcId { get; set; }
}
