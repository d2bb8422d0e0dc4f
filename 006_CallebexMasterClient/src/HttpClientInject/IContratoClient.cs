namespace Callebex.Master.Client.HttpClientInject
{
    using Callebex.Shared.Model.API.Master.Autenticacao.V1;
    using Callebex.Shared.Model.API.Master.Configuracao.V1;
    using Callebex.Shared.Model.API.Master.Contrato;
    using Callebex.Shared.Tool.Token.Model;
    using System = global::System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IContratoClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> ContratoPostAsync(string chaveAtivacao, object domain, NovoContratoRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> ContratoPostAsync(string chaveAtivacao, object domain, NovoContratoRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ContratoPutAsync(System.Guid contratoId, object domain, ContratoRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ContratoPutAsync(System.Guid contratoId, object domain, ContratoRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContratoResponse> ContratoGetAsync(string contratoId, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContratoResponse> ContratoGetAsync(string contratoId, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid contratoId, object domain, System.Collections.Generic.IEnumerable<ConfiguracaoResumidoDto> body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid contratoId, object domain, System.Collections.Generic.IEnumerable<ConfiguracaoResumidoDto> body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoResumidoDto>> ConfiguracaoGetAsync(System.Guid contratoId, string grupo, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoResumidoDto>> ConfiguracaoGetAsync(System.Guid contratoId, string grupo, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ConfiguracaoResumidoDto> ConfiguracaoGetAsync(System.Guid contratoId, int codigo, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ConfiguracaoResumidoDto> ConfiguracaoGetAsync(System.Guid contratoId, int codigo, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoCompletoResponse>> DetalhadoAsync(System.Guid contratoId, string grupo, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ConfiguracaoCompletoResponse>> DetalhadoAsync(System.Guid contratoId, string grupo, object domain, CancellationToken cancellationToken);
    }
}
