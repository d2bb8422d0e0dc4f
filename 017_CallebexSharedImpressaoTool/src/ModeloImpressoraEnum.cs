namespace Callebex.Shared.Impressao.Tool;
/// <summary>
/// Receipt layout variants for the mini printer format.
/// </summary>
public enum ModeloImpressoraEnum
{
    Mini, Mini_UmaLinha, Mini_DuasLinhas, Mini_SemDet
}

/// <summary>
/// Tipos de situações que a nota fiscal pode estar.
/// </summary>
public enum TpSituacao
{
    Digitada = 1,

    Cancelada = 2,

    Inutilizada = 3,

    Denegada = 4,

    Autorizada = 5
}
