/*
 * Notification carrying a session, a TipoBuscaEndereco, an Id and the address parts as strings.
 * Each primary-constructor parameter initializes its matching property once, and afterwards the
 * properties can be reassigned freely.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Endereco;

public class BuscarGeolocalizacaoNotification(CallebexAuthSession sessao, TipoBuscaEndereco tipoBusca, Guid id, string logradouro, string bairro, string estado, string pais, string numero, string cep)
    : ICallebexNotification
{
    public CallebexAuthSession Sessao { get; set; } = sessao;
    public TipoBuscaEndereco TipoBusca { get; set; } = tipoBusca;
    public Guid Id { get; set; } = id;
    public string Logradouro { get; set; } = logradouro;
    public string Bairro { get; set; } = bairro;
    public string Estado { get; set; } = estado;
    public string Pais { get; set; } = pais;
    public string Numero { get; set; } = numero;
    public string Cep { get; set; } = cep;
}

/// <summary>
/// The members take implicit values 0 and 1, so default(TipoBuscaEndereco) is Empresa; reordering
/// them changes the number each name stands for wherever values are stored as numbers.
/// </summary>
public enum TipoBuscaEndereco
{
    Empresa,
    Pessoa
}
