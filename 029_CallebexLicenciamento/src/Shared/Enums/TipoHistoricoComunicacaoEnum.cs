/*
 * Names the kinds of communication history entry. Registro is labelled as a sending record, and
 * Pagamento is labelled as a return record.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoHistoricoComunicacaoEnum : int
{
    [Description("Registro de envio")]
    Registro=0,

    [Description("Registro de retorno")]
    Pagamento=1
}
