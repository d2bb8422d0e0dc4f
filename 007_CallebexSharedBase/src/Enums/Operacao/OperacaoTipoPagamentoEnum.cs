/*
 * Payment types numbered explicitly from 0 to 4; the default value 0 is BANCO, so unset fields
 * read as BANCO.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Callebex.Shared.Base.Enums.Operacao
{
    public enum OperacaoTipoPagamentoEnum
    {
        BANCO = 0,

        CARTORIO = 1,

        VENDEDOR = 2,

        TERCEIRO = 3,

        ESTORNO = 4
    }
}
