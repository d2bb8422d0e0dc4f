namespace Callebex.Shared.Model.API.Master.EmpresaHorario.V2
{
    /// <summary>
    /// The kind of a company's schedule. No member is named by the code; the stored number is carried as is.
    /// </summary>
    public enum TipoEmpresaHorarioEnum
    {
    }
}
