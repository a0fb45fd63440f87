/*
 * Produces the volume-discount report on charcoal tickets. Process maps the screen's fields, and
 * ProcessOperation maps the parameters of the remote call GerarCSV1878, into a Filtros object,
 * both reading through the RptContribuicaoSocialSv helpers. Gerar builds one where clause shared
 * by the per-ticket and the grouped query, runs the chosen one and adds a net volume column.
 * GerarCSV runs the per-ticket query and writes it as a text file whose name is returned. A zero
 * id or an unchecked box leaves its filter out.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.RelatoriosSv
{
	/// <summary>
	/// Server side of RptDescontosVolume: the volume discounts (earth, "tico") of the charcoal tickets of the period, by the date
	/// base chosen (S exit, E entry, F closing, SD unloading exit). View G (cage): one row a ticket; view P (discounted weight):
	/// one row a supplier (F) or lot (L). Table "DescontosVolume"; GerarCSV1878 writes the ticket rows as CSV in the report folder.
	/// </summary>
	public class RptDescontosVolumeSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptDescontosVolume.rpt";

		public RptDescontosVolumeSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Ticket).FullName) { }

		/// <summary>Filter values of the screen, by the names of its fields.</summary>
		public class Filtros
		{
			public string DataBase = "S", Visao = "G", Agrupamento = "F";
			public DateTime Inicio, Fim;
			/// <summary>
			/// A zero id means no filter; a Responsavel above zero needs at least one of the role
			/// flags below.
			/// </summary>
			public int Classe, UF, Municipio, Fornecedor, Veiculo, Responsavel, ProprioTerceiros;
			public bool SomenteImpuros, BalanceiroEntrada, BalanceiroSaida, Metreiro, Caixoteiro, Faturista, Liberador;
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			Filtros f = new Filtros();
			f.DataBase = Convert.ToString(p["DataBase"]);
			f.Visao = Convert.ToString(p["Visao"]);
			f.Agrupamento = Convert.ToString(p["Agrupamento"]);
			f.Inicio = RptContribuicaoSocialSv.Data(p["DataInicial"]);
			f.Fim = RptContribuicaoSocialSv.Data(p["DataFinal"]);
			f.Classe = RptContribuicaoSocialSv.Id(p["ClasseCarvao"]);
			f.UF = RptContribuicaoSocialSv.Id(p["UFOrigem"]);
			f.Municipio = RptContribuicaoSocialSv.Id(p["MunicipioOrigem"]);
			f.Fornecedor = RptContribuicaoSocialSv.Id(p["Fornecedor"]);
			f.Veiculo = RptContribuicaoSocialSv.Id(p["Veiculo"]);
			f.ProprioTerceiros = RptContribuicaoSocialSv.Id(p["ProprioTerceiros"]);
			f.Responsavel = RptContribuicaoSocialSv.Id(p["ResponsavelEnvolvido"]);
			f.SomenteImpuros = RptContribuicaoSocialSv.Marcado(p["SomenteTicketsImpuros"]);
			f.BalanceiroEntrada = RptContribuicaoSocialSv.Marcado(p["ConsiderarBalanceiroEntrada"]);
			f.BalanceiroSaida = RptContribuicaoSocialSv.Marcado(p["ConsiderarBalanceiroSaida"]);
			f.Metreiro = RptContribuicaoSocialSv.Marcado(p["ConsiderarMetreiro"]);
			f.Caixoteiro = RptContribuicaoSocialSv.Marcado(p["ConsiderarCaixoteiro"]);
			f.Faturista = RptContribuicaoSocialSv.Marcado(p["ConsiderarFaturista"]);
			f.Liberador = RptContribuicaoSocialSv.Marcado(p["ConsiderarLiberador"]);
			layoutName = LAYOUT;
			DataSet resultado = new DataSet("RptDescontosVolume");
			resultado.Tables.Add(Gerar(f));
			return resultado;
		}

		public DataTable Gerar(Filtros f)
		{
			if (f.Inicio == DateTime.MinValue || f.Fim == DateTime.MinValue)
				throw new ArgumentException("Informe as datas inicial e final.");
			if (f.Inicio > f.Fim)
				throw new ArgumentException("Data final anterior à data inicial.");
			// E, F and SD pick the entry, closing and unloading-exit dates; any other value, empty
			// included, falls back to the exit date.
			string data = f.DataBase == "E" ? "t.dataentrada" : f.DataBase == "F" ? "t.datafechamento" : f.DataBase == "SD" ? "t.datasaidadescarga" : "t.datasaida";
			// The upper bound is exclusive on the day after Fim, as passed below, so the whole
			// final day is kept.
			StringBuilder onde = new StringBuilder(" where " + data + " >= @p0 and " + data + " < @p1");
			if (f.Classe > 0) onde.Append(" and t.classecarvaorecebido = @p2");
			if (f.Municipio > 0) onde.Append(" and t.municipiodesmate = @p3");
			// The state is read from the clearing municipality joined as m, so tickets without a
			// municipality drop out when a state is chosen.
			if (f.UF > 0) onde.Append(" and m.estadomunicipio = @p4");
			if (f.Fornecedor > 0) onde.Append(" and t.fornecedorcarvao = @p5");
			if (f.Veiculo > 0) onde.Append(" and t.placaveiculo = @p6");
			// @p8 holds the id of a production type; the ticket's proprioterceiros is compared
			// with that type's code, not with the id.
			if (f.ProprioTerceiros > 0) onde.Append(" and t.proprioterceiros = (select codigo from tiposproducaocarvao where autoid = @p8)");
			if (f.SomenteImpuros) onde.Append(" and (coalesce(t.descontoterra, 0) > 0 or coalesce(t.descontotico, 0) > 0)");
			// The person must match at least one checked role, all sharing @p7: entry weigher and
			// Metreiro checked give "and (t.balanceiroentrada = @p7 or t.metreiro = @p7)".
			if (f.Responsavel > 0)
			{
				ArrayList papeis = new ArrayList();
				if (f.BalanceiroEntrada) papeis.Add("t.balanceiroentrada = @p7");
				if (f.BalanceiroSaida) papeis.Add("t.balanceirosaida = @p7");
				if (f.Metreiro) papeis.Add("t.metreiro = @p7");
				if (f.Caixoteiro) papeis.Add("t.caixoteiro = @p7");
				if (f.Faturista) papeis.Add("t.faturista = @p7");
				if (f.Liberador) papeis.Add("t.liberadoralarme = @p7");
				if (papeis.Count == 0)
					throw new ArgumentException("Indique em que papel o responsável envolvido deve ser considerado.");
				onde.Append(" and (" + string.Join(" or ", (string[])papeis.ToArray(typeof(string))) + ")");
			}
			// The joins and the where clause are shared by both views, so both select the same
			// tickets.
			string de = " from tickets t left join credores c on c.autoid = t.fornecedorcarvao left join pessoas p on p.autoid = c.pessoacredor " +
				"left join municipios m on m.autoid = t.municipiodesmate left join classescarvao cc on cc.autoid = t.classecarvaorecebido " +
				"left join veiculos v on v.autoid = t.placaveiculo left join lotesproducao l on l.autoid = t.lotedestino" + onde;
			string sql;
			// Any view other than "P" lists tickets. In view P any grouping other than "L" groups
			// by supplier name, so suppliers sharing a name merge into one row.
			if (f.Visao == "P")
			{
				string grupo = f.Agrupamento == "L" ? "coalesce(l.numerolote, '')" : "coalesce(p.nome, '')";
				sql = "select " + grupo + " as \"Grupo\", count(*) as \"Tickets\", coalesce(sum(t.metragem), 0) as \"Metragem\", " +
					"coalesce(sum(t.descontoterra), 0) as \"DescontoTerra\", coalesce(sum(t.descontotico), 0) as \"DescontoTico\", " +
					"coalesce(sum(t.pesoliquido), 0) as \"PesoLiquido\"" + de + " group by 1 order by 1";
			}
			else
				sql = "select t.numero as \"Numero\", " + data + " as \"Data\", coalesce(p.nome, '') as \"Fornecedor\", coalesce(cc.codigo, '') as \"Classe\", " +
					"coalesce(v.placa, '') as \"Placa\", coalesce(m.nome, '') as \"Municipio\", coalesce(t.metragem, 0) as \"Metragem\", " +
					"coalesce(t.descontoterra, 0) as \"DescontoTerra\", coalesce(t.descontotico, 0) as \"DescontoTico\", coalesce(t.pesoliquido, 0) as \"PesoLiquido\"" +
					de + " order by 2, 1";
			// The values go in fixed order so @p0 to @p8 match the placeholders above, whether or
			// not each filter was appended.
			DataTable tabela = brabevexPb.ExecuteQuery(sql, f.Inicio.Date, f.Fim.Date.AddDays(1), f.Classe, f.Municipio, f.UF, f.Fornecedor, f.Veiculo, f.Responsavel, f.ProprioTerceiros);
			tabela.TableName = "DescontosVolume";
			// Both views return Metragem and the two discounts, so net volume is worked out alike:
			// 30 - 1.5 - 0.5 gives 28.
			tabela.Columns.Add("VolumeLiquido", typeof(decimal));
			foreach (DataRow row in tabela.Rows)
				row["VolumeLiquido"] = Convert.ToDecimal(row["Metragem"]) - Convert.ToDecimal(row["DescontoTerra"]) - Convert.ToDecimal(row["DescontoTico"]);
			return tabela;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Only GerarCSV1878 is served here; every other method name goes to the base data
			// entry server.
			if (methodName != "GerarCSV1878")
				return base.ProcessOperation(methodName, parameters);
			DataRow p = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			// Visao, Agrupamento and ProprioTerceiros are not read: GerarCSV forces view G, and a
			// zero production type adds no filter.
			Filtros f = new Filtros();
			f.DataBase = Convert.ToString(p["dataBase"]);
			f.Inicio = RptContribuicaoSocialSv.Data(p["dataInicialPeriodo"]);
			f.Fim = RptContribuicaoSocialSv.Data(p["dataFinalPeriodo"]);
			f.Classe = RptContribuicaoSocialSv.Id(p["idClasse"]);
			f.UF = RptContribuicaoSocialSv.Id(p["idUFOrigem"]);
			f.Municipio = RptContribuicaoSocialSv.Id(p["idMunicipioOrigem"]);
			f.Fornecedor = RptContribuicaoSocialSv.Id(p["idFornecedor"]);
			f.Veiculo = RptContribuicaoSocialSv.Id(p["idVeiculo"]);
			f.Responsavel = RptContribuicaoSocialSv.Id(p["idResponsavel"]);
			f.SomenteImpuros = RptContribuicaoSocialSv.Marcado(p["somenteTicketsDescontosPeso"]);
			f.BalanceiroEntrada = RptContribuicaoSocialSv.Marcado(p["considerarBalanceiroEntrada"]);
			f.BalanceiroSaida = RptContribuicaoSocialSv.Marcado(p["considerarBalanceiroSaida"]);
			f.Metreiro = RptContribuicaoSocialSv.Marcado(p["considerarMetreiro"]);
			f.Caixoteiro = RptContribuicaoSocialSv.Marcado(p["considerarCaixoteiro"]);
			f.Faturista = RptContribuicaoSocialSv.Marcado(p["considerarFaturista"]);
			f.Liberador = RptContribuicaoSocialSv.Marcado(p["considerarLiberador"]);
			// The returned set carries the name of the file written, not the rows.
			return BrabevexRemoteMethod.MountReturnedSet(GerarCSV(f), brabevexThread);
		}

		/// <summary>Writes the ticket rows (view G) as ';'-separated text in the report folder; returns the file name.</summary>
		public string GerarCSV(Filtros f)
		{
			// This sets the view on the caller's object, which stays "G" after the call.
			f.Visao = "G";
			DataTable tabela = Gerar(f);
			StringBuilder csv = new StringBuilder();
			// The header line lists the column names in table order, VolumeLiquido last.
			string[] nomes = new string[tabela.Columns.Count];
			for (int i = 0; i < nomes.Length; i++) nomes[i] = tabela.Columns[i].ColumnName;
			csv.AppendLine(string.Join(";", nomes));
			CultureInfo ptbr = new CultureInfo("pt-BR");
			foreach (DataRow row in tabela.Rows)
			{
				string[] valores = new string[nomes.Length];
				for (int i = 0; i < nomes.Length; i++)
					valores[i] = row[i] is DateTime ? ((DateTime)row[i]).ToString("dd/MM/yyyy") : Convert.ToString(row[i], ptbr).Replace(";", ",");
				csv.AppendLine(string.Join(";", valores));
			}
			// The user id and the current tick count keep the file names of separate calls apart.
			string arquivo = "DescontosVolume" + brabevexThread.Session.UserId + DateTime.Now.Ticks + ".csv";
			string pasta = brabevexThread.Session.Application.FullOnlineRptExpPath;
			// CreateDirectory leaves an existing folder as it is.
			Directory.CreateDirectory(pasta);
			File.WriteAllText(Path.Combine(pasta, arquivo), csv.ToString(), Encoding.UTF8);
			return arquivo;
		}
	}
}
