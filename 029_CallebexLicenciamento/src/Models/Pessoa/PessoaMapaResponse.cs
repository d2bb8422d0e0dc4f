/*
 * Carries a person's data for a map view: coordinates, image, name and document, optional
 * reseller, manager and seller links with their names, a PessoaInfoDto, and a list of contracts.
 * Each contract is a PessoaContratos that holds a system id, the system name and a situation as
 * text.
 */
using System;
using System.Collections.Generic;
using Callebex.Licenciamento.Models.PessoaInfo;

namespace Callebex.Licenciamento.Models.Pessoa
{
    public class PessoaMapaResponse
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string UrlImagem { get; set; }
        public string NomeComercial { get; set; }

        public string Documento { get; set; }
        /// <summary>
        /// Nullable, like the reseller name and document after it, so a person may come without a
        /// reseller.
        /// </summary>
        public Guid? RevendaId { get; set; }
        public string? RevendaNome { get; set; }
        public string? RevendaDocumento { get; set; }
        public Guid? GerenteId { get; set; }
        public Guid? VendedorId { get; set; }
        public string GerenteNome { get; set; }
        public string VendedorNome { get; set; }

        public PessoaInfoDto PessoaInfo { get; set; }
        public List<PessoaContratos> Contratos { get; set; }
    }

    public class PessoaContratos
    {
        public Guid SistemaId { get; set; }
        public string Sistema { get; set; }
        public string Situacao { get; set; }
    }
}
