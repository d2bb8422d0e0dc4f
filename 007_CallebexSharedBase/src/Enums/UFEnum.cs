namespace Callebex.Shared.Base.Enums;

/// <summary>
/// A Brazilian state, by its abbreviation (NFe UF); EX stands for abroad.
/// </summary>
public enum UFEnum
{
    AC,
    AL,
    AM,
    AP,
    BA,
    CE,
    DF,
    ES,
    GO,
    MA,
    MG,
    MS,
    MT,
    PA,
    PB,
    PE,
    PI,
    PR,
    RJ,
    RN,
    RO,
    RR,
    RS,
    SC,
    SE,
    SP,
    TO,
    EX
}
