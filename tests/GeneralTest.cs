/*
 * Fills a CfgInforme table with three rows through the configured SQLServer connection, then loads
 * reports for 5 and 9 into a menu that already holds one item. The expected menu keeps that item
 * first and then holds only the two rows whose first value is 5, in insertion order, each with its
 * name, text and tag and an image. The 9 call matches no row and adds nothing.
 */
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class GeneralTest
{
	[Fact]
	public void CargarInformesAñadeLosInformesDelCampo()
	{
		ConnectionStringSettings conexion = ConfigurationManager.ConnectionStrings["SQLServer"];
		DbProviderFactory proveedor = DbProviderFactories.GetFactory(conexion.ProviderName);
		File.Delete("informes.db");
		using (DbConnection cn = proveedor.CreateConnection()) {
			cn.ConnectionString = conexion.ConnectionString;
			cn.Open();
			DbCommand cmd = cn.CreateCommand();
			cmd.CommandText = File.ReadAllText("CfgInforme.sql");
			cmd.ExecuteNonQuery();
			cmd.CommandText = "INSERT INTO CfgInforme VALUES (@0, @1, @2, @3)";
			foreach (string fila in new[] { "5 infVentas Ventas ventas.rpt", "7 infStock Stock stock.rpt", "5 infCompras Compras compras.rpt" }) {
				cmd.Parameters.Clear();
				// Each row splits on spaces into four values, bound as @0 to @3, with the
				// parameters cleared per row because the command is reused.
				string[] valores = fila.Split(' ');
				for (int k = 0; k < 4; k++) {
					DbParameter parametro = cmd.CreateParameter();
					parametro.ParameterName = "@" + k;
					parametro.Value = valores[k];
					cmd.Parameters.Add(parametro);
				}
				cmd.ExecuteNonQuery();
			}
		}
		ContextMenuStrip menu = new ContextMenuStrip();
		menu.Items.Add("Imprimir");
		NEGEjecutarAccion.General general = new NEGEjecutarAccion.General();
		general.CargarInformes(5, menu);
		general.CargarInformes(9, menu);

		Assert.Equal(new[] { "|Imprimir||False", "infVentas|Ventas|ventas.rpt|True", "infCompras|Compras|compras.rpt|True" },
			menu.Items.Cast<ToolStripItem>().Select(item => item.Name + "|" + item.Text + "|" + item.Tag + "|" + (item.Image != null)));
	}
}
