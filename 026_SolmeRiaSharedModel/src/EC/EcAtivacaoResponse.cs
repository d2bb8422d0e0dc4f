/*
 * Returns only the Guid assigned to an establishment on activation.
 */
using System;

namespace SolmeRia.Shared.Model.EC;

public class EcAtivacaoResponse
{
    public Guid Id { get; set; }
}
