/*
 * Describes a buyer: identity, CpfCnpj-checked document, sex, phone, birth date, an identification
 * document with its issuing body and that body's state, and an address. Sexo, TipoDocumento and
 * OrgaoExpedidor each carry an EnumValidator for their own enum type. None of the remaining
 * strings has any validation attribute.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class CompradorDto
{
    public Guid Id { get; set; }

    /// <summary>
    /// PessoaId is nullable, so a buyer can be sent with no PessoaId at all, while Id is a plain
    /// Guid.
    /// </summary>
    public Guid? PessoaId { get; set; }
    public string Nome { get; set; }

    [CpfCnpj]
    public string CpfCnpj { get; set; }

    [EnumValidator(typeof(TipoSexoPessoaEnum))]
    public TipoSexoPessoaEnum Sexo { get; set; }
    public string Telefone { get; set; }
    /// <summary>
    /// DataNascimento is a non-nullable DateTime, so a birth date that is not supplied arrives as
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DataNascimento { get; set; }

    [EnumValidator(typeof(TipoDocumentoPessoaEnum))]
    public TipoDocumentoPessoaEnum TipoDocumento { get; set; }
    public string Documento { get; set; }

    [EnumValidator(typeof(TipoDocumentoOrgaoExpedidorEnum))]
    public TipoDocumentoOrgaoExpedidorEnum OrgaoExpedidor { get; set; }
    public string UfOrgaoExpedidor { get; set; }

    public string Cep { get; set; }
    public string Logradouro { get; set; }
    public string Numero { get; set; }
    public string Complemento { get; set; }
    public string Uf { get; set; }
    public string Municipio { get; set; }
    public int CodMunicipio { get; set; }
}
