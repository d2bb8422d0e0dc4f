using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Enums.Medicamento;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    /// <summary>
    /// Paged search; null enum filters mean the filter is not applied.
    /// </summary>
    public class MedicamentoListRequest : PaginacaoRequest
    {
        /// <summary>
        /// Campo Medicamento.cod_ean
        /// </summary>
        public string? CodigoEan { get; set; }

        /// <summary>
        /// Campo Medicamento.cod_anvisa
        /// </summary>
        public string? CodigoAnvisa { get; set; }

        /// <summary>
        /// Campo Medicamento.ind_ativo
        /// </summary>
        public TipoMedicamentoStatusEnum? Status { get; set; }

        /// <summary>
        /// Campo Medicamento.ind_tja
        /// </summary>
        public TipoTarjaEnum? Tarja { get; set; }

        /// <summary>
        /// Campo Medicamento.tpo_medicamento_det_sigla
        /// </summary>
        public TipoMedicamentoEnum? TipoMedicamento { get; set; }

        /// <summary>
        /// Campo Medicamento.nom_apre
        /// </summary>
        public string? Nome { get; set; }

        /// <summary>
        /// Campo Medicamento.nom_principio_ativo
        /// </summary>
        public string? Composicao { get; set; }

        /// <summary>
        /// Free-text query; how it is matched against the fields is decided by the server.
        /// </summary>
        public string? Query { get; set; }

    }
}
