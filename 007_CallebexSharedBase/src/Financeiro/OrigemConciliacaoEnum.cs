/*
 * Holds one member, OFX, which is implicitly 0 and therefore also the default.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    public enum OrigemConciliacaoEnum
    {
        OFX,
    }
}
