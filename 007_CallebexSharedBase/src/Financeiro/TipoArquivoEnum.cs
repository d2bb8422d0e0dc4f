/*
 * File kinds with explicit values; 1 is skipped, so casting 1 gives an undefined member.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    public enum TipoArquivoEnum
    {
        Remessa = 0,
        NFe = 2,
        Retorno = 3,
    }
}
