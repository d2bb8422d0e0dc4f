namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.Autenticacao.V1;
    using Callebex.Shared.Model.API.Master.Configuracao.V1;
    using Callebex.Shared.Model.API.Master.Contrato;
    using Callebex.Shared.Tool.Token.Model;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System;
    using System.Net.Http;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContratoClient
    {
        System.Threading.Tasks.Task<CallebexJWTToken> ContratoPostAsync(string chaveAtivacao, object domain, NovoContratoRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> ContratoPostAsync(string chaveAtivacao, object domain, NovoContratoRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task ContratoPutAsync(System.Guid contratoId, object domain, ContratoRequest body);
        System.Threading.Tasks.Task ContratoPutAsync(System.Guid contratoId, object domain, ContratoRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ContratoResponse> ContratoGetAsync(string contratoId, object domain);
        System.Threading.Tasks.Task<ContratoResponse> ContratoGetAsync(string contratoId, object domain, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid contratoId, object domain, IEnumerable<ConfiguracaoResumidoDto> body);
        System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid contratoId, object domain, IEnumerable<ConfiguracaoResumidoDto> body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoResumidoDto>> ConfiguracaoGetAsync(System.Guid contratoId, string grupo, object domain);
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoResumidoDto>> ConfiguracaoGetAsync(System.Guid contratoId, string grupo, object domain, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<ConfiguracaoResumidoDto> ConfiguracaoGetAsync(System.Guid contratoId, int codigo, object domain);
        System.Threading.Tasks.Task<ConfiguracaoResumidoDto> ConfiguracaoGetAsync(System.Guid contratoId, int codigo, object domain, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoCompletoResponse>> DetalhadoAsync(System.Guid contratoId, string grupo, object domain);
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoCompletoResponse>> DetalhadoAsync(System.Guid contratoId, string grupo, object domain, System.Threading.CancellationToken cancellationToken);
    }
}
