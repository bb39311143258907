/*
 * Exposes one MyApplication instance, created once and shared by all callers.
 */
namespace NEGEjecutarAccion.My;

internal static class MyProject
{
	public static MyApplication Application { get; } = new MyApplication();
}
