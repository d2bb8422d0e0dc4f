/*
 * Returns only a Guid identifier as the result of opening a session.
 */
using System;

namespace Callebex.Shared.Model.API.Sessao.V1;

public class AbrirSessaoResponse
{
    public Guid Id { get; set; }
}
