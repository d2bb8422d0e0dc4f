/*
 * Holds one data-conversion request on top of DefaultEntityContratoModel: a priority, an origin, a
 * status and file type wrapped in CallebexEnumSerializeDTO, a Uri for JSON content, an
 * immediate-processing flag and four optional timestamps.
 */
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Shared.Model.Entity.Conversao.V1;

public class ConversaoDadosEntity: DefaultEntityContratoModel
{
    public int Prioridade { get; set; }
    public string Retorno { get; set; }
    public string Origem { get; set; }
    public CallebexEnumSerializeDTO<TipoConversaoDadosStatusEnum> Status { get; set; }
    /// <summary>
    /// All four timestamps are nullable, so a record can exist with none of them set.
    /// </summary>
    public DateTime? DataAnalise { get; set; }
    public DateTime? DataProcessamento { get; set; }
    public DateTime? DataFinalizacao { get; set; }
    public DateTime? DataCancelamento { get; set; }
    public bool ProcessamentoImediato { get; set; }
    public CallebexEnumSerializeDTO<TipoConversaoDadosArquivoEnum> TipoArquivo { get; set; }
    public Uri UrlJson { get; set; }
}
