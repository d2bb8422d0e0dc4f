/*
 * Authentication result with the access token, its ExpiresIn lifetime, and the Id and name of the
 * user it was issued for.
 */
using System;

namespace Callebex.Licenciamento.Models.Identidade
{
    public class AutenticarResponse
    {
        public string AccessToken { get; set; }
        public int ExpiresIn { get; set; }
        public UsuarioTokenModel UsuarioToken { get; set; }
        public class UsuarioTokenModel
        {
            public Guid Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
