/*
 * Identifies a sharing by Id and carries its new name and module list.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Master.Compartilhamento.V1;

public class AlterarCompartilhamentoRequet
{
    public Guid Id { get; set; }
    public string Nome { get; set; }
    public List<ModuloEnum> Modulos { get; set; }

}
