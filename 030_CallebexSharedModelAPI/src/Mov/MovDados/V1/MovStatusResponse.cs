/*
 * One status entry of a movement, with a sequence number NSeq, a description and a LevelEnum
 * level.
 */
using System;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1
{
    public class MovStatusResponse
    {
        public Guid ContratoId { get; set; }
        public Guid IdeId { get; set; }
        public Guid Id { get; set; }



        public int NSeq { get; set; }
        public string? Descricao { get; set; }

        public LevelEnum Level { get; set; }


    }
}
