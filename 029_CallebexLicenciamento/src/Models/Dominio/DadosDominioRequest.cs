using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Dominio
{
    /// <summary>
    /// Lookup of licence data by domain or by document, with switches that control how much detail
    /// comes back.
    /// </summary>
    public class DadosDominioRequest
    {
        /// <summary>
        /// Informe se criou o contrato mas não tem o dominio ainda e sim documento
        /// </summary>
        public Guid? ContratoId { get; set; }
        /// <summary>
        /// Dominio usado
        /// </summary>
        [MaxLength(100)]
        public string Dominio { get; set; }
        /// <summary>
        /// Cnpj/Cpf
        /// </summary>
        [MaxLength(14)]
        public string Documento { get; set; }
        /// <summary>
        /// Caso queira retornar informações de Módulos
        /// </summary>
        public bool DetalharModulos { get; set; }
        /// <summary>
        /// Áreas Aguardando liberação
        /// <br/>
        /// Caso queira retornar informações de Clientes - Caso a APi seja chamada pro um vendedor ele vai ter os dados dos clientes da revenda que ele faz parte. 
        /// <br/>
        /// Caso a api seja chamada por um cliente vai ter os dados do cliente possibilitando que o mesmo consiga fazer um upgrade.
        /// </summary>
        public bool DetalharClientes { get; set; }
        /// <summary>
        /// Caso informe "true", o sistema consultará se existe algum dado no servidor do serpro, que corresponda ao CPF/CNPJ do banco de dados do sistema. Caso encontre informações na consulta ao serpro, o sistema, automaticamente insere os dados na tabela vm_pessoa atualizando os dados do cadastro. Caso informe false, o sistema não fará a consulta.
        /// </summary>
        public bool ConsiderarConsultaDocumento { get; set; }
        /// <summary>
        /// All flags default to false, so by default no module, client or external document lookup
        /// is done.
        /// </summary>
        public DadosDominioRequest()
        {
            
        }
    }
}
