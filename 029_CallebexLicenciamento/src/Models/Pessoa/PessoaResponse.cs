/*
 * Output form of a person record. It repeats the PessoaRequest fields with a non-nullable Status
 * and adds the names for the reseller, manager, seller and classification, the classification's
 * abbreviation, the reseller's billing type, an activation key and two nullable release dates.
 * Every Guid link stays nullable, so a person may come without a reseller, manager, seller or
 * classification.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Pessoa
{
    public class PessoaResponse
    {
        public Guid Id { get; set; }
        public TipoPessoasEnum Tipo { get; set; }
        public string NomeComercial { get; set; }
        public string Responsavel { get; set; }
        public string SafraId { get; set; }
        public string CpfCnpj { get; set; }
        public StatusPessoaEnum Status { get; set; }
        public int DiasLimiteAtrasoClientes { get; set; }
        public bool PermitePlanoAvulsoToCadastrado { get; set; }
        public bool PermitePlanoCadastradoToAvulso { get; set; }
        public int? MelhorDia { get; set; }
        public decimal ValorMinimoFatura { get; set; }
        public int RecebeIndicacoes { get; set; }
        public string? SenhaTecnicaParaSistemas { get; set; }
        public string? Login { get; set; }
        public string? Senha { get; set; }
        public bool BloquearContratos { get; set; }
        public string? MensagemAosContratos { get; set; }
        public Guid? RevendaId { get; set; }
        public string? RevendaNome { get; set; }
        /// <summary>
        /// RevendaTipoCobranca and TipoCobrancaRevenda share one enum type but are separate fields:
        /// the first sits with the reseller's name, and the second matches the member of the same
        /// name in PessoaRequest.
        /// </summary>
        public TipoCobrancaRevendaEnum? RevendaTipoCobranca { get; set; }
        public string UrlImagem { get; set; }
        public string UrlImagemPin { get; set; }
        public TipoPropagandaEnum TipoPropaganda { get; set; }
        public TipoCobrancaRevendaEnum? TipoCobrancaRevenda { get; set; }
        public TipoAdiantamentoFaturaEnum? TipoAdiantamentoFatura { get; set; }
        public TipoAvaliacaoDesempenhoEnum? AvaliarDesempenhoRevenda { get; set; }

        public string? TelefoneSuporte { get; set; }
        /// <summary>
        /// Only the response has ChaveAtivacao, and PessoaRequest has no member that sets it.
        /// </summary>
        public string? ChaveAtivacao { get; set; }
        public Guid? GerenteId { get; set; }
        public Guid? VendedorId { get; set; }
		public Guid? ClassificacaoId { get; set; }

		public string GerenteNome { get; set; }
		public string VendedorNome { get; set; }
		public string ClassificacaoDescricao { get; set; }
		public string ClassificacaoAbreviacao { get; set; }

		/// <summary>
		/// Both release dates are nullable and have no counterpart on the request.
		/// </summary>
		public DateTime? DataUltimaLiberacao { get; set; }
        public DateTime? DataLimiteLiberacao { get; set; }
        public int? HoraInicioCobranca { get; set; }
        public int? HoraFimCobranca { get; set; }
        public int? DiasCancelamentoContrato { get; set; }

    }
}
