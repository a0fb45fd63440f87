/*
 * Serves the document selection screen. Filtrar turns the screen's centre and date-range fields
 * into SQL conditions, queries the matching document ids and hands them, with the remaining
 * filters, to the base fill. FillObjectTree then flags each newly loaded row in the extra column
 * ARLancada, which MountObjectTree adds to the tree. Both SQL builders number their parameters by
 * position in the values list. CancelarDocumento, reached through ProcessOperation, refuses
 * documents with live payments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of SelDocumento: its fields that are no column of the document (result centre of the apportionment, with the
	/// centres beneath it; issue, receipt, forecast and due date ranges, the last two of any instalment) keep the documents that
	/// match them; the other filters go to the base. Operation CancelarDocumentos301 cancels a document that has no payment.
	/// </summary>
	public class SelDocumentoSv : BrabevexDataEntrySv
	{
		private const string AR_LANCADA = "ARLancada";
		/// <summary>
		/// Maps a screen field's base name, without Inicial/Final, to its SQL column. Alias d is
		/// the document and c one of its commitments.
		/// </summary>
		private static readonly Dictionary<string, string> DATAS = new Dictionary<string, string> {
			{ "DataEmissao", "d.dataemissao" }, { "DataRecebimento", "d.datarecebimentodocto" },
			{ "DataPrevisao", "c.dataprevisao" }, { "DataVencimento", "c.datavencimento" } };

		public SelDocumentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Documento")
		{
		}

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			// The column is added only when absent, so mounting twice does not throw on a
			// duplicate column.
			if (!objTree.Tables[brabevexTableName].Columns.Contains(AR_LANCADA))
				objTree.Tables[brabevexTableName].Columns.Add(AR_LANCADA, typeof(bool));
		}

		/// <summary>Filters, then marks in the grid column ARLancada the documents with a result apportionment (pre-entries).</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			DataTable table = objTree.Tables[brabevexTableName];
			// Rows already in the grid are remembered so that only rows the fill adds are queried
			// and flagged.
			List<DataRow> antes = new List<DataRow>();
			foreach (DataRow row in table.Rows)
				antes.Add(row);
			Filtrar(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			if (table.Columns.Contains(AR_LANCADA))
				foreach (DataRow row in table.Rows)
					if (!antes.Contains(row) && row.RowState != DataRowState.Deleted)
					{
						row[AR_LANCADA] = brabevexPb.ExecuteQuery("select 1 from prelancscpapuracao where documentoapuracao = @p0 limit 1",
							Convert.ToInt32(row[BrabevexPersistentObject.AutoId_Name])).Rows.Count > 0;
						// AcceptChanges keeps the computed flag from leaving the row marked as
						// modified.
						row.AcceptChanges();
					}
		}

		private void Filtrar(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			string where = "";
			List<object> valores = new List<object>();
			if (filters != null && filters.Tables.Contains("BrabevexField"))
			{
				// Copy keeps the caller's filter set intact while the handled fields are deleted,
				// so the base never sees them. Select() gives a snapshot, which allows deleting
				// rows during the loop.
				filters = filters.Copy();
				foreach (DataRow field in filters.Tables["BrabevexField"].Select())
				{
					if (field.RowState == DataRowState.Deleted)
						continue;
					// The field name falls back to Source, and the value to PK, then EK.
					string nome = Text(field, "Field").Length > 0 ? Text(field, "Field") : Text(field, "Source");
					string valor = Text(field, "PK").Length > 0 ? Text(field, "PK") : Text(field, "EK");
					if (nome == "CentroResultado")
					{
						field.Delete();
						if (valor.Length == 0)
							continue;
						CentroResultado centro = new CentroResultado(brabevexPb);
						centro.Load(Convert.ToInt32(valor));
						// Matches by prefix of the centre's structure code: "1.2" with % also
						// matches "1.2.3", taking in the centres beneath it. The placeholder @p is
						// Count - 1, the position just added.
						valores.Add(centro.Estrutura + "%");
						where += " and exists (select 1 from prelancscpapuracao pl join centrosresultados cr on cr.autoid = pl.centroapuracao"
							+ " where pl.documentoapuracao = d.autoid and cr.estrutura like @p" + (valores.Count - 1) + ")";
					}
					else if (nome.EndsWith("Inicial") || nome.EndsWith("Final"))
					{
						bool inicial = nome.EndsWith("Inicial");
						string coluna;
						// Strips the 7-letter "Inicial" or the 5-letter "Final", so
						// "DataVencimentoFinal" gives "DataVencimento", i.e. c.datavencimento.
						// Names not in DATAS are left untouched for the base.
						if (!DATAS.TryGetValue(nome.Substring(0, nome.Length - (inicial ? 7 : 5)), out coluna))
							continue;
						field.Delete();
						if (valor.Length == 0)
							continue;
						// The end bound is the next day's midnight with a strict "<", so the whole
						// final day is included; both bounds drop the time of day.
						valores.Add(inicial ? Convert.ToDateTime(valor).Date : Convert.ToDateTime(valor).Date.AddDays(1));
						// Commitment columns are tested through exists. A document matches when
						// any of its instalments falls in the range, and no document appears
						// twice.
						string condicao = coluna + (inicial ? " >= @p" : " < @p") + (valores.Count - 1);
						where += coluna.StartsWith("c.") ? " and exists (select 1 from compromissos c where c.documentocompromisso = d.autoid and "
							+ condicao + ")" : " and " + condicao;
					}
				}
			}
			// With no custom condition, ids stays null and no query runs. With conditions that
			// match nothing, an empty list is passed.
			List<int> ids = where.Length == 0 ? null : new List<int>();
			if (ids != null)
				foreach (DataRow row in brabevexPb.ExecuteQuery("select d.autoid from documentos d where true" + where, valores.ToArray()).Rows)
					ids.Add(Convert.ToInt32(row[0]));
			FillObjectTree(ids, objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName == "CancelarDocumentos301")
				return BrabevexRemoteMethod.MountReturnedSet(CancelarDocumento(
					Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["id"])), brabevexThread);
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>Marks the document cancelled and logs it; refused (InvalidOperationException) when one of its instalments has a payment.</summary>
		public bool CancelarDocumento(int id)
		{
			Documento documento = new Documento(brabevexPb);
			documento.Load(id);
			// An already cancelled document returns true without writing a second history entry.
			if (documento.Cancelado)
				return true;
			// Payments whose cancelled flag is null count as live. One live payment on any
			// instalment refuses the cancellation.
			if (Convert.ToInt32(brabevexPb.ExecuteQuery("select count(*) from pagamentos p join compromissos c on c.autoid = p.compromissopagamento"
				+ " where c.documentocompromisso = @p0 and coalesce(p.cancelado, false) = false", id).Rows[0][0]) > 0)
				throw new InvalidOperationException("O documento " + documento.NumeroDocumento + " tem pagamentos e não pode ser cancelado.");
			documento.Cancelado = true;
			documento.Update();
			HistoricoDocumento.RegistrarOcorrencia(documento, "Documento cancelado.", brabevexPb);
			return true;
		}
	}
}
