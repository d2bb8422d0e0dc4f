namespace Callebex.Shared.Model.Entity.Mov.Det.Impostos
{
    /// <summary>
    /// Tributada integralmente
    /// </summary>
    public class ICMS00
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vFCP { get; set; }
    }

    /// <summary>
    /// Tributada e com cobrança do ICMS por substituição tributária
    /// </summary>
    public class ICMS10
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vFCP { get; set; }
        public decimal vBCST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal? vFCPST { get; set; }
    }

    /// <summary>
    /// Tributada com redução de base de cálculo
    /// </summary>
    public class ICMS20
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vFCP { get; set; }
        public decimal? vICMSDeson { get; set; }
    }

    /// <summary>
    /// Isenta/Não tributada e com cobrança de ICMS por substituição tributária
    /// </summary>
    public class ICMS30
    {
        public decimal vBCST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? vICMSDeson { get; set; }
    }

    /// <summary>
    /// Isenta/Não tributada
    /// </summary>
    public class ICMS40
    {
        public decimal? vICMSDeson { get; set; }
    }

    /// <summary>
    /// Diferimento
    /// </summary>
    public class ICMS51
    {
        public decimal? vBC { get; set; }
        public decimal? vICMS { get; set; }
        public decimal? vFCP { get; set; }
    }

    /// <summary>
    /// Com o ICMS cobrado anteriormente por substituição tributária
    /// </summary>
    public class ICMS60
    {
        public decimal? vFCPSTRet { get; set; }
    }

    /// <summary>
    /// Com redução de base de cálculo e cobrança do ICMS por substituição tributária
    /// </summary>
    public class ICMS70
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vFCP { get; set; }
        public decimal vBCST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? vICMSDeson { get; set; }
    }

    /// <summary>
    /// Outras
    /// </summary>
    public class ICMS90
    {
        public decimal? vBC { get; set; }
        public decimal? vICMS { get; set; }
        public decimal? vFCP { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? vICMSST { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? vICMSDeson { get; set; }
    }

    /// <summary>
    /// Com partilha do ICMS devido na operação entre a UF de origem e UF do destino
    /// </summary>
    public class ICMSPart
    {
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal vBCST { get; set; }
        public decimal vICMSST { get; set; }
    }

    /// <summary>
    /// Tributada pelo Simples Nacional com permissão de crédito
    /// </summary>
    public class ICMSSN101
    {
    }

    /// <summary>
    /// Tributada pelo Simples Nacional sem permissão de crédito
    /// </summary>
    public class ICMSSN102
    {
    }

    /// <summary>
    /// Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por substituição tributária
    /// </summary>
    public class ICMSSN201
    {
        public decimal vBCST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal? vFCPST { get; set; }
    }

    /// <summary>
    /// Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por substituição tributária
    /// </summary>
    public class ICMSSN202
    {
        public decimal vBCST { get; set; }
        public decimal vICMSST { get; set; }
        public decimal? vFCPST { get; set; }
    }

    /// <summary>
    /// ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação
    /// </summary>
    public class ICMSSN500
    {
    }

    /// <summary>
    /// Outros
    /// </summary>
    public class ICMSSN900
    {
        public decimal? vBC { get; set; }
        public decimal? vICMS { get; set; }
        public decimal? vBCST { get; set; }
        public decimal? vICMSST { get; set; }
        public decimal? vFCPST { get; set; }
    }

    /// <summary>
    /// ICMS ST retido anteriormente
    /// </summary>
    public class ICMSST
    {
        public decimal? vFCPSTRet { get; set; }
    }

    /// <summary>
    /// Grupo de Informação da Partilha do ICMS entre a UF do Destino e Remetente
    /// </summary>
    public class ICMSUFDest
    {
        public decimal? vFCPUFDest { get; set; }
        public decimal vICMSUFDest { get; set; }
        public decimal vICMSUFRemet { get; set; }
    }

    /// <summary>
    /// The kind of ICMS an item bears. No member is named by the code.
    /// </summary>
    public enum TipoIcms
    {
    }
}
