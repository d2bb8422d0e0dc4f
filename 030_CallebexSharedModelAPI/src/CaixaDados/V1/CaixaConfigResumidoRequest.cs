/*
 * Reduced entry shape holding only Id, Cod and the nullable VConfig.
 */
using System;

namespace Callebex.Shared.Model.API.CaixaDados.V1
{
    public class CaixaConfigResumidoRequest
    {
        public Guid Id { get; set; }
        public int Cod { get; set; }
        public string? VConfig { get; set; }
    }
}
