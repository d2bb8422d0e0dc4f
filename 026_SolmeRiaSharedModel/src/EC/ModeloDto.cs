/*
 * A model ties one bank-side establishment id to the credential it uses and its recipients; each
 * recipient holds a document, Pix key, bank id and an optional percentage and per-transaction
 * limits.
 */
using SolmeRia.Shared.Model.Enum;
using System;
using System.Collections.Generic;
using Callebex.Tools.Core.Attributes;

namespace SolmeRia.Shared.Model.EC;

public class ModeloDto
{
    public string BancoEcId { get; set; }
    public Guid CredencialId { get; set; }
    public List<RecebedorDto> Recebedores { get; set; }
}

public class RecebedorDto
{
    [CpfCnpj]
    public string CpfCnpj { get; set; }
    public string ChavePix { get; set; }

    public string BancoEcId { get; set; }

    public decimal? Percentual { get; set; }

    public decimal? MinimoTransacao { get; set; }

    public decimal? MaximoTransacao { get; set; }
}
