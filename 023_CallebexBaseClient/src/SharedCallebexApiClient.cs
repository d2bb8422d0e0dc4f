namespace Callebex.Shared.Client
{
	/// <summary>
	/// The name under which the generated clients know CallebexApiClient.
	/// </summary>
	public class CallebexApiClient : Callebex.Base.Client.CallebexApiClient
	{
	}
}
