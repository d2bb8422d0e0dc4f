/*
 * Records one quota log entry. Dia, Mes, Ano, AnoMesDia and AnoMes sit beside Data as separate
 * fields, and nothing here ties them to it. The code is named Cod here, not Codigo as in the other
 * quota responses, so its JSON key differs.
 */
using System;

namespace Callebex.Shared.Model.API.Cotas.V1.Response
{
    public class CotaLogResponse
    {
        public Guid RegistroId { get; set; }

        public Guid EmpresaId { get; set; }

        public Guid ContratoId { get; set; }

        public DateTimeOffset Data { get; set; }

        public int Dia { get; set; }

        public int Mes { get; set; }

        public int Ano { get; set; }

        public long AnoMesDia { get; set; }

        public int AnoMes { get; set; }

        public int Cod { get; set; }

        public decimal Quant { get; set; }

        public decimal? LimiteNoMomento { get; set; }
    }
}
