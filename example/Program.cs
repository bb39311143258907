/*
 * Builds a context menu of reports for the number in the first argument, then prints each item's
 * name, text, tag and image presence.
 */
using System;
using System.Windows.Forms;

static class Program
{
	static void Main(string[] args)
	{
		ContextMenuStrip menu = new ContextMenuStrip();
		new NEGEjecutarAccion.General().CargarInformes(int.Parse(args[0]), menu);
		foreach (ToolStripItem item in menu.Items) {
			Console.WriteLine(item.Name + "\t" + item.Text + "\t" + item.Tag + "\timagen: " + (item.Image != null));
		}
	}
}
