/*
 * Response that combines the fields inherited from PessoaUsuariosDto with a full PessoaDto record.
 */
namespace Callebex.Shared.Model.API.Pessoa.V3
{
    public class ObterPessoaUsuarioResponse
        : PessoaUsuariosDto
    {
        public PessoaDto Pessoa { get; set; }
    }
}
