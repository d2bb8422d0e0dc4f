/*
 * Defines five bus notification classes, and each one passes an authenticated session to the
 * ICallebexNotification base constructor. Four of them also carry an EmpresaId Guid, an untyped
 * entity object and a name, all set once in the constructor. The inclusion, change and exclusion
 * classes stamp DataEvento from the clock when they are built, while
 * RecarregarEntidadeNotification takes its timestamp from the caller.
 */
using System;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Entidades
{
    public class AlteracaoEntidadeNotification : ICallebexNotification
    {
        public Guid  EmpresaId { get; set; }

        /// <summary>
        /// Typed as object, so any entity instance fits, and receivers must cast it to the type
        /// they expect.
        /// </summary>
        public object Entidade { get; set; }
        
        public string Nome { get; set; }
        public DateTime DataEvento { get; set; }

        /// <summary>
        /// The setters are public, so values assigned here can still be replaced after
        /// construction.
        /// </summary>
        public AlteracaoEntidadeNotification(CallebexAuthSession sessao, Guid empresaId, object entidade, string nome) : base(sessao)
        {
            EmpresaId = empresaId;
            Entidade = entidade;
            Nome = nome;
            // DateTime.Now is the local time of the building machine, fixed when the object is
            // constructed, not when it is sent or handled.
            DataEvento = DateTime.Now;
        }
    }
    
    public class InclusaoEntidadeNotification : ICallebexNotification
    {
        public Guid  EmpresaId { get; set; }

        public object Entidade { get; set; }
        
        public string Nome { get; set; }
        public DateTime DataEvento { get; set; }

        public InclusaoEntidadeNotification(CallebexAuthSession sessao, Guid empresaId, object entidade, string nome) : base(sessao)
        {
            EmpresaId = empresaId;
            Entidade = entidade;
            Nome = nome;
            DataEvento = DateTime.Now;
        }
    }

    public class ExclusaoEntidadeNotification : ICallebexNotification
    {
        public Guid  EmpresaId { get; set; }

        public object Entidade { get; set; }
        
        public string Nome { get; set; }
        public DateTime DataEvento { get; set; }

        public ExclusaoEntidadeNotification(CallebexAuthSession sessao, Guid empresaId, object entidade, string nome) : base(sessao)
        {
            EmpresaId = empresaId;
            Entidade = entidade;
            Nome = nome;
            DataEvento = DateTime.Now;
        }
    }
    
    public class RebaseSolicitadaNotification : ICallebexNotification
    {
        /// <summary>
        /// Carries no payload of its own, so the session handed to the base is its only data.
        /// </summary>
        public RebaseSolicitadaNotification(CallebexAuthSession sessao) : base(sessao)
        {
            
        }
    }
    
    public class RecarregarEntidadeNotification : ICallebexNotification
    {
        public Guid  EmpresaId { get; set; }

        public object Entidade { get; set; }
        
        public string Nome { get; set; }
        public DateTime DataEvento { get; set; }

        public RecarregarEntidadeNotification(CallebexAuthSession sessao, Guid empresaId, object entidade, string nome, DateTime dataEvento) : base(sessao)
        {
            EmpresaId = empresaId;
            Entidade = entidade;
            Nome = nome;
            // The caller supplies the timestamp, so a reload can keep an earlier event time
            // instead of its own creation time.
            DataEvento = dataEvento;
        }
    }
}
