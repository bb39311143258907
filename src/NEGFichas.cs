/*
 * Runs a SQL query and returns the rows as a DataTable. The connection string is looked up by the
 * access kind's name, and that entry's provider factory creates the connection and adapter.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace NEGFichas
{
	public class General
	{
		public DataTable EjecutarSelect(string cadenaSQL, NEGGeneral.General.tipoAcceso acceso)
		{
			ConnectionStringSettings conexion = ConfigurationManager.ConnectionStrings[acceso.ToString()];
			DbProviderFactory proveedor = DbProviderFactories.GetFactory(conexion.ProviderName);
			DataTable dt = new DataTable();
			using (DbConnection cn = proveedor.CreateConnection()) {
				cn.ConnectionString = conexion.ConnectionString;
				DbDataAdapter da = proveedor.CreateDataAdapter();
				da.SelectCommand = cn.CreateCommand();
				da.SelectCommand.CommandText = cadenaSQL;
				// Fill opens the closed connection itself and closes it afterwards, so no explicit
				// Open is needed.
				da.Fill(dt);
			}
			return dt;
		}
	}
}
