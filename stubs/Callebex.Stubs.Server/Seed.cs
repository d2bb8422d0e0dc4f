// Stand-in for the cloud APIs' data: the shape of seed.json (users, integration user keys, companies with
// their contract, printers and sector processes), loaded once into memory.
using Callebex.Shared.Model.API.Equipamento;
using Callebex.Shared.Model.API.Master.Empresa.V1;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Callebex.Stubs.Server
{
    public class SeedUsuario
    {
        public Guid Id { get; set; }
        public string Nome { get; set; }
        public string Email { get; set; }
        public string Senha { get; set; }
        /// <summary>Integration user key (sign-in by key); null for people.</summary>
        public string UserKey { get; set; }
        public List<Guid> Empresas { get; set; } = new();
    }

    public class SeedEmpresa
    {
        public Guid ContratoId { get; set; }
        public EmpresaDto Empresa { get; set; }
        public List<EquipamentoDTO> Equipamentos { get; set; } = new();
        /// <summary>ProcessoSetorResponse items (salon, sector, processes with their printers), as the Setores API returns them.</summary>
        public List<JObject> ProcessosSetor { get; set; } = new();
    }

    public class Seed
    {
        public List<SeedUsuario> Usuarios { get; set; } = new();
        public List<SeedEmpresa> Empresas { get; set; } = new();

        public static Seed Load(string path) => JsonConvert.DeserializeObject<Seed>(File.ReadAllText(path));
    }
}
