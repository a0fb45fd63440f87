/*
 * Extends the material form's load with two custom filters and a computed column. FillObjectTree
 * removes the custom filter rows from a copy of the filter set and turns them into a list of
 * material ids with one SQL query. It hands that list and the remaining filters to the inherited
 * overload, then writes the fiscal code into each loaded row with one query per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv
{
	/// <summary>
	/// Server side of SelMaterial: its custom filters "Texto" (part of the abbreviation, description or model) and
	/// "apenasMateriaisInteressantes" (materials of the groups the current company is interested in, and of their subgroups),
	/// its custom column "CodigoFiscal" (the code of the material's fiscal classification).
	/// </summary>
	public class SelMaterialSv : FrmMaterialSv
	{
		private const string TEXTO = "Texto", INTERESSANTES = "apenasMateriaisInteressantes", CODIGO_FISCAL = "CodigoFiscal";

		public SelMaterialSv(BrabevexPersistenceBroker pb) : base(pb)
		{
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			// With no custom filters both defaults stay, and the base load gets a null id list, so
			// no id restriction applies.
			string texto = "";
			bool interessantes = false;
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				// The rows are deleted from a copy, so the caller's filter set keeps the custom
				// fields.
				filters = filters.Copy();
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
				{
					// Source wins over Field and PK wins over EK whenever the first of each pair
					// is non-empty.
					string nome = Text(field, "Source").Length > 0 ? Text(field, "Source") : Text(field, "Field");
					string valor = Text(field, "PK").Length > 0 ? Text(field, "PK") : Text(field, "EK");
					if (nome == TEXTO)
						texto = valor.Trim();
					else if (nome == INTERESSANTES)
						interessantes = valor.Length > 0 && "STV1".Contains(valor.Substring(0, 1).ToUpperInvariant());
					else
						continue;
					// Only the two custom rows are deleted, so the inherited load never sees them;
					// every other row is kept by the continue above.
					field.Delete();
				}
			}
			// When either filter is active, the list can be empty if nothing matches, and it is
			// passed as it stands.
			List<int> ids = texto.Length > 0 || interessantes ? Selecionados(texto, interessantes) : null;
			FillObjectTree(ids, objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			PreencherCodigoFiscal(objTree.Tables[brabevexTableName]);
		}

		/// <summary>Ids of the materials whose abbreviation, description or model holds texto and, when asked, of the groups of interest.</summary>
		private List<int> Selecionados(string texto, bool interessantes)
		{
			// An empty @p0 makes the text test true, so with only the interest flag set no text
			// filtering happens; ilike matches @p1 case-insensitively.
			string sql = "select m.autoid from materiais m where (@p0 = '' or m.abreviatura ilike @p1 or m.descricao ilike @p1 or m.modelo ilike @p1)";
			object empresa = 0;
			if (interessantes)
			{
				Empresa corrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				// Without a current company the id 0 is used.
				empresa = corrente == null ? 0 : corrente.AutoId;
				// The recursive query starts from the company's groups of interest and keeps
				// adding every group whose grupopai is already in the set, so every descendant
				// level is included; union drops repeats.
				sql += " and m.grupo in (with recursive g(autoid) as (select grupointeresse from interessesempresagrupomateriais where empresainteressada = @p2" +
					" union select c.autoid from gruposmateriais c join g on c.grupopai = g.autoid) select autoid from g)";
			}
			List<int> ids = new List<int>();
			// Parameters bind in order: @p0 the plain text, @p1 the text wrapped in % for a
			// substring match, @p2 the company, which is passed even when the SQL does not use it.
			foreach (DataRow row in brabevexPb.ExecuteQuery(sql, texto, "%" + texto + "%", empresa).Rows)
				ids.Add(Convert.ToInt32(row[0]));
			return ids;
		}

		private void PreencherCodigoFiscal(DataTable table)
		{
			// The column is added when the base result lacks it, so the assignment below always
			// has a target.
			if (!table.Columns.Contains(CODIGO_FISCAL))
				table.Columns.Add(CODIGO_FISCAL, typeof(string));
			// Deleted rows are skipped because reading their current values throws; rows with no
			// classification keep DBNull.
			foreach (DataRow row in table.Rows)
				if (row.RowState != DataRowState.Deleted && row[Material.ClassificacaoFiscalMaterial_Name] != DBNull.Value)
				{
					DataTable codigo = brabevexPb.ExecuteQuery("select codigofiscal from classificacoesfiscais where autoid = @p0",
						Convert.ToInt32(row[Material.ClassificacaoFiscalMaterial_Name]));
					// A classification id with no matching row yields DBNull rather than an error.
					row[CODIGO_FISCAL] = codigo.Rows.Count > 0 ? codigo.Rows[0][0] : DBNull.Value;
				}
		}
	}
}
