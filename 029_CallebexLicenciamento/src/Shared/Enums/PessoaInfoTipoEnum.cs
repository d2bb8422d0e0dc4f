/*
 * Kind of contact info: commercial, financial or legal, numbered 0 to 2.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum PessoaInfoTipoEnum
    {
        Comercial = 0,
        Financeiro = 1,
        Juridico = 2
    }
}
