/*
 * Contract for reading the current caller's ids, raw token and Domain header.
 */
using System;

namespace Callebex.Shared.Tool.Auth
{
    public interface ICallebexUserAuth
    {
        public Guid ObterContratoId();
        public Guid ObterEmpresaId();
        Guid ObterUsuarioId();
        string ObterToken();
        string ObterDomain();
    }
}
