namespace Callebex.IOT
{
    /// <summary>
    /// Connection backends accepted by AddCallebexIOT. Any value other than Azure throws.
    /// </summary>
    public enum TipoConexaoIOTEnum
    {
        Azure = 1
    }
}
