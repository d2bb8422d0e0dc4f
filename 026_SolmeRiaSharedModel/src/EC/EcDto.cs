/*
 * Establishment view with id, CPF/CNPJ, Pix key and its models, each naming a credential and
 * recipients.
 */
using System;
using System.Collections.Generic;
using SolmeRia.Shared.Model.Transacao;

namespace SolmeRia.Shared.Model.EC;

public class EcDto
{
    public Guid Id { get; set; }
    public string CpfCnpj { get; set; }
    public string ChavePix { get; set; }
    public List<ModeloDto> Modelos { get; set; }
}
