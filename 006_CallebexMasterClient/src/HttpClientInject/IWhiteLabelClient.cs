namespace Callebex.Master.Client.HttpClientInject
{
    using System = global::System;
    using Callebex.Shared.Model.API.WhiteLabel.V1;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IWhiteLabelClient
    {
        System.Threading.Tasks.Task<WhiteLabelDto> WhiteLabelAsync(object? domain);

        System.Threading.Tasks.Task<WhiteLabelDto> WhiteLabelAsync(object? domain, System.Threading.CancellationToken cancellationToken);
    }
}
