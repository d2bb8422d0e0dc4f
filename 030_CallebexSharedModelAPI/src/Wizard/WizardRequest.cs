/*
 * Bundles what a setup wizard submits in one request: table and comanda numbering, sectors,
 * profiles with permissions, opening hours, menu settings, NFC-e certificate data, and the chosen
 * plan with its modules. Each section is a nested class in this namespace. Many flags and types
 * arrive as strings or ints, not enums or booleans, so the code that reads them decides what each
 * value means.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Wizard
{
    public class WizardRequest
    {
        public MesasEComandas MesasEcomandas { get; set; }
        public List<Setor> Setores { get; set; }
        /// <summary>
        /// Perfis is a single Perfil object whose own Perfis list holds the profile entries, so the
        /// JSON nests one level deeper than the property name suggests.
        /// </summary>
        public Perfil Perfis { get; set; }
        public Horario Horario { get; set; }
        public Cardapio Cardapio { get; set; }
        public Nfce Nfce { get; set; }
        public Plano Plano { get; set; }
    }

    public class MesasEComandas
    {
        public string DescricaoBalcao { get; set; }
        public string StatusSalao { get; set; }
        public string Balcao { get; set; }
        /// <summary>
        /// Table, comanda and RFID ranges are nullable ints, so each bound can be sent empty; the
        /// RFID range also takes a text prefix.
        /// </summary>
        public int? MesaInicial { get; set; }
        public int? MesaFinal { get; set; }
        public int? ComandaInicial { get; set; }
        public int? ComandaFinal { get; set; }
        public string PrefixoRfId { get; set; }
        public int? InicialRfId { get; set; }
        public int? FinalRfId { get; set; }
    }

    public class Setor
    {
        public string Descricao { get; set; }
        public string UrlImage { get; set; }
    }

    public class Perfil
    {
        public List<Perfis> Perfis { get; set; }
    }

    public class Perfis
    {
        public Guid ContratoId { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public List<Permissoes> Permissoes { get; set; }
    }

    public class Permissoes
    {
        public int Codigo { get; set; }
        public string Valor { get; set; }
    }

    public class Horario
    {
        public Guid Id { get; set; }
        public Guid ContratoId { get; set; }
        public Guid EmpresaId { get; set; }
        public int Tipo { get; set; }
        public int Status { get; set; }
        public List<EmpresaHorarioDias> EmpresaHorarioDias { get; set; }
    }

    public class EmpresaHorarioDias
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Each day entry points back to its Horario through EmpresaHorarioId and gives its start
        /// and end times as strings, not as TimeSpan values.
        /// </summary>
        public int DiaSemana { get; set; }
        public Guid EmpresaHorarioId { get; set; }
        public string Inicio { get; set; }
        public string Fim { get; set; }
    }

    public class Cardapio
    {
        public Guid EmpresaId { get; set; }
        public int Type { get; set; }
        public string InformacaoAdicional { get; set; }
        public string StatusLoja { get; set; }
        /// <summary>
        /// Options such as StatusLoja, PermiteRetirada, AutoAtendimento and PermiteEntrega are
        /// strings, so the values they accept are set by whatever reads them, not by this type.
        /// </summary>
        public string PermiteRetirada { get; set; }
        public string PrimaryMain { get; set; }
        public string PrimaryLight { get; set; }
        public string PrimaryDark { get; set; }
        public string PrimaryContrast { get; set; }
        public string SecondaryMain { get; set; }
        public string SecondaryLight { get; set; }
        public string SecondaryDark { get; set; }
        public string SecondaryContrast { get; set; }
        public string TextPrimary { get; set; }
        public string TextSecondary { get; set; }
        public string AutoAtendimento { get; set; }
        public string PermiteEntrega { get; set; }
        public int DistanciaMaxima { get; set; }
        public int TipoUsoCardapio { get; set; }
        public string Serie { get; set; }
        public int TipoVenda { get; set; }
        public int Ambiente { get; set; }
        public string DisponibilizarPagamentoFinalizacao { get; set; }
    }

    public class Nfce
    {
        /// <summary>
        /// The certificate arrives as Base64 PFX text, together with its password in plain string
        /// form.
        /// </summary>
        public string PfxBase64 { get; set; }
        public string Senha { get; set; }
        public int TpCertificado { get; set; }
        public string CIdToken { get; set; }
        public string Csc { get; set; }
        public int TpAmb { get; set; }
    }

    public class Plano
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPromo { get; set; }
        public DateTime DValidade { get; set; }
        public int TpTermo { get; set; }
        /// <summary>
        /// Opcoes holds Modulos entries, each pointing back to its plan through PlanoId.
        /// </summary>
        public List<Modulos> Opcoes { get; set; }
    }

    public class Modulos
    {
        public Guid Id { get; set; }
        public Guid PlanoId { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Grupo { get; set; }
        public string Liberado { get; set; }
        public int Codigo { get; set; }
        /// <summary>
        /// A module's Valor is an int, unlike the plan's decimal Valor and ValorPromo, so module
        /// values carry no fractional part.
        /// </summary>
        public int Valor { get; set; }
        public int Exibir { get; set; }
        public string Referencias { get; set; }
    }
}
