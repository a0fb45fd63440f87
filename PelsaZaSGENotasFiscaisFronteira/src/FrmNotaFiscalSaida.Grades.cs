/*
 * Routes the events of five grids (points of passage, vehicles, cargo insurance, referenced
 * processes and drawback processes) to shared helpers that take the grid component as a parameter.
 * Click handlers pass a static step method to Grade, and the column, fill and row handlers go to
 * MontarColunas, Preencher and MontarLinha. Each helper makes the grid's Pre, main and Pos calls
 * in that order, feeding values from the Pre call into the main call. Any exception goes to
 * Mostrar and is not rethrown, so the calls after the failing one are skipped and ref arguments
 * keep whatever value they held when it failed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds;
using Brabevex.Event;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>The handlers of the transport (CT-e), processes and drawback grids, which no piece holds: each runs the grid's Pre/main/Pos steps.</summary>
	public partial class FrmNotaFiscalSaida
	{
		/// <summary>
		/// Every grid gets the same eight one-line forwarders, differing only in the component
		/// passed, so wiring another grid means repeating this block with its own component.
		/// </summary>
		public void dgPontosPassagem_New_Click(object sender, EventArgs e) { Grade(componDgPontosPassagem, Novo); }
		public void dgPontosPassagem_Edit_Click(object sender, EventArgs e) { Grade(componDgPontosPassagem, Editar); }
		public void dgPontosPassagem_Delete_Click(object sender, EventArgs e) { Grade(componDgPontosPassagem, Excluir); }
		public void dgPontosPassagem_Expand_Click(object sender, EventArgs e) { Grade(componDgPontosPassagem, Expandir); }
		public void dgPontosPassagem_Undo_Click(object sender, EventArgs e) { Grade(componDgPontosPassagem, Desfazer); }
		/// <summary>
		/// hasAppCols is passed by ref straight through to the grid's MountColumns, so any value it
		/// sets there reaches the caller.
		/// </summary>
		public void dgPontosPassagem_MountColumns(ref bool hasAppCols) { MontarColunas(componDgPontosPassagem, ref hasAppCols); }
		public void dgPontosPassagem_Fill(bool refreshing, ref bool hasModifiedRows) { Preencher(componDgPontosPassagem, refreshing, ref hasModifiedRows); }
		public ListViewItem dgPontosPassagem_MountRow(DataRow objRow, int rowIndex, ref bool modified) { return MontarLinha(componDgPontosPassagem, objRow, rowIndex, ref modified); }

		public void dgVeiculos_New_Click(object sender, EventArgs e) { Grade(componDgVeiculos, Novo); }
		public void dgVeiculos_Edit_Click(object sender, EventArgs e) { Grade(componDgVeiculos, Editar); }
		public void dgVeiculos_Delete_Click(object sender, EventArgs e) { Grade(componDgVeiculos, Excluir); }
		public void dgVeiculos_Expand_Click(object sender, EventArgs e) { Grade(componDgVeiculos, Expandir); }
		public void dgVeiculos_Undo_Click(object sender, EventArgs e) { Grade(componDgVeiculos, Desfazer); }
		public void dgVeiculos_MountColumns(ref bool hasAppCols) { MontarColunas(componDgVeiculos, ref hasAppCols); }
		public void dgVeiculos_Fill(bool refreshing, ref bool hasModifiedRows) { Preencher(componDgVeiculos, refreshing, ref hasModifiedRows); }
		public ListViewItem dgVeiculos_MountRow(DataRow objRow, int rowIndex, ref bool modified) { return MontarLinha(componDgVeiculos, objRow, rowIndex, ref modified); }

		public void dgSegurosCarga_New_Click(object sender, EventArgs e) { Grade(componDgSegurosCarga, Novo); }
		public void dgSegurosCarga_Edit_Click(object sender, EventArgs e) { Grade(componDgSegurosCarga, Editar); }
		public void dgSegurosCarga_Delete_Click(object sender, EventArgs e) { Grade(componDgSegurosCarga, Excluir); }
		public void dgSegurosCarga_Expand_Click(object sender, EventArgs e) { Grade(componDgSegurosCarga, Expandir); }
		public void dgSegurosCarga_Undo_Click(object sender, EventArgs e) { Grade(componDgSegurosCarga, Desfazer); }
		public void dgSegurosCarga_MountColumns(ref bool hasAppCols) { MontarColunas(componDgSegurosCarga, ref hasAppCols); }
		public void dgSegurosCarga_Fill(bool refreshing, ref bool hasModifiedRows) { Preencher(componDgSegurosCarga, refreshing, ref hasModifiedRows); }
		public ListViewItem dgSegurosCarga_MountRow(DataRow objRow, int rowIndex, ref bool modified) { return MontarLinha(componDgSegurosCarga, objRow, rowIndex, ref modified); }

		public void dgProcessosReferenciados_New_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciados, Novo); }
		public void dgProcessosReferenciados_Edit_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciados, Editar); }
		public void dgProcessosReferenciados_Delete_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciados, Excluir); }
		public void dgProcessosReferenciados_Expand_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciados, Expandir); }
		public void dgProcessosReferenciados_Undo_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciados, Desfazer); }
		public void dgProcessosReferenciados_MountColumns(ref bool hasAppCols) { MontarColunas(componDgProcessosReferenciados, ref hasAppCols); }
		public void dgProcessosReferenciados_Fill(bool refreshing, ref bool hasModifiedRows) { Preencher(componDgProcessosReferenciados, refreshing, ref hasModifiedRows); }
		public ListViewItem dgProcessosReferenciados_MountRow(DataRow objRow, int rowIndex, ref bool modified) { return MontarLinha(componDgProcessosReferenciados, objRow, rowIndex, ref modified); }

		public void dgProcessosReferenciadosDrawback_New_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciadosDrawback, Novo); }
		public void dgProcessosReferenciadosDrawback_Edit_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciadosDrawback, Editar); }
		public void dgProcessosReferenciadosDrawback_Delete_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciadosDrawback, Excluir); }
		public void dgProcessosReferenciadosDrawback_Expand_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciadosDrawback, Expandir); }
		public void dgProcessosReferenciadosDrawback_Undo_Click(object sender, EventArgs e) { Grade(componDgProcessosReferenciadosDrawback, Desfazer); }
		public void dgProcessosReferenciadosDrawback_MountColumns(ref bool hasAppCols) { MontarColunas(componDgProcessosReferenciadosDrawback, ref hasAppCols); }
		public void dgProcessosReferenciadosDrawback_Fill(bool refreshing, ref bool hasModifiedRows) { Preencher(componDgProcessosReferenciadosDrawback, refreshing, ref hasModifiedRows); }
		public ListViewItem dgProcessosReferenciadosDrawback_MountRow(DataRow objRow, int rowIndex, ref bool modified) { return MontarLinha(componDgProcessosReferenciadosDrawback, objRow, rowIndex, ref modified); }

		/// <summary>
		/// passo is one of the static step methods below. The try here keeps a failing step from
		/// escaping the click event, but it stops that step's remaining calls.
		/// </summary>
		private void Grade(BrabevexGrid grade, Action<BrabevexGrid> passo)
		{
			try
			{
				passo(grade);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		/// <summary>
		/// The steps are static because they touch only the grid passed in. A throw in a Pre call
		/// skips both the main and Pos calls.
		/// </summary>
		private static void Novo(BrabevexGrid g) { g.CreateNewObjectPre(); g.CreateNewObject(); g.CreateNewObjectPos(); }
		private static void Editar(BrabevexGrid g) { g.EditObjectPre(); g.EditObject(); g.EditObjectPos(); }
		/// <summary>
		/// DeleteObject's result is handed to DeleteObjectPos, so the Pos call always runs after
		/// the delete and gets its outcome.
		/// </summary>
		private static void Excluir(BrabevexGrid g) { g.DeleteObjectPre(); g.DeleteObjectPos(g.DeleteObject()); }
		private static void Expandir(BrabevexGrid g) { g.ExpandObjectPre(); g.ExpandObject(); g.ExpandObjectPos(); }
		/// <summary>
		/// Undo follows the same shape as delete, passing UndoObjectEvent's result into the Pos
		/// call.
		/// </summary>
		private static void Desfazer(BrabevexGrid g) { g.UndoObjectEventPre(); g.UndoObjectEventPos(g.UndoObjectEvent()); }

		private void MontarColunas(BrabevexGrid g, ref bool hasAppCols)
		{
			try
			{
				g.MountColumnsPre();
				g.MountColumns(ref hasAppCols);
				g.MountColumnsPos();
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		private void Preencher(BrabevexGrid g, bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				// cor is set only by FillPre through its out parameter and then passed to Fill, so
				// FillPre must run first.
				Color cor;
				g.FillPre(refreshing, out cor);
				g.Fill(refreshing, cor, ref hasModifiedRows);
				// FillPos gets only the refreshing flag, not the colour or the modified-rows
				// result.
				g.FillPos(refreshing);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
		}

		private ListViewItem MontarLinha(BrabevexGrid g, DataRow objRow, int rowIndex, ref bool modified)
		{
			// item starts as null, so when any of the three calls throws, the method returns null
			// rather than a partly built row.
			ListViewItem item = null;
			try
			{
				TELOSOBJECT_EVENT_TYPE evento;
				Brabevex.Collections.BrabevexHashTable valores;
				// MountRowPre produces evento and valores for MountRow and may update modified,
				// which goes back to the caller by ref.
				g.MountRowPre(objRow, out evento, out valores, ref modified);
				item = g.MountRow(objRow, evento, valores, rowIndex);
				// MountRowPos receives the item that MountRow built and is skipped when MountRow
				// throws.
				g.MountRowPos(item);
			}
			catch (Exception ex)
			{
				Mostrar(ex);
			}
			return item;
		}
	}
}
