
namespace Callebex.Equipamento.Client.HttpClientInject
{
    #pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
    #pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
    #pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
    #pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
    #pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value"
    #pragma warning disable 1573 // Disable "CS1573: Parameter '...' has no matching param tag in the XML comment for ...
    #pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
    #pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'T' is never equal to 'null' of type 'T?'"
    #pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
    #pragma warning disable 8603 // Disable "CS8603 Possible null reference return"
    #pragma warning disable 8604 // Disable "CS8604 Possible null reference argument for parameter"
    #pragma warning disable 8629 // Disable "CS8629 Nullable value type may be null."

    #pragma warning disable 168 // variable declared but not used
    #pragma warning disable 219 // variable assigned but not used
    #pragma warning disable 183 // Disable "CS0183 The given expression is always of the provided ('...') type"
    #pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Nullable<T>' is never equal to 'null' of type 'Nullable<T>'"

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.5.0.0 (NJsonSchema v11.4.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial interface IEquipamentoClient
    {
        /// <returns>Success</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Equipamento.EquipamentoDtoPaginadoResponse> EquipamentoGetAsync(System.Guid empresaId, string? query, System.Collections.Generic.IEnumerable<System.Guid>? ids, int? page, int? pageSize, object domain);

        /// <returns>Success</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Equipamento.EquipamentoDtoPaginadoResponse> EquipamentoGetAsync(System.Guid empresaId, string? query, System.Collections.Generic.IEnumerable<System.Guid>? ids, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Equipamento.EquipamentoDTO> EquipamentoPostAsync(System.Guid empresaId, object domain, global::Callebex.Shared.Model.API.Equipamento.EquipamentoDTO body);

        /// <returns>Created</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Equipamento.EquipamentoDTO> EquipamentoPostAsync(System.Guid empresaId, object domain, global::Callebex.Shared.Model.API.Equipamento.EquipamentoDTO body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Equipamento.EquipamentoDTO> EquipamentoGetAsync(System.Guid empresaId, System.Guid equipamentoId, object domain);

        /// <returns>Success</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<global::Callebex.Shared.Model.API.Equipamento.EquipamentoDTO> EquipamentoGetAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>No Content</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task EquipamentoPutAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, global::Callebex.Shared.Model.API.Equipamento.EquipamentoDTO body);

        /// <returns>No Content</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task EquipamentoPutAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, global::Callebex.Shared.Model.API.Equipamento.EquipamentoDTO body, System.Threading.CancellationToken cancellationToken);

        /// <returns>No Content</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task EquipamentoDeleteAsync(System.Guid empresaId, System.Guid equipamentoId, object domain);

        /// <returns>No Content</returns>
        /// <exception cref="global::Callebex.Equipamento.Client.ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task EquipamentoDeleteAsync(System.Guid empresaId, System.Guid equipamentoId, object domain, System.Threading.CancellationToken cancellationToken);
    }
}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
#pragma warning restore  612
#pragma warning restore 1573
#pragma warning restore 1591
#pragma warning restore 8073
#pragma warning restore 3016
#pragma warning restore 8603
#pragma warning restore 8604
#pragma warning restore 8629
#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 183
#pragma warning restore 472
