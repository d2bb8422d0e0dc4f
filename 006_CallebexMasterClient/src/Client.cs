namespace Callebex.Master.Client
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IDepositoEmpresaClient
    {
        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaResponse> DepositoEmpresaPostAsync(object domain, Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaRequest body);

        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaResponse> DepositoEmpresaPostAsync(object domain, Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaListResponse> DepositoEmpresaGetAsync(System.Nullable<System.Guid> empresaId, System.Nullable<System.Guid> depositoId, System.Nullable<int> page, System.Nullable<int> pageSize, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaListResponse> DepositoEmpresaGetAsync(System.Nullable<System.Guid> empresaId, System.Nullable<System.Guid> depositoId, System.Nullable<int> page, System.Nullable<int> pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaResponse> DepositoEmpresaPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaRequest body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaResponse> DepositoEmpresaPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaResponse> DepositoEmpresaGetAsync(System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaResponse> DepositoEmpresaGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task DepositoEmpresaDeleteAsync(System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task DepositoEmpresaDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaResponse> DepositoAsync(System.Guid empresaId, System.Guid depositoId, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.DepositoEmpresa.V1.DepositoEmpresaResponse> DepositoAsync(System.Guid empresaId, System.Guid depositoId, object domain, System.Threading.CancellationToken cancellationToken);
    }
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IEmpresaClient
    {
        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto> EmpresaPostAsync(object domain, Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto body);

        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto> EmpresaPostAsync(object domain, Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaListResponse> EmpresaGetAsync(string cPFCNPJ, string razaoSocial, string nomeFantasia, System.Nullable<TipoEmpresaEnum> tipo, System.Nullable<int> page, System.Nullable<int> pageSize, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaListResponse> EmpresaGetAsync(string cPFCNPJ, string razaoSocial, string nomeFantasia, System.Nullable<TipoEmpresaEnum> tipo, System.Nullable<int> page, System.Nullable<int> pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto> EmpresaPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto> EmpresaPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto> EmpresaGetAsync(System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Empresa.V1.EmpresaDto> EmpresaGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task EmpresaDeleteAsync(System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task EmpresaDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task GeolocalizacaoAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Empresa.V1.AtualizarLatLongRequest body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task GeolocalizacaoAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Empresa.V1.AtualizarLatLongRequest body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<bool> ExisteAsync(string cpfcnpj, System.Guid sistemaId, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<bool> ExisteAsync(string cpfcnpj, System.Guid sistemaId, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Usuario.V3.UsuarioEmailResponse> AdministradorAsync(string cpfcnpj, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Usuario.V3.UsuarioEmailResponse> AdministradorAsync(string cpfcnpj, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid empresaId, object domain, System.Collections.Generic.IEnumerable<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto> body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid empresaId, object domain, System.Collections.Generic.IEnumerable<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto> body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto>> ConfiguracaoGetAsync(System.Guid empresaId, string grupo, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto>> ConfiguracaoGetAsync(System.Guid empresaId, string grupo, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto> ConfiguracaoGetAsync(System.Guid empresaId, int codigo, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoResumidoDto> ConfiguracaoGetAsync(System.Guid empresaId, int codigo, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoCompletoResponse>> DetalhadoAsync(System.Guid empresaId, string grupo, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Configuracao.V1.ConfiguracaoCompletoResponse>> DetalhadoAsync(System.Guid empresaId, string grupo, object domain, System.Threading.CancellationToken cancellationToken);
    }
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IEmpresaContaBancariaClient
    {
        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto> ContaBancariaPostAsync(System.Guid empresaId, object domain, Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto body);

        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto> ContaBancariaPostAsync(System.Guid empresaId, object domain, Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaResponse> ContaBancariaGetAsync(System.Guid empresaId, System.Nullable<int> page, System.Nullable<int> pageSize, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaResponse> ContaBancariaGetAsync(System.Guid empresaId, System.Nullable<int> page, System.Nullable<int> pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto> ContaBancariaPutAsync(System.Guid empresaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto> ContaBancariaPutAsync(System.Guid empresaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto> ContaBancariaGetAsync(System.Guid empresaId, System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1.EmpresaContaBancariaDto> ContaBancariaGetAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task ContaBancariaDeleteAsync(System.Guid empresaId, System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task ContaBancariaDeleteAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
    }
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IEmpresaFotoClient
    {
        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto> FotoPostAsync(System.Guid empresaId, object domain, Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto body);

        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto> FotoPostAsync(System.Guid empresaId, object domain, Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoListResponse> FotoGetAsync(System.Guid empresaId, System.Nullable<int> page, System.Nullable<int> pageSize, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoListResponse> FotoGetAsync(System.Guid empresaId, System.Nullable<int> page, System.Nullable<int> pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto> FotoPutAsync(System.Guid empresaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto> FotoPutAsync(System.Guid empresaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto> FotoGetAsync(System.Guid empresaId, System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaFoto.V1.EmpresaFotoDto> FotoGetAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task FotoDeleteAsync(System.Guid id, string empresaId, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task FotoDeleteAsync(System.Guid id, string empresaId, object domain, System.Threading.CancellationToken cancellationToken);
    }
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IEmpresaHorarioClient
    {
        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorariosResponse> HorarioGetAsync(System.Guid empresaId, System.Nullable<TipoEmpresaHorarioStatusEnum> status, System.Nullable<TipoEmpresaHorarioEnum> tipo, System.Nullable<int> page, System.Nullable<int> pageSize, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorariosResponse> HorarioGetAsync(System.Guid empresaId, System.Nullable<TipoEmpresaHorarioStatusEnum> status, System.Nullable<TipoEmpresaHorarioEnum> tipo, System.Nullable<int> page, System.Nullable<int> pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto> HorarioPostAsync(System.Guid empresaId, object domain, Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto body);

        /// <returns>Created</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto> HorarioPostAsync(System.Guid empresaId, object domain, Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto> HorarioGetAsync(System.Guid empresaId, System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto> HorarioGetAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task HorarioPutAsync(System.Guid empresaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task HorarioPutAsync(System.Guid empresaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid empresaId, System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto>> DiaGetAsync(System.Guid empresaId, System.Guid horarioId, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto>> DiaGetAsync(System.Guid empresaId, System.Guid horarioId, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task DiaPostAsync(System.Guid empresaId, System.Guid horarioId, object domain, Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task DiaPostAsync(System.Guid empresaId, System.Guid horarioId, object domain, Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task DiaPutAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task DiaPutAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.EmpresaHorario.V2.EmpresaHorarioDiaDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task DiaDeleteAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task DiaDeleteAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
    }
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IFinalizadoraClient
    {
        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadorasResponse> FinalizadoraGetAsync(System.Nullable<System.Guid> empresaId, string descricao, System.Nullable<TipoTransacaoEnum> tpTransacao, System.Nullable<bool> ativo, System.Nullable<int> page, System.Nullable<int> pageSize, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadorasResponse> FinalizadoraGetAsync(System.Nullable<System.Guid> empresaId, string descricao, System.Nullable<TipoTransacaoEnum> tpTransacao, System.Nullable<bool> ativo, System.Nullable<int> page, System.Nullable<int> pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadoraDto> FinalizadoraPostAsync(object domain, Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadoraDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadoraDto> FinalizadoraPostAsync(object domain, Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadoraDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task FinalizadoraPutAsync(object domain, System.Collections.Generic.IEnumerable<Callebex.Shared.Model.API.Master.Finalizadora.V1.OrdenarFinalizadoraRequest> body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task FinalizadoraPutAsync(object domain, System.Collections.Generic.IEnumerable<Callebex.Shared.Model.API.Master.Finalizadora.V1.OrdenarFinalizadoraRequest> body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Finalizadora.V1.AdquirentesListResponse> AdquirentesAsync(string generico, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Finalizadora.V1.AdquirentesListResponse> AdquirentesAsync(string generico, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadoraDto> FinalizadoraGetAsync(System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadoraDto> FinalizadoraGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task FinalizadoraPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadoraDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task FinalizadoraPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Finalizadora.V1.FinalizadoraDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task FinalizadoraDeleteAsync(System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task FinalizadoraDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
    }
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPerfilClient
    {
        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto> PerfilPostAsync(object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto> PerfilPostAsync(object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilListResponse> PerfilGetAsync(string nome, System.Nullable<Callebex.Shared.Base.Enums.TipoPerfilEnum> tipo, System.Nullable<int> page, System.Nullable<int> pageSize, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilListResponse> PerfilGetAsync(string nome, System.Nullable<Callebex.Shared.Base.Enums.TipoPerfilEnum> tipo, System.Nullable<int> page, System.Nullable<int> pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto> PerfilPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto> PerfilPutAsync(System.Guid id, object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilResponse> PerfilGetAsync(System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilResponse> PerfilGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task PerfilDeleteAsync(System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task PerfilDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
    }
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPerfilHorarioClient
    {
        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilHorariosDto>> HorarioGetAsync(System.Guid perfilId, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilHorariosDto>> HorarioGetAsync(System.Guid perfilId, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilHorariosDto> HorarioPostAsync(System.Guid perfilId, object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilHorariosDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.Perfil.V3.PerfilHorariosDto> HorarioPostAsync(System.Guid perfilId, object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilHorariosDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task HorarioPutAsync(System.Guid perfilId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilHorariosDto body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task HorarioPutAsync(System.Guid perfilId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.Perfil.V3.PerfilHorariosDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid perfilId, System.Guid id, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid perfilId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
    }
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IPerfilPermissaoClient
    {
        /// <returns>OK</returns>
        System.Threading.Tasks.Task PermissaoPutAsync(System.Guid perfilId, object domain, System.Collections.Generic.IEnumerable<Callebex.Shared.Model.API.Master.PerfilPermissao.V1.PermissaoResumidoDto> body);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task PermissaoPutAsync(System.Guid perfilId, object domain, System.Collections.Generic.IEnumerable<Callebex.Shared.Model.API.Master.PerfilPermissao.V1.PermissaoResumidoDto> body, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.PerfilPermissao.V1.PermissaoResumidoDto>> PermissaoGetAsync(System.Guid perfilId, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.PerfilPermissao.V1.PermissaoResumidoDto>> PermissaoGetAsync(System.Guid perfilId, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.PerfilPermissao.V1.PermissaoResumidoDto> PermissaoGetAsync(System.Guid perfilId, int codigo, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.PerfilPermissao.V1.PermissaoResumidoDto> PermissaoGetAsync(System.Guid perfilId, int codigo, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.PerfilPermissao.V1.PermissaoCompletoResponse>> DetalhadoAsync(System.Guid perfilId, object domain);

        /// <returns>OK</returns>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Callebex.Shared.Model.API.Master.PerfilPermissao.V1.PermissaoCompletoResponse>> DetalhadoAsync(System.Guid perfilId, object domain, System.Threading.CancellationToken cancellationToken);
    }
}
