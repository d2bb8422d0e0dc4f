/*
 * Buyer data on a prescription: ids, CPF/CNPJ, name, sex, phone, birth date, identity document
 * with issuer and its state, and address down to the municipality code. Its fields match Paciente
 * one for one, yet the two are separate types, so a change to one does not reach the other.
 */
using System;

namespace Callebex.Shared.Model.Entity.Mov.Receita;

public class Comprador
{
    public Guid Id { get; set; }
    public Guid PessoaId { get; set; }
    public string CpfCnpj { get; set; }
    public string Nome { get; set; }
    public TipoSexoPessoaEnum Sexo { get; set; }
    public string Telefone { get; set; }
    public DateTime DataNascimento { get; set; }
    public TipoDocumentoPessoaEnum TipoDocumento { get; set; }
    public string Documento { get; set; }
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
