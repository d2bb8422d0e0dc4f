namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.WhiteLabel.V1;
    using System = global::System;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IWhiteLabelClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<WhiteLabelDto> WhiteLabelAsync(object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<WhiteLabelDto> WhiteLabelAsync(object domain, CancellationToken cancellationToken);
    }
}
