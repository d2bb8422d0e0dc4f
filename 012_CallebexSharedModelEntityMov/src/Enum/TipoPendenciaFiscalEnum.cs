/*
 * Three fiscal pending kinds, implicitly numbered 0 (Consulta), 1 (Emissao) and 2 (Cancelamento).
 */
using System;

namespace Callebex.Shared.Model.Entity.Mov.Enum
{
    public enum TipoPendenciaFiscalEnum
    {
        Consulta,
        Emissao,
        Cancelamento
    }
}
