/*
 * Lists sales funnels through the generic form, filtered by contact data the generic filter cannot
 * reach. FillObjectTree moves the screen's own fields out of a copy of the filters into a
 * dictionary. FunisPorFaseVisita then turns the phase and visit-period fields into a list of
 * matching ids and removes them from that dictionary. The base fill loads the funnels, and one
 * query fetches name, phones, document and e-mail for the loaded ids. Atende and that id list
 * decide which rows stay, and when any own filter is set, paging is done here instead of by the
 * base fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Brabevex.Collections;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of SelFunilVendaEmpreendimento: the funnels (generic form) with the interested person's data the screen
	/// searches and lists besides the funnel's own: Nome, Telefone, CNP, Email (the funnel's own, else the prospect's, else a proponent's; Telefone is
	/// searched in any of their phones), and
	/// FunilSemCorretor (funnels with no broker).
	/// </summary>
	public class SelFunilVendaEmpreendimentoSv : BrabevexDataEntrySv
	{
		/// <summary>
		/// Screen fields handled here rather than by the generic filter; a field not listed passes
		/// through to the base fill untouched.
		/// </summary>
		private static readonly string[] CAMPOS = { "Nome", "Telefone", "CNP", "Email", "FunilSemCorretor", "FaseFormulario", "EstiloFiltroFase",
			"DataInicialAgendamentoVisita", "DataFinalAgendamentoVisita", "Repique", "SomenteIntegracaoPedente", "EmpresaFunil" };
		/// <summary>Filters of the screen this server cannot apply (no part tells what they select): refused when set, not ignored. The funnel's own
		/// fields (AcompanhanteInteressado, VinculoAcompanhante, Repique when ticked) are left to the generic filter.</summary>
		private static readonly string[] SEM_REGRA = { "SomenteIntegracaoPedente", "EmpresaFunil" };

		public SelFunilVendaEmpreendimentoSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento") { }

		protected SelFunilVendaEmpreendimentoSv(Brabevex.Server.EventHandlers.BrabevexContainerCInfo info, BrabevexPersistenceBroker pb) : base(info, pb)
		{
			BrabevexSetTypeDef(BrabevexTypeDef.Of(typeof(PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento)));
		}

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			// Own-filter values by field name; only non-empty values are stored, so Atende and
			// FunisPorFaseVisita never see an empty one.
			Dictionary<string, string> pessoa = new Dictionary<string, string>();
			// Works on a copy so the deletions below leave the caller's filter set as it was.
			DataSet doFunil = filters == null ? null : filters.Copy();
			if (doFunil != null && doFunil.Tables.Contains("BrabevexField"))
				foreach (DataRow campo in doFunil.Tables["BrabevexField"].Select())
				{
					// The field name comes from Source when that column exists and is filled, else
					// from Field.
					string nome = Convert.ToString(campo.Table.Columns.Contains("Source") ? campo["Source"] : "");
					if (nome.Length == 0)
						nome = Convert.ToString(campo["Field"]);
					if (Array.IndexOf(CAMPOS, nome) < 0)
						continue;
					string valor = Convert.ToString(campo.Table.Columns.Contains("PK") ? campo["PK"] : "").Trim();
					// A value counts as ticked unless it starts with F, N or 0, case-insensitive:
					// "S" or "1" is ticked, "N" is not, and an empty value never is.
					bool marcado = valor.Length > 0 && !"FN0".Contains(valor.Substring(0, 1).ToUpperInvariant());
					// A ticked Repique stays in the filter set for the generic filter; an unticked
					// one falls through, is stored and is removed below.
					if (nome == "Repique" && marcado)
						continue;
					// Refused only when ticked, raising message 8 with the field's name and
					// throwing; an unticked one is just removed.
					if (Array.IndexOf(SEM_REGRA, nome) >= 0 && marcado)
					{
						brabevexThread.Exception.Raise("c-FunilVendasSv", 8, nome);
						throw new ArgumentException(brabevexThread.Exception.FullDescription);
					}
					if (valor.Length > 0 && Array.IndexOf(SEM_REGRA, nome) < 0)
						pessoa[nome] = valor;
					// Removed from the filter set whatever its value, so the base fill never
					// filters on it.
					campo.Delete();
				}
			// Must run before proprios is computed: it removes the phase and visit keys from
			// pessoa, so only the keys Atende tests (plus an unticked Repique, which Atende
			// ignores) count there.
			List<int> porFaseVisita = FunisPorFaseVisita(pessoa);
			bool proprios = pessoa.Count > 0 || porFaseVisita != null;
			// With own filters the base fill gets topLimit and bookmark 0 and the page is cut
			// below after filtering; paging before the filter would leave pages short of rows.
			base.FillObjectTree(objTree, doFunil, sorts, editMode, proprios ? (short)0 : topLimit, useLike, proprios ? (short)0 : bookmark, types, ref customPar);
			DataTable tabela = objTree.Tables[brabevexTableName];
			// Added when the entity table lacks them, so the columns exist even when no row comes
			// back.
			foreach (string coluna in new string[] { "Nome", "Telefone", "CNP", "Email" })
				if (!tabela.Columns.Contains(coluna))
					tabela.Columns.Add(coluna, typeof(string));
			if (tabela.Rows.Count == 0)
				return;
			List<int> ids = new List<int>();
			foreach (DataRow linha in tabela.Rows)
				ids.Add(Convert.ToInt32(linha[BrabevexPersistentObject.AutoId_Name]));
			// One row per loaded funnel: each value takes the funnel's own field, else the
			// prospect's, else that of the proponent with the lowest proponent id (lateral join,
			// limit 1), with nullif skipping empty strings. telefones joins all eight phones with
			// '|' for Atende; concat_ws leaves out nulls.
			DataTable dados = brabevexPb.ExecuteQuery("select f.autoid, f.corretor, coalesce(nullif(f.nome, ''), nullif(p.nome, ''), pe.nome) as nome, " +
				"coalesce(nullif(f.telefonecelular, ''), nullif(f.telefonecelularalternativo, ''), nullif(f.telefonecomercial, ''), nullif(f.telefoneresidencial, ''), " +
				"nullif(p.telefonecelular, ''), nullif(p.telefonecomercial, ''), nullif(p.telefoneresidencial, ''), pe.telefonemovel1) as telefone, " +
				"concat_ws('|', f.telefonecelular, f.telefonecelularalternativo, f.telefonecomercial, f.telefoneresidencial, p.telefonecelular, p.telefonecomercial, " +
				"p.telefoneresidencial, pe.telefonemovel1) as telefones, " +
				"coalesce(nullif(f.cnp, ''), nullif(p.cnp, ''), pe.cnp) as cnp, coalesce(nullif(f.email, ''), nullif(p.email, ''), pe.email) as email from funisvendasempreendimentos f left join prospeccoes p on p.autoid = f.prospeccaofunil " +
				"left join lateral (select x.nome, x.cnp, x.email, x.telefonemovel1 from proponentesfunisvendas pf join pessoas x on x.autoid = pf.pessoaproponente " +
				"where pf.funilvendaproponente = f.autoid order by pf.autoid limit 1) pe on true where f.autoid = any(@p0)", ids.ToArray());
			// Keyed on autoid so each grid row finds its data with Rows.Find.
			dados.PrimaryKey = new DataColumn[] { dados.Columns["autoid"] };
			int mantidas = 0;
			// Select() takes a snapshot, so rows can be deleted while looping.
			foreach (DataRow linha in tabela.Select())
			{
				DataRow dado = dados.Rows.Find(linha[BrabevexPersistentObject.AutoId_Name]);
				// A row goes when it has no data row, fails an own filter, or is outside the
				// phase/visit id list when that list exists.
				if (dado == null || (proprios && !Atende(dado, pessoa)) || (porFaseVisita != null && !porFaseVisita.Contains(Convert.ToInt32(dado["autoid"]))))
				{
					linha.Delete();
					continue;
				}
				// Counts only rows that passed the filters, so paging covers the filtered result.
				// With bookmark 20 and topLimit 10, passed rows 1–20 are deleted, 21–30 kept and
				// 31 onward deleted; topLimit 0 keeps everything after the bookmark.
				mantidas++;
				if (proprios && (mantidas <= bookmark || (topLimit > 0 && mantidas > topLimit + bookmark)))
				{
					linha.Delete();
					continue;
				}
				linha["Nome"] = dado["nome"];
				linha["Telefone"] = dado["telefone"];
				linha["CNP"] = dado["cnp"];
				linha["Email"] = dado["email"];
			}
			// Commits the deletions so deleted rows leave the table, and marks the filled columns
			// unchanged.
			tabela.AcceptChanges();
		}

		/// <summary>
		/// Funnels in phase FaseFormulario (EstiloFiltroFase AN Anterior: an earlier one, AT Atual: that one, AM Ambos: either; a funnel with none is at the first) and with a visit ("VS") scheduled
		/// in the period typed; null when neither is typed.
		/// </summary>
		private List<int> FunisPorFaseVisita(Dictionary<string, string> filtros)
		{
			// Query parameters in order; each SQL fragment names its own value by its index as
			// @pN.
			List<object> valores = new List<object>();
			string sql = "";
			string fase, estilo, inicio, fim;
			if (filtros.TryGetValue("FaseFormulario", out fase))
			{
				filtros.TryGetValue("EstiloFiltroFase", out estilo);
				// AN gives <, AM gives <=, a style starting with P gives >, and AT, any other
				// style or none gives =.
				string op = estilo == null ? "=" : estilo.StartsWith("AN", StringComparison.OrdinalIgnoreCase) ? "<" : estilo.StartsWith("AM", StringComparison.OrdinalIgnoreCase) ? "<=" : estilo.StartsWith("P", StringComparison.OrdinalIgnoreCase) ? ">" : "=";
				valores.Add(fase);
				// A funnel with no current phase is compared as if at the lowest sequence of all
				// phases, and the typed code stands for the lowest sequence among phases with that
				// code. For a code at sequence 3, AN keeps funnels at 1 or 2.
				sql += " and coalesce(fa.sequencial, (select min(sequencial) from fasesfunisvendas)) " + op + " (select min(sequencial) from fasesfunisvendas where codigo = @p" + (valores.Count - 1) + ")";
			}
			bool temInicio = filtros.TryGetValue("DataInicialAgendamentoVisita", out inicio), temFim = filtros.TryGetValue("DataFinalAgendamentoVisita", out fim);
			if (temInicio || temFim)
			{
				// A missing start or end becomes a far-off bound, so one typed date is enough;
				// values go through Convert.ToDateTime and lose their time of day.
				valores.Add(temInicio ? Convert.ToDateTime(inicio).Date : new DateTime(1900, 1, 1));
				// The end bound is the day after the final date and is exclusive, so bookings at
				// any hour of the final day count.
				valores.Add(temFim ? Convert.ToDateTime(fim).Date.AddDays(1) : new DateTime(9000, 1, 1));
				sql += " and exists (select 1 from agendamentosvendasatendimentos a where a.funilvenda = f.autoid and a.tipoagendamento = 'VS' and a.dataagendamento >= @p" +
					(valores.Count - 2) + " and a.dataagendamento < @p" + (valores.Count - 1) + ")";
			}
			// Removed even when not typed, so proprios and Atende in the caller never see these
			// keys.
			foreach (string chave in new string[] { "FaseFormulario", "EstiloFiltroFase", "DataInicialAgendamentoVisita", "DataFinalAgendamentoVisita" })
				filtros.Remove(chave);
			// Null, unlike an empty list, tells the caller that no phase or visit filter applies.
			if (sql.Length == 0)
				return null;
			List<int> ids = new List<int>();
			// "where true" lets every fragment start with "and".
			foreach (DataRow linha in brabevexPb.ExecuteQuery("select f.autoid from funisvendasempreendimentos f left join fasesfunisvendas fa on fa.autoid = f.faseatualfunil where true" + sql,
				valores.ToArray()).Rows)
				ids.Add(Convert.ToInt32(linha[0]));
			return ids;
		}

		/// <summary>
		/// True when the data row meets every own filter in pessoa; keys with no case, such as
		/// Repique, are ignored.
		/// </summary>
		private static bool Atende(DataRow dado, Dictionary<string, string> pessoa)
		{
			foreach (KeyValuePair<string, string> filtro in pessoa)
				switch (filtro.Key)
				{
					case "Nome":
					case "Email":
						// Case-insensitive substring match with '%' trimmed from both ends, so
						// "%silva%" matches "Ana Silva".
						if (Convert.ToString(dado[filtro.Key.ToLowerInvariant()]).IndexOf(filtro.Value.Trim('%'), StringComparison.OrdinalIgnoreCase) < 0)
							return false;
						break;
					case "Telefone":
					case "CNP":
						// Only digits are compared, so punctuation on either side is ignored, and
						// a value with no digits filters nothing.
						string digitos = Regex.Replace(filtro.Value, "[^0-9]", "");
						// Telefone matches when any of the '|'-separated phones contains the
						// digits, while CNP checks the one chosen document. "(11) 9999-0000" gives
						// 1199990000, which a stored "11 99990000" contains.
						if (digitos.Length > 0 && !Array.Exists(Convert.ToString(dado[filtro.Key == "Telefone" ? "telefones" : "cnp"]).Split('|'),
							valor => Regex.Replace(valor, "[^0-9]", "").IndexOf(digitos) >= 0))
							return false;
						break;
					case "FunilSemCorretor":
						// Only a value starting with S, T, V or 1 limits the list to funnels with
						// no broker; any other value lets all through.
						if ("STV1".Contains(filtro.Value.Substring(0, 1).ToUpperInvariant()) && dado["corretor"] != DBNull.Value)
							return false;
						break;
				}
			return true;
		}
	}
}
