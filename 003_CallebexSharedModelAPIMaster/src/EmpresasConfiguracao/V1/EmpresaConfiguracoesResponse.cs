/*
 * Unpaged list of company settings, serialized as a plain JSON array.
 */
using Callebex.Shared.Base.Paginacao;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Master.EmpresasConfiguracao.V1
{
    public class EmpresaConfiguracoesResponse : List<EmpresaConfiguracaoDto>
    {
		
	}
}
