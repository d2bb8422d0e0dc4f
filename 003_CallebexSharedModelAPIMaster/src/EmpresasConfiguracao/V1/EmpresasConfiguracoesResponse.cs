/*
 * Plain list of EmpresasConfiguracoesDto pairs, serialized as a JSON array.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Master.EmpresasConfiguracao.V1
{
    public class EmpresasConfiguracoesResponse : List<EmpresasConfiguracoesDto>
    {
		
	}
}
