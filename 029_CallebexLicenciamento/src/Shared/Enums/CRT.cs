/*
 * Tax-regime options numbered from 1, so default(CRT), which is 0, has no named member.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum CRT
    {
        /// <summary>
        /// DescriptionAttribute gives each member a readable label that can be read through
        /// reflection.
        /// </summary>
        [System.ComponentModel.Description("Simples Nacional")]
        SimplesNacional = 1,

        [System.ComponentModel.Description("Simples Nacional – excesso de sublimite de receita bruta")]
        SimplesNacionalExcessoSublimite = 2,

        [System.ComponentModel.Description("Regime Normal")]
        RegimeNormal = 3,
    }
}
