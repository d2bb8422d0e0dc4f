/*
 * Summary of one movement document for paged lists. It holds contract, company and optional
 * session ids, cash-register number, series, key, status, model, environment and dates. It also
 * carries summarized issuer, recipient, totals and payments. Nnf has only a getter that returns
 * NNf, so setting NNf is the only way to change either value.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Mov.MovDest.V1;
using Callebex.Shared.Model.API.Mov.MovEmit.V1;
using Callebex.Shared.Model.API.Mov.MovTotal.V1;
using Callebex.Shared.Model.API.MovPag.V1;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1
{
    public class MovDadosSimplificadoResponse
    {
        /// <summary>
        /// Id, ContratoId and EmpresaId are plain Guids with no check attribute.
        /// </summary>
        public Guid Id { get; set; }
        public Guid ContratoId { get; set; }
        public Guid EmpresaId { get; set; }

        public Guid? SessaoId { get; set; }


        public int NumCaixa { get; set; }

        public int Serie { get; set; }
        public string? IdNFe { get; set; }

        public TipoStatusMovEnum Status { get; set; }

        public ModEnum Mod { get; set; }


        /// <summary>
        /// Não deve ser utilizado, os retornos utilizam Multiplas grafias. Na Migração está padronizando para Nnf que faz mais sentido.
        /// </summary>
        public long NNf { get; set; }

        /// <summary>
        /// Grafia mais correta
        /// </summary>
        public long Nnf { get => NNf; }

        public TipoAmbEnum TpAmb { get; set; }
        public DateTime? DhSaiEnt { get; set; }

        /// <summary>
        /// DhEmi is always present as a plain DateTime, unlike the nullable DhSaiEnt.
        /// </summary>
        public DateTime DhEmi { get; set; }


        /// <summary>
        /// The issuer uses the summarized MovEmitResumidoResponse, whereas VendaCompletaResponse
        /// carries the full MovEmitResponse.
        /// </summary>
        public MovEmitResumidoResponse? Emit { get; set; }

        public MovDestResponse? Dest { get; set; }

        public MovTotalResponse? Total { get; set; }


        public ICollection<MovPagResponse>? Pags { get; set; }
    }
}
