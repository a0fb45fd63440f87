/*
 * Produces the PIS/COFINS/CSLL withholding report for one creditor, with Process doing the whole
 * job. It reads and requires Credor and DataInicial, runs one grouped query, and reports a failure
 * when nothing is found. Each row is one document, with its three tax columns pivoted from the
 * withheld-tax rows by the tax's identification.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv
{
	/// <summary>
	/// Server side of RptRetencaoPisCofinsCsll: table "Retencoes" (Documento, Emissao, Valor, PIS, COFINS, CSLL), per document of the creditor
	/// (filter Credor) issued from DataInicial on and not cancelled, of its withheld taxes (impostosrecebidos) identified PIS, COFINS or CSLL.
	/// </summary>
	public class RptRetencaoPisCofinsCsllSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptRetencaoPisCofinsCsll.rpt";

		public RptRetencaoPisCofinsCsllSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			int credor = ParametroSv.Id(pars["Credor"]);
			DateTime inicio = ParametroSv.Data(pars["DataInicial"]);
			// An id of 0 or less and DateTime.MinValue count as not given.
			if (credor <= 0)
				ParametroSv.Falhar(Thread, "Informe o credor.");
			if (inicio == DateTime.MinValue)
				ParametroSv.Falhar(Thread, "Informe a data inicial.");
			// Identifications are compared upper-cased, so "pis" counts as PIS. Grouping by
			// d.autoid keeps two documents with the same number and date apart. For example, PIS
			// rows of 6.50 and 3.00 and one COFINS row of 30.00 give PIS 9.50, COFINS 30.00 and
			// CSLL 0. The period has only a lower bound.
			DataTable retencoes = brabevexPb.ExecuteQuery("select d.numerodocumento as Documento, d.dataemissao as Emissao, coalesce(d.valordocumento, 0) as Valor, " +
				"sum(case when upper(f.identificacao) = 'PIS' then coalesce(i.valor, 0) else 0 end) as PIS, " +
				"sum(case when upper(f.identificacao) = 'COFINS' then coalesce(i.valor, 0) else 0 end) as COFINS, " +
				"sum(case when upper(f.identificacao) = 'CSLL' then coalesce(i.valor, 0) else 0 end) as CSLL " +
				"from documentos d join impostosrecebidos i on i.documentorecebido = d.autoid join impostosnafonte f on f.autoid = i.impostofonte " +
				"where d.credordocumento = @p0 and d.dataemissao >= @p1 and coalesce(d.cancelado, false) = false and upper(f.identificacao) in ('PIS', 'COFINS', 'CSLL') " +
				"group by d.autoid, d.numerodocumento, d.dataemissao, d.valordocumento order by d.dataemissao, d.numerodocumento", credor, inicio);
			if (retencoes.Rows.Count == 0)
				ParametroSv.Falhar(Thread, "Nenhuma retenção de PIS/COFINS/CSLL do credor desde " + inicio.ToShortDateString() + ".");
			retencoes.TableName = "Retencoes";
			DataSet set = new DataSet("RptRetencaoPisCofinsCsll");
			set.Tables.Add(retencoes);
			return set;
		}
	}
}
