using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.RelatorioSv
{
	/// <summary>
	/// Server side of RptControleProducaoEstoque (production and stock control book): the stock documents of the current company in
	/// the period, one row per item (table "Result"), with the quantity in the column of its document type's group (own production /
	/// other entries, own production / other exits) and the material's running balance (from its balance before the period). The
	/// groups' default document types ("PreencheTabelasTipoDocEstoque1343", tables 1-4): entries (E) and exits (S), production
	/// ("P") or not; the grids of the screen (DoctoEntradaPropria, DoctoEntradaOutros, DoctoSaidaPropria, DoctoSaidaOutros) replace them.
	/// </summary>
	public class RptControleProducaoEstoqueSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		private static readonly string[] GRUPOS = { "DoctoEntradaPropria", "DoctoEntradaOutros", "DoctoSaidaPropria", "DoctoSaidaOutros" };
		private static readonly string[] COLUNAS = { "EntradaPropria", "EntradaOutros", "SaidaPropria", "SaidaOutros" };

		private const string SQL = "select m.autoid as material, m.codigo, m.descricao, d.autoid as documento, d.datadocumento, t.autoid as tipo, " +
			"t.codigo as tipocodigo, t.tipomovimento, coalesce(t.classificacaoproducao, '') as classificacao, coalesce(i.quantidade, 0) as quantidade " +
			"from itensdocumentosestoques i join documentosestoques d on d.autoid = i.documento join tiposdocumentosestoques t on t.autoid = d.tipo " +
			"join materiais m on m.autoid = i.materialdoc where d.filtroempresa = @p0 and d.datadocumento < @p1 and (@p2 = 0 or d.almoxarifadodoc = @p2) " +
			"and (@p3 = 0 or m.autoid = @p3) and (@p4 = 0 or m.grupo = @p4) order by m.codigo, d.datadocumento, d.autoid, i.autoid";

		public RptControleProducaoEstoqueSv(BrabevexPersistenceBroker pb) : base(pb, typeof(TipoDocumentoEstoque).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = "RptControleProducaoEstoque.rpt";
			List<int>[] grupos = new List<int>[GRUPOS.Length];
			for (int g = 0; g < GRUPOS.Length; g++)
				if (filterSet.Tables.Contains(GRUPOS[g]) && filterSet.Tables[GRUPOS[g]].Columns.Contains("TipoDocumento"))
				{
					grupos[g] = new List<int>();
					foreach (DataRow linha in filterSet.Tables[GRUPOS[g]].Rows)
						if (linha.RowState != DataRowState.Deleted && linha["TipoDocumento"] != DBNull.Value)
							grupos[g].Add(Convert.ToInt32(linha["TipoDocumento"]));
				}
			return Gerar(Convert.ToDateTime(pars["DataInicio"]), Convert.ToDateTime(pars["DataFim"]), Convert.ToInt32(pars["Almoxarifado"] ?? 0),
				Convert.ToInt32(pars["Material"] ?? 0), Convert.ToInt32(pars["Grupo"] ?? 0), grupos);
		}

		/// <summary>The items of the period by material and date; grupos[g] null = the default types of group g.</summary>
		public DataSet Gerar(DateTime inicio, DateTime fim, int almoxarifado, int material, int grupo, List<int>[] grupos)
		{
			string empresa = Convert.ToString(((IDictionary)brabevexPb.Thread.Session.CustomValue)["EmpresaCorrente"]);
			DataTable itens = brabevexPb.ExecuteQuery(SQL, empresa, fim.Date.AddDays(1), almoxarifado, material, grupo);
			DataTable result = new DataTable("Result");
			result.Columns.Add("Codigo", typeof(string));
			result.Columns.Add("Descricao", typeof(string));
			result.Columns.Add("Data", typeof(DateTime));
			result.Columns.Add("Documento", typeof(int));
			result.Columns.Add("TipoDocumento", typeof(string));
			foreach (string coluna in COLUNAS)
				result.Columns.Add(coluna, typeof(decimal));
			result.Columns.Add("Saldo", typeof(decimal));
			int atual = 0;
			decimal saldo = 0;
			foreach (DataRow item in itens.Rows)
			{
				if (Convert.ToInt32(item["material"]) != atual)
				{
					atual = Convert.ToInt32(item["material"]);
					saldo = 0;
				}
				int g = Grupo(item, grupos);
				if (g < 0)
					continue;
				decimal quantidade = Convert.ToDecimal(item["quantidade"]);
				saldo += g < 2 ? quantidade : -quantidade;
				if (Convert.ToDateTime(item["datadocumento"]) < inicio.Date)
					continue;
				DataRow linha = result.NewRow();
				linha["Codigo"] = item["codigo"];
				linha["Descricao"] = item["descricao"];
				linha["Data"] = item["datadocumento"];
				linha["Documento"] = item["documento"];
				linha["TipoDocumento"] = item["tipocodigo"];
				for (int c = 0; c < COLUNAS.Length; c++)
					linha[COLUNAS[c]] = c == g ? quantidade : 0m;
				linha["Saldo"] = saldo;
				result.Rows.Add(linha);
			}
			DataSet retorno = new DataSet("ControleProducaoEstoque");
			retorno.Tables.Add(result);
			return retorno;
		}

		/// <summary>Group of the item's document type: the screen's lists, else entry/exit and production ("P") or not; -1 = none.</summary>
		private static int Grupo(DataRow item, List<int>[] grupos)
		{
			int tipo = Convert.ToInt32(item["tipo"]);
			for (int g = 0; g < GRUPOS.Length; g++)
				if (grupos[g] != null ? grupos[g].Contains(tipo) : PadraoDoGrupo(g, Convert.ToString(item["tipomovimento"]), Convert.ToString(item["classificacao"])))
					return g;
			return -1;
		}

		private static bool PadraoDoGrupo(int g, string movimento, string classificacao)
		{
			return movimento == (g < 2 ? "E" : "S") && (classificacao == "P") == (g % 2 == 0);
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "PreencheTabelasTipoDocEstoque1343")
				return base.ProcessOperation(methodName, parameters);
			int tabela = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["Tabela"]);
			return BrabevexRemoteMethod.MountReturnedSet(TiposDoGrupo(tabela - 1), brabevexThread);
		}

		/// <summary>The default document types of group g (0-3) as XML of table "Result" (AutoId, Codigo, Descricao).</summary>
		public string TiposDoGrupo(int g)
		{
			DataTable tipos = brabevexPb.ExecuteQuery("select autoid as \"AutoId\", codigo as \"Codigo\", descricao as \"Descricao\", tipomovimento, " +
				"coalesce(classificacaoproducao, '') as classificacao from tiposdocumentosestoques order by codigo");
			DataTable result = tipos.Clone();
			result.TableName = "Result";
			foreach (DataRow tipo in tipos.Rows)
				if (PadraoDoGrupo(g, Convert.ToString(tipo["tipomovimento"]), Convert.ToString(tipo["classificacao"])))
					result.ImportRow(tipo);
			result.Columns.Remove("tipomovimento");
			result.Columns.Remove("classificacao");
			DataSet ds = new DataSet("Result");
			ds.Tables.Add(result);
			return UtilidadesGn.DataSetParaXML(ds);
		}
	}
}
