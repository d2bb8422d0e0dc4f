/*
 * Short company view with ids, names, CNPJ and an optional linked system with its name and image.
 * SistemaId is nullable, unlike Id and ContratoId.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Empresa.V1
{
    public class EmpresaResumidoResponse
    {
        public Guid Id { get; set; }

        public Guid ContratoId { get; set; }

        public string Nome { get; set; }

        public string Fantasia { get; set; }

        public string CNPJ { get; set; }

        public Guid? SistemaId { get; set; }

        public string SistemaNome { get; set; }

        public string SistemaImagem { get; set; }
    }
}
