/*
 * Carries one tax rule for conversion, keyed by ImpostoId and EmpresaId. It groups the ICMS, PIS
 * and COFINS settings with Cfop, CBenef, EcfAliq and an Ativo flag.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosImpostoEntity
    {
        /// <summary>
        /// Newtonsoft.Json ignores ImpostoId and EmpresaId, so they never appear in the JSON it
        /// writes and are not read from the JSON it parses.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Guid ImpostoId { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Guid EmpresaId { get; set; }
        public string ExternalId { get; set; }
        /// <summary>
        /// GrupoImposto and RegimeTributario hold Guid values even though their names lack an Id
        /// suffix.
        /// </summary>
        public Guid GrupoImposto { get; set; }
        public Guid RegimeTributario { get; set; }
        public string? Descricao { get; set; }
        public int Cfop { get; set; }
        public string? CBenef { get; set; }
        public IcmsCstCsonEnum IcmsCst { get; set; }
        public ModBcEnum IcmsModBc { get; set; }
        /// <summary>
        /// Nullable decimals such as IcmsPRedBc tell an absent value apart from 0, while
        /// non-nullable ones such as IcmsPIcms read 0 when unset.
        /// </summary>
        public decimal? IcmsPRedBc { get; set; }
        public decimal IcmsPIcms { get; set; }
        public ModBcStEnum IcmsModBcSt { get; set; }
        public decimal IcmsPMvaVUnidSt { get; set; }
        public decimal? IcmsPredBcSt { get; set; }
        public decimal IcmsPIcmsSt { get; set; }
        public motDesIcmsEnum IcmsMotDesIcms { get; set; }
        public decimal? IcmsPBcOp { get; set; }
        public string? IcmsUfSt { get; set; }
        public decimal IcmsPCredSn { get; set; }
        public decimal? IcmsPredSn { get; set; }
        public decimal? IcmsPFcp { get; set; }
        public decimal? IcmsPFcpSt { get; set; }
        public PisCstEnum PisCst { get; set; }
        public decimal? PisPercVUnidPis { get; set; }
        public CofinsCstEnum CofinsCst { get; set; }
        public decimal? CofinsPercVUnidCofins { get; set; }
        public decimal? EcfAliq { get; set; }
        public bool Ativo { get; set; }
    }
}
