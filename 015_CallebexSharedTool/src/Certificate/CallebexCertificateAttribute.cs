namespace Callebex.Shared.Tool.Certificate;

/// <summary>
/// Allowed only on methods, at most once per method, and not inherited by overrides.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
public class CallebexCertificateAttribute : Attribute
{
    public CallebexCertificateAttribute(bool required)
    {
        Required = required;
    }

    public bool Required { get; }
}
