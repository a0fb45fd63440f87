/*
 * Reuses the signature form's server. Before the funnel tree is filled, the filters are passed to
 * ControleCheckListVenda's CriarAvaliacaoCheckListFormulario with "CV". Afterwards each funnel row
 * gets its development's expected delivery date, read with one query per row.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>Server side of FrmChecklistVendaImobiliaria: the funnel with its appointments and notes (as FrmAssinaturaFormularioSv) and
	/// DataPrevisaoEntrega, the expected delivery date of the funnel's development.</summary>
	public class FrmChecklistVendaImobiliariaSv : FrmAssinaturaFormularioSv
	{
		public FrmChecklistVendaImobiliariaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			// Called before the base fill, which then receives the same filters object.
			new ControleCheckListVenda(brabevexPb).CriarAvaliacaoCheckListFormulario(filters, "CV");
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable tabela = objTree.Tables[brabevexTableName];
			// Added only when missing, since adding a duplicate column name to a DataTable throws.
			if (!tabela.Columns.Contains("DataPrevisaoEntrega"))
				tabela.Columns.Add("DataPrevisaoEntrega", typeof(DateTime));
			foreach (DataRow linha in tabela.Rows)
			{
				DataTable dado = brabevexPb.ExecuteQuery("select e.dataprevisaoentrega from funisvendasempreendimentos f join empreendimentos e " +
					"on e.autoid = f.empreendimento where f.autoid = @p0", linha[BrabevexPersistentObject.AutoId_Name]);
				// A funnel with no matching development finds no row through the inner join, so it
				// gets DBNull instead of failing.
				linha["DataPrevisaoEntrega"] = dado.Rows.Count == 0 ? DBNull.Value : dado.Rows[0][0];
			}
			// Returns every row to the Unchanged state after the extra values are written.
			tabela.AcceptChanges();
		}
	}
}
