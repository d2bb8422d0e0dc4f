namespace Callebex.Shared.Base.Models;

/// <summary>
/// The rules a configurable field's value must follow: a list of allowed texts, a list of
/// allowed numbers, and an inclusive range; each is checked only when given.
/// </summary>
public class CallebexFieldOption
{
    public List<string> OpcoesTexto { get; set; }
    public List<double> OpcoesValores { get; set; }
    public CallebexFieldOptionIntervalo Intervalo { get; set; }
}

public class CallebexFieldOptionIntervalo
{
    public double Minimo { get; set; }
    public double Maximo { get; set; }
}
