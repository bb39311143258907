/*
 * Access kinds, whose names double as connection-string keys in configuration.
 */
namespace NEGGeneral
{
	public class General
	{
		public enum tipoAcceso
		{
			SQLServer
		}
	}
}
