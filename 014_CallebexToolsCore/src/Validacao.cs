/*
 * Holds one validation failure: the property name, its message, and a list of errors that
 * System.Text.Json skips when serializing.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Tools.Core;

public class Validacao {
    public String Propriedade { get; set; }
    public String Mensagem { get; set; }
    [System.Text.Json.Serialization.JsonIgnore]
    public List<String> Erros { get; set; }
}
