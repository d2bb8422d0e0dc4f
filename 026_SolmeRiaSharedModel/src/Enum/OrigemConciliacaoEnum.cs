/*
 * Reconciliation source; OFX, value 0, is the only member.
 */
namespace SolmeRia.Shared.Model.Enum;

public enum OrigemConciliacaoEnum
{
    OFX
};
