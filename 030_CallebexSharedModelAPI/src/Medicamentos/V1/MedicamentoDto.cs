using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Enums.Medicamento;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    /// <summary>
    /// Medicine catalogue entry. CodigoEan, CodigoAnvisa and QtdEmbalagem are required; every other
    /// text field is optional and only length-limited.
    /// </summary>
    public class MedicamentoDto
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Null when no laboratory is linked.
        /// </summary>
        public Guid? LaboratorioId { get; set; }


        /// <summary>
        /// Campo ABCFarma.cod_ean
        /// </summary>
        [Required, StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CodigoEan { get; set; }

        /// <summary>
        /// Campo ABCFarma.cod_anvisa
        /// </summary>
        [Required, StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string CodigoAnvisa { get; set; }

        /// <summary>
        /// Código Interno dos Laboratórios de Medicamentos (campo cod_medicamento_ggrem na tabela CODIGO_DE_BARRAS_GGREM) - Enviado pelo arquivo CB e-mail cb@anvisa.gov.br
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CodigoGGRem { get; set; }

        /// <summary>
        /// Código Serviço Chemical Abstracts Registration ( https://www.cas.org/ )
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CodigoCAS { get; set; }

        /// <summary>
        /// Código Denominação Comum Brasileira para Fármacos e Medicamentos DCB e DCBv
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CodigoDCB { get; set; }

        /// <summary>
        /// Código Classificação ATC da OMS ( http://www.whocc.no/atc_ddd_index/ )
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CodigoATC { get; set; }

        /// <summary>
        /// Código da terminologia de procedimentos - TUSS/TISS. Campo cod_procedimento na tabela TERMINOLOGIA_DE_PROCEDIMENTOS
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CodigoTissTuss { get; set; }

        /// <summary>
        /// Código ID Chapa
        /// </summary>
        [StringLength(100, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CodigoPort34498 { get; set; }

        /// <summary>
        /// Informar Nome Fantasia do measure se ABC Farma for nulo
        /// </summary>
        [StringLength(500, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? Nome { get; set; }


        /// <summary>
        /// Campo na ABCFarma em Produtos: apresentaodr e conteúdo
        /// </summary>
        [StringLength(500, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? Descritivo { get; set; }

        /// <summary>
        /// Campo ABCFarma.nom_principio_ativo
        /// </summary>
        [StringLength(500, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? Composicao { get; set; }

        /// <summary>
        /// Campo ABCFarma.num_cnt_embalagem
        /// </summary>
        [Required, Range(1, double.PositiveInfinity)]
        public decimal QtdEmbalagem { get; set; }

        /// <summary>
        /// Campo ABCFarma.dat_lancamento
        /// </summary>
        public DateTime? DataLancamento { get; set; }

        /// <summary>
        /// Campo ABCFarma.dat_encerramento
        /// </summary>
        public DateTime? DataEncerramento { get; set; }

        /// <summary>
        /// NCMId and the NCM text are independent; nothing here keeps them consistent.
        /// </summary>
        public Guid? NCMId { get; set; }

        /// <summary>
        /// Campo ABCFarma.cod_ncm
        /// </summary>
        [StringLength(8, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? NCM { get; set; }

        /// <summary>
        /// Campo ABCFarma.cod_cest;
        /// </summary>
        [StringLength(8, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? CEST { get; set; }

        /// <summary>
        /// Campo ABCFarma.ind_tja
        /// </summary>
        [EnumValidator(typeof(TipoTarjaEnum))]
        public TipoTarjaEnum Tarja { get; set; }

        /// <summary>
        /// Campo ABCFarma.tpo_medicamento_det_sigla
        /// </summary>
        [EnumValidator(typeof(TipoMedicamentoEnum))]
        public TipoMedicamentoEnum TipoMedicamento { get; set; }

        /// <summary>
        /// Campo ABCFarma.des_principio_ativo
        /// </summary>
        [StringLength(50, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? ClasseTerapeutica { get; set; }

        /// <summary>
        /// Campo ABCFarma.ind_apre_ref
        /// </summary>
        [StringLength(500, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
        public string? ProdutoReferencia { get; set; }

        /// <summary>
        /// ABCFarma.ind_cap
        /// </summary>
        public bool ParticipaCAP { get; set; } //Veio associado a produto em ABCFarma

        /// <summary>
        /// ABCFarma.ind_conv_confaz_87
        /// </summary>
        public bool ParticipaConfaz87 { get; set; } //Campo na API ERP         


    }
}
