/*
 * Read-only user identity: person id and name, reseller and software-house ids, and an optional
 * person type.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Identidade
{
    public interface ICallebexUser
    {
        Guid PessoaId { get; }
        string PessoaNome { get; }
        Guid RevendaId { get; }
        Guid SoftwareHouseId { get; }
        TipoPessoasEnum? Tipo { get; }
    }
}
