/*
 * Declares a single query that returns a list of SetoresEquipamentosResponse.
 */
using Callebex.Impressor.Domain.Model;

namespace Callebex.Impressor.Service.Services.Setores;

public interface ISetoresService
{
    Task<List<SetoresEquipamentosResponse>> GetSetores();
}
