using System.Drawing;
using System.Windows.Forms;

using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Columna del Contenedor Grid de Brabevex: una cabecera de columna del ListView del grid.
	/// </summary>
	public class BrabevexGridColumn
	{
		public string Text = "";
		public Size Size = new Size(100, 20);
		public HorizontalAlignment Align = HorizontalAlignment.Left;

		/// <summary>
		/// Obtener la cabecera de columna .Net configurada.
		/// </summary>
		public ColumnHeader GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			ColumnHeader column = new ColumnHeader();

			column.Text = Text;
			column.Width = Size.Width;
			column.TextAlign = Align;

			return column;
		}
	}
}
