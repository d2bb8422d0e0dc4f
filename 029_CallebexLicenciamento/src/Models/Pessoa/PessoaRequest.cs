/*
 * Input shape for a person record: type, optional status and names, the CpfCnpj document, billing
 * limits and flags, credentials, image URLs, enum-typed advertising, reseller billing, invoice
 * advance and performance options, and optional links to a reseller, classification, manager and
 * seller. Nullable members let a request omit a value, while value-type members such as the
 * limits, flags and ValorMinimoFatura keep 0 or false when left unset.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Licenciamento.Models.Pessoa
{
    public class PessoaRequest
    {
        public Guid Id { get; set; } 
        public TipoPessoasEnum Tipo { get; set; }
        /// <summary>
        /// Nullable here, though PessoaResponse.Status is not, so a request may leave the status
        /// out.
        /// </summary>
        public StatusPessoaEnum? Status { get; set; }
        public string? NomeComercial { get; set; }
        public string? SafraId { get; set; }
        public string? Responsavel { get; set; }

        /// <summary>
        /// The only member here that carries a validation attribute.
        /// </summary>
        [CpfCnpj]
        public string CpfCnpj { get; set; }
        public int DiasLimiteAtrasoClientes { get; set; }
        public bool PermitePlanoAvulsoToCadastrado { get; set; }
        public bool PermitePlanoCadastradoToAvulso { get; set; }
        public decimal ValorMinimoFatura { get; set; }
        /// <summary>
        /// An int, not a bool, both here and in the person responses.
        /// </summary>
        public int RecebeIndicacoes { get; set; }
        public string? SenhaTecnicaParaSistemas { get; set; }
        public string? Login { get; set; }
        public string? Senha { get; set; }
        public bool BloquearContratos { get; set; }
        public string? MensagemAosContratos { get; set; }
        public Guid? RevendaId { get; set; }
        public Guid? ClassificacaoId { get; set; }

        public int? MelhorDia { get; set; }

        public string? UrlImagem { get; set; }

        public string? UrlImagemPin { get; set; }
        public TipoPropagandaEnum TipoPropaganda { get; set; }
        public TipoCobrancaRevendaEnum? TipoCobrancaRevenda { get; set; }
        public TipoAdiantamentoFaturaEnum? TipoAdiantamentoFatura { get; set; }
        public TipoAvaliacaoDesempenhoEnum? AvaliarDesempenhoRevenda { get; set; }

        public string? TelefoneSuporte { get; set; }
        public Guid? GerenteId { get; set; }
        public Guid? VendedorId { get; set; }
        /// <summary>
        /// Plain nullable ints with no range check in this class, and the two hours are not
        /// compared to each other here.
        /// </summary>
        public int? HoraInicioCobranca { get; set; }
        public int? HoraFimCobranca { get; set; }
        public int? DiasCancelamentoContrato { get; set; }
    }
}
