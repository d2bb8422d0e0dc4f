/*
 * Patient data nested in MovRecMedResponse, with the same members as CompradorResponse: identity,
 * sex, phone, birth date, document and address.
 */
using System.Runtime.CompilerServices;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovRecMed.V1;
public class PacienteResponse
{
    public Guid Id { get; set; }
    /// <summary>
    /// String members have no initializer, so they are null until assigned even though they are
    /// declared non-nullable.
    /// </summary>
    public string Nome { get; set; }
    [EnumValidator(typeof(TipoSexoPessoaEnum))] public TipoSexoPessoaEnum Sexo { get; set; }
    public string Telefone { get; set; }
    public DateTime DataNascimento { get; set; }
    [EnumValidator(typeof(TipoDocumentoPessoaEnum))] public TipoDocumentoPessoaEnum TipoDocumento { get; set; }
    public string Documento { get; set; }
    [EnumValidator(typeof(TipoDocumentoOrgaoExpedidorEnum))] public TipoDocumentoOrgaoExpedidorEnum OrgaoExpedidor { get; set; }
    public string UfOrgaoExpedidor { get; set; }
    public string Cep { get; set; }
    public string Logradouro { get; set; }
    public string Numero { get; set; }
    public string Complemento { get; set; }
    public string Uf { get; set; }
    public string Municipio { get; set; }
    public int CodMunicipio { get; set; }
}
