namespace Callebex.Shared.Base.Financeiro
{
    public enum TipoDataEnum
    {
        Vencimento = 0,
        Emissao = 1,
        Entrada = 2,
        Todos = 9
    }
}
