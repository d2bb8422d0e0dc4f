/*
 * Marks an origin as either TipoOperacao (0, which is also the default) or Manual (1).
 */
namespace Callebex.Shared.Base.Enums.Operacao
{
	public enum CondicaoOrigemEnum
	{
		TipoOperacao = 0,
		Manual = 1,
	}
}
