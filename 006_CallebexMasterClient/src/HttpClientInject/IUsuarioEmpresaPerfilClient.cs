namespace Callebex.Master.Client.HttpClientInject
{
    using System = global::System;
    using Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IUsuarioEmpresaPerfilClient
    {
        System.Threading.Tasks.Task<UsuarioEmpresaPerfilResponse> UsuarioEmpresaPerfilPostAsync(object? domain, UsuarioEmpresaPerfilRequest body);

        System.Threading.Tasks.Task<UsuarioEmpresaPerfilResponse> UsuarioEmpresaPerfilPostAsync(object? domain, UsuarioEmpresaPerfilRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<UsuarioEmpresaPerfilListResponse> UsuarioEmpresaPerfilGetAsync(string? query, System.Guid? usuarioId, int? page, int? pageSize, object? domain);

        System.Threading.Tasks.Task<UsuarioEmpresaPerfilListResponse> UsuarioEmpresaPerfilGetAsync(string? query, System.Guid? usuarioId, int? page, int? pageSize, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<UsuarioEmpresaPerfilResponse> UsuarioEmpresaPerfilPutAsync(System.Guid id, object? domain, UsuarioEmpresaPerfilRequest body);

        System.Threading.Tasks.Task<UsuarioEmpresaPerfilResponse> UsuarioEmpresaPerfilPutAsync(System.Guid id, object? domain, UsuarioEmpresaPerfilRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task UsuarioEmpresaPerfilDeleteAsync(System.Guid id, object? domain);

        System.Threading.Tasks.Task UsuarioEmpresaPerfilDeleteAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken);
    }
}
