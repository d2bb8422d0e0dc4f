/*
 * Log entry kind, which tells which detail field of a LogComunicacaoDto is filled.
 */
namespace SolmeRia.Shared.Model.Enum;

public enum TipoLogEnum
{
    Exception,
    Comunicacao,
    Trace
}
