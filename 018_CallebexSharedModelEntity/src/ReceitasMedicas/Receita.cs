/*
 * ReceitaMedica is the stored entity, adding a sequence number and one embedded Receita to
 * EntityIdModel; Receita carries the prescription header with prescriber, buyer and patient nested
 * inside it.
 */
using MongoDB.Bson.Serialization.Attributes;

using System;

using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.ReceitasMedicas
{
    /// <summary>
    /// Lets the MongoDB driver skip stored fields that have no matching property instead of failing
    /// to deserialize.
    /// </summary>
    [BsonIgnoreExtraElements]
    public class ReceitaMedica : EntityIdModel
    {
        public int nSeq { get; set; }

        public Receita Receita { get; set; }
    }

    public class Receita
    {
        public TipoReceituarioEnum ReceitaTipo { get; set; }

        public DateTime DataHoraLancamento { get; set; }

        public DateTime DataReceita { get; set; }

        public String NumeroReceita { get; set; }

        public String UF { get; set; }

        public String CID { get; set; }

        public Prescritor Prescritor { get; set; }

        public Comprador Comprador { get; set; }

        public Paciente Paciente { get; set; }

        /// <summary>
        /// Stored beside both Comprador and Paciente, and nothing here checks it against their
        /// contents.
        /// </summary>
        public Boolean CompradorPacienteMesmaPessoa { get; set; }

        public bool UsoProlongado { get; set; }
        
    }

}
