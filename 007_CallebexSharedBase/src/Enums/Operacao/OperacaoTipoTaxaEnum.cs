/*
 * Fee types numbered explicitly from 0 to 3; a zero default reads as CARTORIO, not as "none".
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Callebex.Shared.Base.Enums.Operacao
{
    public enum OperacaoTipoTaxaEnum
    {
        CARTORIO = 0,

        BANCO = 1,

        ZENLENEX = 2,

        CNB = 3
    }
}
