namespace Callebex.Shared.Model.API.MercadoPago.Referencia
{
    /// <summary>
    /// Sale item sent to Mercado Pago. Valor is the unit price, and the discount and surcharge
    /// apply to the item's total, for example 2 x 10.00 - 1.00 + 0.50 = 19.50.
    /// </summary>
    public class MercadoPagoItensDTO
    {

        /// <summary>
        /// O nome do produto;
        /// </summary>
        public string? Descricao { get; set; }

        /// <summary>
        ///  Informação adicional da o produto, conterá na desc da NFC-e transmitida
        /// </summary>
        public string? InformacaoAdicional { get; set; }

        /// <summary>
        /// Preço unitário do produto
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        ///      Quantidade do produto
        /// </summary>
        public decimal Quantidade { get; set; }

        /// <summary>
        /// Desconto no valor total do item, não desconto unitário
        /// </summary>
        public decimal DescontoTotal { get; set; }

        /// <summary>
        ///    Acrécimo no valor total do item, não acrécimo unitário
        /// </summary>
        public decimal AcrescimoTotal { get; set; }


        /// <summary>
        ///    "UN" | "CX" | "LATA" | "PAR", etc.
        /// </summary>
        public string? Medidda { get; set; }

        /// <summary>
        /// 9 Dígitos Caso não informado, será gerado aletoriamente
        /// </summary>
        public string? Codigo { get; set; }
    }
}
