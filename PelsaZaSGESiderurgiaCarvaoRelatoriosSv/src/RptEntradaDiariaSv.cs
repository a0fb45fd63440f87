/*
 * Lists the charcoal that came in, one row a ticket or, with Sintetico, one row a supplier.
 * Process first refuses the filters, the shareholder grid and view 6 that the ticket data cannot
 * answer. It then passes typed values to Gerar, which maps date base, sort code and hour columns
 * through the static dictionaries and builds the where clause with Filtro and Limite. Those
 * helpers and the supplier list number each placeholder by the count of the shared value list
 * before adding the value, so text and values stay aligned. Sintetizar folds the finished ticket
 * table into the per-supplier summary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv
{
	/// <summary>
	/// Server side of RptEntradaDiaria: the charcoal that came in, one row a ticket (table "Tickets"; Sintetico: one row a
	/// supplier, table "Fornecedores"), by the chosen date (ticket exit, entry, closing or unloading exit) between the dates and
	/// hours typed, filtered by vehicle, driver, carrier, charcoal class, state or municipality of origin, the suppliers listed
	/// (included or excluded) and the dry and wet density limits. Filters and options on what the ticket model does not record
	/// (invoices, receipt, bulletins, farm, clearing process, APEF, contract, shareholders, own/third-party production, forest
	/// fees of view 6) are refused.
	/// </summary>
	public class RptEntradaDiariaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptEntradaDiaria";
		/// <summary>
		/// Only these date bases are served; the invoice issue and receipt dates have no ticket
		/// column and are refused in Gerar.
		/// </summary>
		private static readonly Dictionary<string, string> DATAS = new Dictionary<string, string>
			{ { "S", "t.datasaida" }, { "E", "t.dataentrada" }, { "F", "t.datafechamento" }, { "SD", "t.datasaidadescarga" } };
		/// <summary>
		/// Closing ("F") has no hour column, so its moment is the date alone.
		/// </summary>
		private static readonly Dictionary<string, string> HORAS = new Dictionary<string, string>
			{ { "S", "t.horasaida" }, { "E", "t.horaentrada" }, { "SD", "t.horasaidadescarga" } };
		/// <summary>
		/// Quoted entries name columns of the select list; the others name table columns.
		/// </summary>
		private static readonly Dictionary<string, string> ORDENS = new Dictionary<string, string>
			{ { "S", "l.almoxarifadolote" }, { "CF", "t.carbonofixo" }, { "CC", "cc.codigo" }, { "D", "\"Data\"" }, { "DS", "t.densidadeseca" },
			  { "F", "\"Fornecedor\"" }, { "MU", "m.nome" } };
		/// <summary>
		/// These screen fields must stay empty; a missing field converts to "" and passes.
		/// </summary>
		private static readonly string[] SEM_MODELO = { "Fazenda", "ProcessoDesmate", "APEF", "Contrato", "ProprioTerceiros" };

		public RptEntradaDiariaSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			string visao = Convert.ToString(p["Visao"]);
			foreach (string campo in SEM_MODELO)
				if (Convert.ToString(p[campo]).Length > 0)
					throw new ArgumentException("O filtro " + campo + " não é registrado nos tickets desta versão; deixe-o vazio.");
			// Only grid rows carrying an id above zero count.
			if (Linhas(filterSet, "Cotistas", "Cotista").Count > 0)
				throw new ArgumentException("Os cotistas dos tickets não são registrados nesta versão; deixe a lista de cotistas vazia.");
			if (visao == "6")
				throw new ArgumentException("As taxas florestais (visão 6) não são registradas nesta versão.");
			// The view number goes into the layout name: view "2" uses RptEntradaDiaria2.rpt.
			layoutName = LAYOUT + visao + ".rpt";
			DataTable tickets = Gerar(Convert.ToString(p["DataBase"]), Convert.ToString(p["ListarTickets"]),
				RptContribuicaoSocialSv.Data(p["DataInicial"]), RptContribuicaoSocialSv.Data(p["DataFinal"]), Convert.ToString(p["HoraInicial"]), Convert.ToString(p["HoraFinal"]),
				RptContribuicaoSocialSv.Id(p["Veiculo"]), RptContribuicaoSocialSv.Id(p["Motorista"]), RptContribuicaoSocialSv.Id(p["Transportador"]),
				RptContribuicaoSocialSv.Id(p["ClasseCarvao"]), RptContribuicaoSocialSv.Id(p["UF"]), RptContribuicaoSocialSv.Id(p["Municipio"]),
				Linhas(filterSet, "Fornecedores", "Fornecedor"), Convert.ToString(p["IncluirExcluirFornecedores"]) == "E",
				Valor(p["LimiteInferiorDensidadeSeca"]), Valor(p["LimiteSuperiorDensidadeSeca"]), Valor(p["LimiteInferiorDensidadeUmida"]),
				Valor(p["LimiteSuperiorDensidadeUmida"]), Convert.ToString(p["TipoOrdenacao"]), RptContribuicaoSocialSv.Marcado(p["Agrupar"]));
			DataSet resultado = new DataSet(LAYOUT);
			// Sintetico swaps the ticket table for the summary; either way the data set is named
			// after the layout prefix.
			resultado.Tables.Add(RptContribuicaoSocialSv.Marcado(p["Sintetico"]) ? Sintetizar(tickets) : tickets);
			return resultado;
		}

		public DataTable Gerar(string dataBase, string listar, DateTime dataInicial, DateTime dataFinal, string horaInicial, string horaFinal,
			int idVeiculo, int idMotorista, int idTransportador, int idClasse, int idEstado, int idMunicipio, List<int> fornecedores, bool excluirFornecedores,
			decimal densSecaMin, decimal densSecaMax, decimal densUmidaMin, decimal densUmidaMax, string ordenacao, bool agrupar)
		{
			string data;
			if (!DATAS.TryGetValue(dataBase, out data))
				throw new ArgumentException("A data de emissão da nota e a de recebimento não são registradas nos tickets desta versão; escolha outra data base.");
			if (listar != "1")
				throw new ArgumentException("Os boletins de fornecedor e de transportador não são registrados nesta versão; liste todos os tickets.");
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe a data inicial e a final.");
			string ordem = "";
			// An empty sort code adds no sort key; an unknown one is refused.
			if (ordenacao.Length > 0 && !ORDENS.TryGetValue(ordenacao, out ordem))
				throw new ArgumentException("As notas fiscais e o processo de desmate não são registrados nos tickets desta versão; escolha outra ordenação.");
			string hora;
			// With an hour column, the moment is the date plus the hour text, and an empty or null
			// hour reads as 00:00. A ticket hour "14:30" puts the moment at 14:30 on its date.
			string momento = HORAS.TryGetValue(dataBase, out hora) ? "(" + data + "::date + coalesce(nullif(" + hora + ", ''), '00:00')::time)" : data;
			// Empty hours widen the range to whole days, from 00:00:00 on the first date to
			// 23:59:59 on the last. The check below also catches a final date before the first, or
			// an earlier end hour on the same day.
			DateTime inicio = dataInicial + Hora(horaInicial, TimeSpan.Zero), fim = dataFinal + Hora(horaFinal, new TimeSpan(23, 59, 59));
			if (fim < inicio)
				throw new ArgumentException("Valor final anterior ao inicial.");
			StringBuilder onde = new StringBuilder(" where " + momento + " between @p0 and @p1");
			List<object> valores = new List<object> { inicio, fim };
			Filtro(onde, valores, idVeiculo, "t.placaveiculo");
			Filtro(onde, valores, idMotorista, "t.motoristaveiculo");
			Filtro(onde, valores, idTransportador, "t.transportadorcarvao");
			Filtro(onde, valores, idClasse, "t.classecarvaorecebido");
			Filtro(onde, valores, idEstado, "m.estadomunicipio");
			Filtro(onde, valores, idMunicipio, "t.municipiodesmate");
			if (fornecedores.Count > 0)
			{
				// The list goes in as one integer array. Excluding compares a ticket without
				// supplier as 0, so it is kept instead of failing the <> all test on null.
				onde.Append(excluirFornecedores ? " and coalesce(t.fornecedorcarvao, 0) <> all(@p" : " and t.fornecedorcarvao = any(@p").Append(valores.Count).Append(")");
				valores.Add(fornecedores.ToArray());
			}
			// A limit of zero or less adds no bound.
			Limite(onde, valores, densSecaMin, "t.densidadeseca >= ");
			Limite(onde, valores, densSecaMax, "t.densidadeseca <= ");
			Limite(onde, valores, densUmidaMin, "t.densidadeumida >= ");
			Limite(onde, valores, densUmidaMax, "t.densidadeumida <= ");
			// Grouping puts the supplier first, then the chosen sort, then date and number:
			// grouping with code "CC" gives order by "Fornecedor", cc.codigo, "Data", t.numero.
			string ordenar = (agrupar ? "\"Fornecedor\", " : "") + (ordem.Length > 0 ? ordem + ", " : "") + "\"Data\", t.numero";
			// The lot join l serves only sort code "S", on l.almoxarifadolote; the state filter
			// relies on the municipality join m.
			DataTable tabela = brabevexPb.ExecuteQuery("select " + data + " as \"Data\", t.numero as \"Numero\", coalesce(pf.nome, '') as \"Fornecedor\", " +
				"coalesce(pt.nome, '') as \"Transportador\", coalesce(v.placa, '') as \"Placa\", coalesce(cc.codigo, '') as \"Classe\", coalesce(m.nome, '') as \"Municipio\", " +
				"coalesce(t.metragem, 0) as \"Metragem\", coalesce(t.pesobruto, 0) as \"PesoBruto\", coalesce(t.tara, 0) as \"Tara\", coalesce(t.pesoliquido, 0) as \"PesoLiquido\", " +
				"coalesce(t.umidade, 0) as \"Umidade\", coalesce(t.densidadeumida, 0) as \"DensidadeUmida\", coalesce(t.densidadeseca, 0) as \"DensidadeSeca\", " +
				"coalesce(t.carbonofixo, 0) as \"CarbonoFixo\" from tickets t " +
				"left join credores f on f.autoid = t.fornecedorcarvao left join pessoas pf on pf.autoid = f.pessoacredor " +
				"left join credores tr on tr.autoid = t.transportadorcarvao left join pessoas pt on pt.autoid = tr.pessoacredor " +
				"left join veiculos v on v.autoid = t.placaveiculo left join classescarvao cc on cc.autoid = t.classecarvaorecebido " +
				"left join municipios m on m.autoid = t.municipiodesmate left join lotesproducao l on l.autoid = t.lotedestino" + onde + " order by " + ordenar,
				valores.ToArray());
			tabela.TableName = "Tickets";
			return tabela;
		}

		/// <summary>One row a supplier: its tickets, volume, net weight and the volume-weighted wet and dry densities.</summary>
		public static DataTable Sintetizar(DataTable tickets)
		{
			DataTable resumo = new DataTable("Fornecedores");
			resumo.Columns.Add("Fornecedor", typeof(string));
			resumo.Columns.Add("Tickets", typeof(int));
			foreach (string coluna in new string[] { "Metragem", "PesoLiquido", "DensidadeUmida", "DensidadeSeca" })
				resumo.Columns.Add(coluna, typeof(decimal));
			// Rows are keyed by supplier name text, so tickets without a supplier gather under ""
			// and suppliers sharing a name merge. Rows appear in first-seen order.
			Dictionary<string, DataRow> linhas = new Dictionary<string, DataRow>();
			foreach (DataRow t in tickets.Rows)
			{
				string nome = Convert.ToString(t["Fornecedor"]);
				DataRow r;
				if (!linhas.TryGetValue(nome, out r))
					r = linhas[nome] = resumo.Rows.Add(nome, 0, 0m, 0m, 0m, 0m);
				decimal metragem = Convert.ToDecimal(t["Metragem"]);
				r["Tickets"] = (int)r["Tickets"] + 1;
				r["Metragem"] = (decimal)r["Metragem"] + metragem;
				r["PesoLiquido"] = (decimal)r["PesoLiquido"] + Convert.ToDecimal(t["PesoLiquido"]);
				// Until the loop below, the density columns hold sums of density times volume, not
				// densities.
				r["DensidadeUmida"] = (decimal)r["DensidadeUmida"] + Convert.ToDecimal(t["DensidadeUmida"]) * metragem;
				r["DensidadeSeca"] = (decimal)r["DensidadeSeca"] + Convert.ToDecimal(t["DensidadeSeca"]) * metragem;
			}
			foreach (DataRow r in resumo.Rows)
				foreach (string coluna in new string[] { "DensidadeUmida", "DensidadeSeca" })
					r[coluna] = (decimal)r["Metragem"] == 0 ? 0m : Math.Round((decimal)r[coluna] / (decimal)r["Metragem"], 4);
			return resumo;
		}

		/// <summary>The values of field campo in the rows of the filter group named grupo (a grid of the screen).</summary>
		private static List<int> Linhas(DataSet filterSet, string grupo, string campo)
		{
			List<int> ids = new List<int>();
			// Without the group, row and field tables the list is empty, which means no supplier
			// filter.
			if (filterSet == null || !filterSet.Tables.Contains("BrabevexGroup") || !filterSet.Tables.Contains("BrabevexRow") || !filterSet.Tables.Contains("BrabevexField"))
				return ids;
			// Walks from the named group to its rows and from them to their fields by AutoId; the
			// group name is placed in the filter expression text.
			foreach (DataRow g in filterSet.Tables["BrabevexGroup"].Select("Name = '" + grupo + "'"))
				foreach (DataRow row in filterSet.Tables["BrabevexRow"].Select("Group = " + Convert.ToInt32(g["AutoId"])))
					foreach (DataRow f in filterSet.Tables["BrabevexField"].Select("Row = " + Convert.ToInt32(row["AutoId"])))
						if (Convert.ToString(f["Field"]) == campo && RptContribuicaoSocialSv.Id(f["PK"]) > 0)
							ids.Add(RptContribuicaoSocialSv.Id(f["PK"]));
			return ids;
		}

		private static void Filtro(StringBuilder onde, List<object> valores, int id, string coluna)
		{
			if (id <= 0)
				return;
			// The placeholder number is the count before the add, so the value lands at that
			// index. With start and end already in the list, the first filter becomes @p2.
			onde.Append(" and ").Append(coluna).Append(" = @p").Append(valores.Count);
			valores.Add(id);
		}

		private static void Limite(StringBuilder onde, List<object> valores, decimal limite, string condicao)
		{
			if (limite <= 0)
				return;
			// Same numbering as Filtro; the condition text carries the column and the comparison.
			onde.Append(" and ").Append(condicao).Append("@p").Append(valores.Count);
			valores.Add(limite);
		}

		private static decimal Valor(object valor)
		{
			decimal d;
			// Missing or unparseable text gives 0, which Limite reads as no limit; parsing follows
			// the current culture.
			return valor != null && decimal.TryParse(Convert.ToString(valor), out d) ? d : 0m;
		}

		private static TimeSpan Hora(string hora, TimeSpan padrao)
		{
			TimeSpan t;
			DateTime d;
			// "14:30" parses as a time span. Text only a DateTime can read gives its time of day;
			// empty or unreadable text gives the default.
			if (hora.Length > 0 && TimeSpan.TryParse(hora, out t))
				return t;
			return hora.Length > 0 && DateTime.TryParse(hora, out d) ? d.TimeOfDay : padrao;
		}
	}
}
