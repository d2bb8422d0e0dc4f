namespace Callebex.Master.Client.HttpClientInject
{
    using System = global::System;
    using Callebex.Shared.Model.API.Master.Usuario.V1;
    using Callebex.Shared.Model.API.Master.Usuario.V3;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IUsuarioClient
    {
        System.Threading.Tasks.Task<UsuarioConviteResponse> ConvidarAsync(object? domain, ConvidarUsuarioRequest body);

        System.Threading.Tasks.Task<UsuarioConviteResponse> ConvidarAsync(object? domain, ConvidarUsuarioRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<bool> ExisteAsync(string? telefone, string? email, string? apelido, System.Guid? id, object? domain);

        System.Threading.Tasks.Task<bool> ExisteAsync(string? telefone, string? email, string? apelido, System.Guid? id, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<UsuarioResponse> MeuUsuarioGetAsync(object? domain);

        System.Threading.Tasks.Task<UsuarioResponse> MeuUsuarioGetAsync(object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<UsuarioResponse> MeuUsuarioPutAsync(object? domain, UsuarioPutRequest body);

        System.Threading.Tasks.Task<UsuarioResponse> MeuUsuarioPutAsync(object? domain, UsuarioPutRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task AlterarSenhaAsync(object? domain, AlterarSenhaRequest body);

        System.Threading.Tasks.Task AlterarSenhaAsync(object? domain, AlterarSenhaRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<UsuarioResponse> AcessoApiAsync(object? domain);

        System.Threading.Tasks.Task<UsuarioResponse> AcessoApiAsync(object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<UsuarioResponse> AcessoSuporteAsync(object? domain);

        System.Threading.Tasks.Task<UsuarioResponse> AcessoSuporteAsync(object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<UsuarioResponse> RevogarAcessoSuporteAsync(object? domain);

        System.Threading.Tasks.Task<UsuarioResponse> RevogarAcessoSuporteAsync(object? domain, System.Threading.CancellationToken cancellationToken);
    }
}
