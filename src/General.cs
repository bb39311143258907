/*
 * Fills a context menu with report entries read from the CfgInforme table for one field
 * configuration. The constructor creates the query helper and an empty table, and CargarInformes
 * runs the select, replaces the stored table and appends one menu item per row.
 */
using Microsoft.VisualBasic;
using System.Data;
using System.Drawing;


namespace NEGEjecutarAccion
{
	public class General
	{
		
		private NEGFichas.General negFichas;
		private string cadenaSQL;
		private System.Data.DataTable dtInformes;
		public General()
		{
			this.negFichas = new NEGFichas.General();
			this.dtInformes = new System.Data.DataTable();
		}
		
		public void CargarInformes(int idCfgCampo, System.Windows.Forms.ContextMenuStrip ContextMenuImprimir)
		{
			this.cadenaSQL = "SELECT NombreInterno, NombreExterno,RutaInforme FROM CfgInforme  WHERE idCfgCampo=" + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(idCfgCampo) + "";
			this.dtInformes = this.negFichas.EjecutarSelect(this.cadenaSQL, NEGGeneral.General.tipoAcceso.SQLServer);
			int i = 0;
			// With no rows this is -1, so the loop adds nothing.
			int ultimaFila = this.dtInformes.Rows.Count - 1;
			for (i = 0; (i <= ultimaFila); i = i + 1) {
				// Column order follows the SELECT: 1 is the item text, 2 the RutaInforme value
				// kept in Tag, 0 the item Name.
				ContextMenuImprimir.Items.Add(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.dtInformes.Rows[i][1]));
				// The item just added is always the last one, since existing items are not cleared
				// and a second call appends the rows again.
				ContextMenuImprimir.Items[ContextMenuImprimir.Items.Count - 1].Tag = this.dtInformes.Rows[i][2];
				ContextMenuImprimir.Items[ContextMenuImprimir.Items.Count - 1].Name = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.dtInformes.Rows[i][0]);
				ContextMenuImprimir.Items[ContextMenuImprimir.Items.Count - 1].Image = new Icon(My.MyProject.Application.Info.DirectoryPath + "\\RECURSOS\\IMG\\Document.ico").ToBitmap();
			}
		}
	}
}
