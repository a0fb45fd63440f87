/*
 * Lists sales funnels through the generic form, filtered and enriched with the sale behind each
 * funnel. FillObjectTree moves the sale fields out of a copy of the filters and turns them into
 * SQL conditions, whose values Parametro numbers from @p1. After the base fill loads funnels, one
 * query runs for the loaded ids with those conditions appended, and a funnel the query does not
 * return is dropped. With any sale condition, paging is done here after filtering. Each remaining
 * row gets the client's name, the sold unit as a loaded entity with its type row, and the contract
 * date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	/// <summary>
	/// Server side of SelPesquisaPosVenda: the funnels (generic form) with their sale's data, searched and listed besides the
	/// funnel's own: Cliente (the proposal's client), Unidade (the unit sold, shown in place of the funnel's own unit, with its type row), ContratoData, FaseFormulario (the current phase's
	/// code; with PesquisarFaseAtualPosteriores, that phase or a later one), SomenteFaseCredito (a credit phase); columns NomeCliente, Unidade, ContratoData.
	/// </summary>
	public class SelPesquisaPosVendaSv : BrabevexDataEntrySv
	{
		/// <summary>The phases of the credit funnel (as 053's GeradorRelatorioFunilCreditos reads them).</summary>
		private static readonly string[] FASES_CREDITO = { "FG", "AAF", "AF", "PC", "CE", "LF", "AM", "AS", "PF", "PD" };
		/// <summary>
		/// Fields taken out of the generic filter and applied here; others pass through to the base
		/// fill.
		/// </summary>
		private static readonly string[] CAMPOS = { "Cliente", "Unidade", "ContratoData", "FaseFormulario", "PesquisarFaseAtualPosteriores", "SomenteFaseCredito" };

		public SelPesquisaPosVendaSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento") { }

		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit,
			bool useLike, short bookmark, BrabevexHashTable types, ref object customPar)
		{
			Dictionary<string, object> venda = new Dictionary<string, object>();
			DataSet doFunil = filters == null ? null : filters.Copy();
			if (doFunil != null && doFunil.Tables.Contains("BrabevexField"))
				foreach (DataRow campo in doFunil.Tables["BrabevexField"].Select())
				{
					string nome = Convert.ToString(campo.Table.Columns.Contains("Source") ? campo["Source"] : "");
					if (nome.Length == 0)
						nome = Convert.ToString(campo["Field"]);
					if (Array.IndexOf(CAMPOS, nome) < 0)
						continue;
					// Kept only when its text is non-blank; the field leaves the filter set either
					// way.
					object valor = campo.Table.Columns.Contains("PK") ? campo["PK"] : null;
					if (valor != null && valor != DBNull.Value && Convert.ToString(valor).Trim().Length > 0)
						venda[nome] = valor;
					campo.Delete();
				}
			List<object> valores = new List<object>();
			string condicao = "";
			if (venda.ContainsKey("Cliente"))
				condicao += " and pv.clienteproposta = " + Parametro(valores, Convert.ToInt32(venda["Cliente"]));
			if (venda.ContainsKey("Unidade"))
				condicao += " and pv.unidadevendida = " + Parametro(valores, Convert.ToInt32(venda["Unidade"]));
			if (venda.ContainsKey("ContratoData"))
				condicao += " and pv.contratodata::date = " + Parametro(valores, Convert.ToDateTime(venda["ContratoData"]).Date);
			// With the tick, the current phase's sequence must reach the lowest sequence of the
			// typed code; without it, the current phase must carry that code.
			if (venda.ContainsKey("FaseFormulario"))
				condicao += (Sim(venda, "PesquisarFaseAtualPosteriores") ? " and fa.sequencial >= (select min(sequencial) from fasesfunisvendas where codigo = "
					: " and fa.autoid in (select autoid from fasesfunisvendas where codigo = ") + Parametro(valores, Convert.ToString(venda["FaseFormulario"]).Trim()) + ")";
			// The whole phase list goes as one array parameter, compared with any().
			if (Sim(venda, "SomenteFaseCredito"))
				condicao += " and fa.codigo = any(" + Parametro(valores, FASES_CREDITO) + ")";
			// Only a condition turns on local paging; a PesquisarFaseAtualPosteriores tick without
			// FaseFormulario adds none.
			bool proprios = condicao.Length > 0;
			// With conditions the base fill gets no limit or bookmark, because rows the query
			// drops would otherwise leave pages short.
			base.FillObjectTree(objTree, doFunil, sorts, editMode, proprios ? (short)0 : topLimit, useLike, proprios ? (short)0 : bookmark, types, ref customPar);
			DataTable tabela = objTree.Tables[brabevexTableName];
			foreach (string coluna in new string[] { "NomeCliente", "Unidade" })
				if (!tabela.Columns.Contains(coluna))
					tabela.Columns.Add(coluna, typeof(string));
			if (!tabela.Columns.Contains("ContratoData"))
				tabela.Columns.Add("ContratoData", typeof(DateTime));
			if (tabela.Rows.Count == 0)
				return;
			List<int> ids = new List<int>();
			foreach (DataRow linha in tabela.Rows)
				ids.Add(Convert.ToInt32(linha[BrabevexPersistentObject.AutoId_Name]));
			// Inserted at 0 so the ids become @p0, matching the @p1-onward names Parametro already
			// gave the condition values.
			valores.Insert(0, ids.ToArray());
			DataTable dados = brabevexPb.ExecuteQuery("select f.autoid, coalesce(nullif(pe.nome, ''), pe.razaosocial) as nomecliente, u.autoid as unidade, pv.contratodata " +
				"from funisvendasempreendimentos f left join propostasvendasunidades pv on pv.autoid = f.proposta left join clientes c on c.autoid = pv.clienteproposta " +
				"left join pessoas pe on pe.autoid = c.pessoacliente left join unidadesempreendimento u on u.autoid = pv.unidadevendida " +
				"left join fasesfunisvendas fa on fa.autoid = f.faseatualfunil where f.autoid = any(@p0)" + condicao, valores.ToArray());
			dados.PrimaryKey = new DataColumn[] { dados.Columns["autoid"] };
			int mantidas = 0;
			// The units' type table; null when the result set has no such table.
			DataTable tipos = objTree.Tables[TYPE_PREFIX + typeof(UnidadeEmpreendimento).FullName];
			foreach (DataRow linha in tabela.Select())
			{
				DataRow dado = dados.Rows.Find(linha[BrabevexPersistentObject.AutoId_Name]);
				// Counts only rows the query returned, so paging covers the filtered list; with
				// bookmark 0 and topLimit 5, the first five found are kept.
				mantidas += dado == null ? 0 : 1;
				if (dado == null || (proprios && (mantidas <= bookmark || (topLimit > 0 && mantidas > topLimit + bookmark))))
				{
					linha.Delete();
					continue;
				}
				linha["NomeCliente"] = dado["nomecliente"];
				// Stays null when the sale has no unit, and SetRowField then receives null.
				UnidadeEmpreendimento unidade = null;
				if (dado["unidade"] != DBNull.Value)
				{
					unidade = new UnidadeEmpreendimento(brabevexPb);
					unidade.Load(dado["unidade"]);
				}
				SetRowField(linha, "Unidade", null, unidade, 0, tipos);
				linha["ContratoData"] = dado["contratodata"];
			}
			tabela.AcceptChanges();
			// Marks the type table's population kind only when unit rows were added.
			if (tipos != null && tipos.Rows.Count > 0)
				tipos.ExtendedProperties["PopulationType"] = POPULATION_AREF;
		}

		private static bool Sim(Dictionary<string, object> valores, string chave)
		{
			object valor;
			// True when the key is present and its value starts with S, T, V or 1; stored values
			// are non-blank, so Substring(0, 1) always has a character.
			return valores.TryGetValue(chave, out valor) && "STV1".Contains(Convert.ToString(valor).Substring(0, 1).ToUpperInvariant());
		}

		/// <summary>@p1, @p2...: the ids go in front as @p0.</summary>
		private static string Parametro(List<object> valores, object valor)
		{
			// The name is the count after adding, one above the value's index, which leaves index
			// 0 for the ids.
			valores.Add(valor);
			return "@p" + valores.Count;
		}
	}
}
