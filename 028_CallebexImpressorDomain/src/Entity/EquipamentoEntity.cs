using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Impressor.Domain.Entity
{
    public class EquipamentoEntity : DefaultEntityEmpresaModel
    {
        public string Descricao { get; set; }
        public string Caminho { get; set; }
        public string Modelo { get; set; }
        public string Titulo { get; set; }
        public string Codigo { get; set; }
        public int Colunas { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public int QuantidadeVias { get; set; }
        public bool Ativo { get; set; }

        public bool Erro { get; set; }
        public string Log { get; set; }

        /// <summary>
        /// Usado pra verificar se o item local já existe na API, e pra nao sobreescrever dados criticos como Senha e Usuario
        /// </summary>
        public bool ExistenteNaAPI { get; set; }
    }
}
