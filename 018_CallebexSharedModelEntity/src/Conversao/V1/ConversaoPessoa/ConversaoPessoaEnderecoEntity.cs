namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoPessoa
{
    /// <summary>
    /// Address of a person being imported. No member is read or written by the code.
    /// </summary>
    public class ConversaoPessoaEnderecoEntity
    {
    }
}
