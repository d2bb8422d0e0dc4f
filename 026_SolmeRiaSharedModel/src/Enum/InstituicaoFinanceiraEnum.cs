/*
 * Members carry explicit numeric codes, so (int)Itau is 341, not its position.
 */
namespace SolmeRia.Shared.Model.Enum;

/// <see href="https://pt.wikipedia.org/wiki/Lista_de_institui%C3%A7%C3%B5es_financeiras_do_Brasil"/>
public enum InstituicaoFinanceiraEnum
{
    Safra = 422,
    Itau = 341,
    BancoDoBrasil = 001,
    Bradesco = 237,
}
