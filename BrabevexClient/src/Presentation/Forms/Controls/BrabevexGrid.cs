using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;

namespace Brabevex.Client.Presentation.Forms.Controls
{
	/// <summary>
	/// Contenedor Grid de Brabevex.
	/// </summary>
	public class BrabevexGrid : BrabevexContainer
	{
		/// <summary>
		/// Ancho de la Cabecera de Filas.
		/// </summary>
		public int RowHeaderWidth = 100;

		/// <summary>
		/// Crear una instancia de la clase visualizadora de un Contenedor Grid de Brabevex.
		/// </summary>
		/// <param name="thread">Hilo de ejecución que invoca la creación de la clase visualizadora del Contenedor Grid.</param>
		public BrabevexGrid(BrabevexThreadContext thread) : base(thread)
		{
			// Identifies this wrapper as a grid for callers that switch on brabevexType.
			brabevexType = BRABEVEX_CTRL_TYPE.GRID;
		}

		/// <summary>
		/// Obtener la instancia del Contenedor Grid .Net configurado.
		/// </summary>
		/// <param name="tabIndex">Índice de tabulación que tendrá el Contenedor de Grid en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		/// <returns>Retorna la instancia del control Net configurado para el Brabevex.</returns>
		public override Control GetNetControl(ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			// The grid is shown as a ListView in Details view, not as a data grid control.
			ListView grid;

			grid = new ListView();

			// Configures the list view, including its columns, before returning it.
			ConfigureNetControl(grid, ref tabIndex, formType, formTip, formImages, handlers);

			return grid;
		}

		/// <summary>
		/// Configurar el Contenedor Grid .Net de acuerdo a las características del Brabevex.
		/// </summary>
		/// <param name="control">Contenedor Grid .Net a configurar.</param>
		/// <param name="tabIndex">Índice de tabulación que tendrá el Contenedor de Grid en el formulario; por referencia, debido a que se utiliza para
		/// calcular los índices de los siguientes controles.</param>
		/// <param name="formType">Tipo/Modo de formulario para el cual se debe configurar el control (diseño, ejecución, inspección, etc.).</param>
		/// <param name="formTip">Descripciones (Tips) que serán desplegadas en forma flotante sobre los controles al posicionar el Mouse sobre ellos.</param>
		/// <param name="formImages">Imágenes utilizadas por los controles del formulario.</param>
		/// <param name="handlers">Manejadores de eventos que se asignarán a los controles para permitirles implementar sus funcionalidades mediante
		/// la sobrescritura de dichos métodes (delegados).</param>
		protected internal void ConfigureNetControl(ListView control, ref int tabIndex, int formType, ToolTip formTip, ImageList formImages, BrabevexHashTable handlers)
		{
			ColumnHeader column;
			int	totalWidth = 0;
			// The columns get a throwaway tab index, so they never advance the form's running
			// counter in tabIndex.
			int   dummyIndex = -1;

			// The base runs first, so control.Width below already holds the stored width that the
			// filler column depends on.
			base.ConfigureNetControl(control, ref tabIndex, formType, formTip, formImages, handlers);

			// Columna Cabecera de filas
			column = new ColumnHeader();
			column.TextAlign = HorizontalAlignment.Left;
			column.Text = "";
			// A leading column of RowHeaderWidth pixels acts as a row header; it is counted in totalWidth
			// right away, as the line below shows.
			column.Width = RowHeaderWidth;
			control.Columns.Add(column);
			totalWidth += RowHeaderWidth;

			// Columnas del Grid
			foreach(BrabevexGridColumn gridColumn in Controls)
			{
				// Every child in Controls is cast to BrabevexGridColumn, so a child of any other
				// type throws InvalidCastException.
				column = gridColumn.GetNetControl(ref dummyIndex, formType, formTip, formImages, handlers);
				control.Columns.Add(column);
				// Adds the stored width of the column definition, not the width of the
				// ColumnHeader that was produced.
				totalWidth += gridColumn.Size.Width;
				column = null;
			}
			// Columna Calculada de relleno 
			if (totalWidth < control.Width)
			{
				column = new ColumnHeader();
				column.TextAlign = HorizontalAlignment.Left;
				column.Text = "";
				// Example: a width of 400 with a row header of 20 and columns of 150 and 100 gives 400 - (20 + 150 + 100)
				// = 130 for the filler.
				column.Width = control.Width - totalWidth;
				control.Columns.Add(column);
				column = null;
			}

			control.BackColor = Color.White;
			// Details view is required for the column headers to be shown at all.
			control.View = View.Details;
			control.Sorting = SortOrder.None;

			// Users can drag columns into a new order, which may move the header and filler
			// columns as well.
			control.AllowColumnReorder = true;
			control.FullRowSelect = true;
			control.AutoArrange = false;
			control.LabelWrap = false;
		}

		/// <summary>
		/// Interpreta una fila de configuración de un control Brabevex, de un objeto del Repositorio Maestro de Objetos,
		/// para asignar dicha configuración a los atributos y propiedades del control.
		/// </summary>
		/// <param name="ctrlRow">Fila con la configuración del control.</param>
		/// <param name="objSet">Conjunto de datos con las configuraciones del objeto.</param>
		protected internal override void UnMarshall(DataRow ctrlRow, DataSet objSet)
		{
			base.UnMarshall(ctrlRow, objSet);

			// Convert.ToInt32 throws if the RowHeaderWidth column is missing or cannot be
			// converted, and DBNull throws InvalidCastException. The value read here sets the
			// width of the row header column above.
			RowHeaderWidth = Convert.ToInt32(ctrlRow["RowHeaderWidth"]);
		}
	}
}
