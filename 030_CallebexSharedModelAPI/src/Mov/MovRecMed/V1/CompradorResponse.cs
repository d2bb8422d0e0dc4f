/*
 * Buyer data nested in a prescription record: identity, sex, phone, birth date, document with
 * issuing body and its state, and address with municipality code.
 */
using System.Runtime.CompilerServices;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovRecMed.V1;
public class CompradorResponse
{
    /// <summary>
    /// Members match PacienteResponse one for one, so keep both in step where their shapes must
    /// agree.
    /// </summary>
    public Guid Id { get; set; }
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
    /// <summary>
    /// CodMunicipio is an int, unlike the string address fields.
    /// </summary>
    public int CodMunicipio { get; set; }

}
