/*
 * Holds only NaoInformado (999); the zero default matches no defined member.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Enums.Mov.Impostos
{
	/// <summary>CST do Imposto Seletivo.</summary>
	public enum CstIsEnum
	{
		[Display(Name = "Nao informado")] NaoInformado = 999,
	}
}
