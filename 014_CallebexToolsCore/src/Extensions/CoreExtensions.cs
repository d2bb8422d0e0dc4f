namespace Callebex.Tools.Core.Extensions;

/// <summary>
/// The namespace that the API and licensing models import (011, 029, 030). None of them calls a
/// member of it, so it holds none.
/// </summary>
public static class CoreExtensions
{
}
