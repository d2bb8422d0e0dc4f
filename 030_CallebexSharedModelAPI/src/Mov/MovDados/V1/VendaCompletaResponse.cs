/*
 * Full sale document in one object. It holds header fields such as model, emission type, status,
 * key, issue date, series, number, environment and additional info. It also carries the full
 * issuer, product lines, payments, recipient, ICMS totals and status history. As in
 * MovDadosSimplificadoResponse, Nnf only returns NNf.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Mov.MovDest.V1;
using Callebex.Shared.Model.API.Mov.MovEmit.V1;
using Callebex.Shared.Model.API.Mov.MovProd.V1;
using Callebex.Shared.Model.API.Mov.MovTotal.V1;
using Callebex.Shared.Model.API.MovPag.V1;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1
{
    public class VendaCompletaResponse
    {
        public ModEnum Mod { get; set; }
        public TipoEmisEnum TpEmis { get; set; }
        public TipoStatusMovEnum Status { get; set; }
        public string? IdNFe { get; set; }
        public DateTime DhEmi { get; set; }
        public int Serie { get; set; }
        /// <summary>
        /// Não deve ser utilizado, os retornos utilizam Multiplas grafias. Na Migração está padronizando para Nnf que faz mais sentido.
        /// </summary>
        public long NNf { get; set; }
        /// <summary>
        /// Grafia mais correta
        /// </summary>
        public long Nnf { get => NNf; }

        public TipoAmbEnum TpAmb { get; set; }
        public string? InfCpl { get; set; }
        public string? InfAdFisco { get; set; }


        /// <summary>
        /// The full issuer type, unlike the summarized one in MovDadosSimplificadoResponse.
        /// </summary>
        public MovEmitResponse? Emit { get; set; }
        public ICollection<MovProdResponse>? Prods { get; set; }
        public ICollection<MovPagResponse>? Pags { get; set; }

        public MovDestResponse? Dest { get; set; }
        /// <summary>
        /// The totals are exposed as IcmsTot here, while MovDadosSimplificadoResponse names the
        /// same MovTotalResponse type Total.
        /// </summary>
        public MovTotalResponse? IcmsTot { get; set; }

        /// <summary>
        /// Status history as MovStatusResponse entries. Null is accepted.
        /// </summary>
        public ICollection<MovStatusResponse>? MovStatus { get; set; }
    }
}
