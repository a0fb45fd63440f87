/*
 * Process turns the filter's fields into Gerar's arguments. Gerar checks the period and the
 * current company, then runs one query made of SQL plus the period clause of the chosen source. It
 * folds the rows into a single semicolon-separated text, keeping running totals. Each refusal goes
 * through Recusar, which raises the module's numbered message and throws, so a failed check ends
 * the run with no file.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.FronteiraSv
{
	/// <summary>
	/// Server side of ActReintegra: the export items of the current company in the period, from its export invoices ("N": issue date,
	/// the typed operation type or else CFOP 7xxx) or from its shipments ("E": the invoices of export declarations shipped in the period),
	/// with base = value less the base reduction and credit = base x the Reintegra rate. Returns table "Reintegra" (SugestaoNomeArquivo,
	/// ConteudoArquivo): one line per item "date;invoice;series;product;NCM;value;base;credit" and a TOTAL line.
	/// </summary>
	public class ActReintegraSv : BrabevexControlSv, IBrabevexProcessSv
	{
		/// <summary>
		/// Module name under which Recusar raises its numbered messages 1 to 3.
		/// </summary>
		public const string MODULO = "c-EscritaFiscalFronteiraSv";

		private const string SQL = "select n.dataemissao, n.numero, coalesce(s.serie, '') as serie, coalesce(m.codigo, '') as produto, " +
			"coalesce(cf.codigofiscal, '') as ncm, coalesce(i.valortotal, 0) as valor from notasfiscaissaida n " +
			"join itensnfsproduto i on i.nfsitem = n.autoid left join materiais m on m.autoid = i.materialitem " +
			"left join classificacoesfiscais cf on cf.autoid = coalesce(i.classificacaofiscalitem, m.classificacaofiscalmaterial) " +
			"left join seriesnotasfiscais s on s.autoid = n.serie left join cfops c on c.autoid = n.cfopnota " +
			"where n.empresanota = @p0 and coalesce(n.cancelada, false) = false and (@p3 = 0 or n.tipooperacaonota = @p3) and ";
		private const string POR_NOTA = "n.dataemissao >= @p1 and n.dataemissao < @p2 and (@p3 <> 0 or c.codigo like '7%') ";
		private const string POR_EMBARQUE = "exists (select 1 from declaracoesexportacaodf d join documentosfiscaisexportacao f on f.autoid = d.documentofiscalexportacao " +
			"join declaracoesexportacao e on e.autoid = d.declaracaoexportacao where f.numero = n.numero::text " +
			"and e.conhecimentoembarquedata >= @p1 and e.conhecimentoembarquedata < @p2) ";

		public ActReintegraSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// A missing reduction, rate or operation type becomes 0, and any source other than "E"
			// selects the invoice clause.
			return Gerar(Convert.ToString(pars["FonteDados"]), Convert.ToDateTime(pars["DataInicial"]), Convert.ToDateTime(pars["DataFinal"]),
				Convert.ToDecimal(pars["PercentualReducaoBaseCalculo"] ?? 0m), Convert.ToDecimal(pars["PercentualReintegra"] ?? 0m),
				Convert.ToInt32(pars["TipoOperacao"] ?? 0));
		}

		public DataSet Gerar(string fonte, DateTime inicio, DateTime fim, decimal reducao, decimal percentual, int tipoOperacao)
		{
			if (fim < inicio)
				Recusar(1, fim.ToString("dd/MM/yyyy"));
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// Recusar throws, so empresa is never used below while null.
			if (empresa == null)
				Recusar(2, Convert.ToString(((IDictionary)Thread.Session.CustomValue)["EmpresaCorrente"]));
			// Passing the day after the end with "<" keeps the whole last day; for example, an end
			// of 31/03 becomes < 01/04 00:00.
			DataTable itens = brabevexPb.ExecuteQuery(SQL + (fonte == "E" ? POR_EMBARQUE : POR_NOTA) + "order by n.dataemissao, n.numero, i.autoid",
				empresa.AutoId, inicio.Date, fim.Date.AddDays(1), tipoOperacao);
			if (itens.Rows.Count == 0)
				Recusar(3, inicio.ToString("dd/MM/yyyy") + " - " + fim.ToString("dd/MM/yyyy"));
			CultureInfo br = new CultureInfo("pt-BR");
			StringBuilder texto = new StringBuilder();
			decimal totalValor = 0, totalBase = 0, totalCredito = 0;
			foreach (DataRow item in itens.Rows)
			{
				decimal valor = Convert.ToDecimal(item["valor"]);
				// Reduction and rate are fractions: value 1000.00 with reduction 0.10 and rate
				// 0.02 gives base 900.00 and credit 18.00. Each is rounded to cents per line with
				// banker's rounding, and the totals add up these rounded figures.
				decimal baseCalculo = Decimal.Round(valor * (1m - reducao), 2);
				decimal credito = Decimal.Round(baseCalculo * percentual, 2);
				totalValor += valor;
				totalBase += baseCalculo;
				totalCredito += credito;
				// pt-BR with "0.00" writes a comma and no thousands separator, e.g. 1234.5 becomes
				// "1234,50".
				texto.Append(Convert.ToDateTime(item["dataemissao"]).ToString("ddMMyyyy")).Append(';').Append(item["numero"]).Append(';')
					.Append(item["serie"]).Append(';').Append(item["produto"]).Append(';').Append(item["ncm"]).Append(';')
					.Append(valor.ToString("0.00", br)).Append(';').Append(baseCalculo.ToString("0.00", br)).Append(';')
					.Append(credito.ToString("0.00", br)).Append("\r\n");
			}
			// Five semicolons put the three totals under the value, base and credit fields of the
			// item lines.
			texto.Append("TOTAL;;;;;").Append(totalValor.ToString("0.00", br)).Append(';').Append(totalBase.ToString("0.00", br)).Append(';')
				.Append(totalCredito.ToString("0.00", br)).Append("\r\n");
			DataTable arquivo = new DataTable("Reintegra");
			arquivo.Columns.Add("SugestaoNomeArquivo", typeof(string));
			arquivo.Columns.Add("ConteudoArquivo", typeof(string));
			arquivo.Rows.Add("Reintegra_" + empresa.Codigo + "_" + inicio.ToString("ddMMyyyy") + "_" + fim.ToString("ddMMyyyy") + ".txt", texto.ToString());
			DataSet retorno = new DataSet("Reintegra");
			retorno.Tables.Add(arquivo);
			return retorno;
		}

		private void Recusar(int numero, string complemento)
		{
			Thread.Exception.Raise(MODULO, numero, complemento);
			throw new InvalidOperationException(Thread.Exception.FullDescription);
		}
	}
}
