/*
 * Holds the totals of one movement as the API returns them, in one flat record of counts, values
 * and tax sums. Only VNf has a JsonProperty, which fixes its key to "vnf". The nullable totals can
 * be null, while the others default to 0.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Mov.MovTotal.V1
{
    public class MovTotalResponse
    {
        public Guid Id { get; set; }
        /// <summary>
        /// QItens counts lines as an int, while QCom sums quantities as a decimal.
        /// </summary>
        public int QItens { get; set; }
        public decimal QCom { get; set; }
        public decimal VProd { get; set; }
        public decimal VFrete { get; set; }
        public decimal VSeg { get; set; }
        public decimal VDesc { get; set; }
        public decimal VOutro { get; set; }
        [JsonProperty("vnf")]
        public decimal VNf { get; set; }
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal? vICMSDeson { get; set; }
        public decimal? vFCPUFDest { get; set; }
        public decimal? vICMSUFDest { get; set; }
        public decimal? vICMSUFRemet { get; set; }
        public decimal? vFCP { get; set; }
        public decimal vBCST { get; set; }
        public decimal vST { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? vFCPSTRet { get; set; }
        public decimal vII { get; set; }
        public decimal vIPI { get; set; }
        public decimal? vIPIDevol { get; set; }
        public decimal vPIS { get; set; }
        public decimal vCOFINS { get; set; }
        public decimal vTotTrib { get; set; }
    }
}
