/*
 * Builds the single-table data set for the proposal instalments report. Process picks the source:
 * a contracted proposal is read from the database by Contratadas, and otherwise the
 * payment-condition XML held in the session under CHAVE_DADOS is expanded by Previstas into
 * forecast monthly instalments. Both methods add rows by position into the table that Tabela
 * creates, so the order of their values must follow its column order. An empty result from either
 * source is reported through ParametroSv.Falhar.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptParcelasPropostaVendaContratada: table "Parcelas" (Grupo, Parcela, Documento, Vencimento, Valor, Situacao) of a contracted
	/// proposal's groups (not substituted) with their receivable documents; else the monthly instalments of the payment conditions the proposal
	/// screen left in the session (a preview).
	/// </summary>
	public class RptParcelasPropostaVendaContratadaSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptParcelasPropostaVendaContratada.rpt";
		private const string CHAVE_DADOS = "RptParcelasPropostaVendaContratada.ChaveDadosPrevisualizacao";

		public RptParcelasPropostaVendaContratadaSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			layoutName = LAYOUT;
			int id = ParametroSv.Id(BrabevexFilter.GetFieldsValues(filterSet)["Proposta"]);
			// The entry, when present, is the XML text of a data set, which
			// UtilidadesGn.XMLParaDataSet turns back into conditions below.
			object previa = ((IDictionary)Thread.Session.CustomValue)[CHAVE_DADOS];
			DataTable parcelas = Tabela();
			PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
			// A contracted proposal wins over any preview in the session. The id > 0 test skips
			// the lookup when the filter gives no proposal, and Exists(id) runs first, so
			// PropostaContratada is read only for a proposal that was found.
			if (id > 0 && proposta.Exists(id) && proposta.PropostaContratada)
				Contratadas(id, parcelas);
			else if (previa != null)
				Previstas(UtilidadesGn.XMLParaDataSet(Convert.ToString(previa)), parcelas);
			else
				ParametroSv.Falhar(Thread, "Informe uma proposta contratada.");
			// This check runs after either branch, so a contracted proposal with no groups and a
			// preview whose conditions yield no instalments both end here.
			if (parcelas.Rows.Count == 0)
				ParametroSv.Falhar(Thread, "A proposta não tem parcelas.");
			DataSet set = new DataSet("RptParcelasPropostaVendaContratada");
			set.Tables.Add(parcelas);
			return set;
		}

		/// <summary>
		/// Rows.Add in Contratadas and Previstas passes values by position, so adding, removing or
		/// reordering a column here shifts every value they write.
		/// </summary>
		private static DataTable Tabela()
		{
			DataTable parcelas = new DataTable("Parcelas");
			parcelas.Columns.Add("Grupo", typeof(string));
			parcelas.Columns.Add("Parcela", typeof(int));
			parcelas.Columns.Add("Documento", typeof(string));
			parcelas.Columns.Add("Vencimento", typeof(DateTime));
			parcelas.Columns.Add("Valor", typeof(decimal));
			parcelas.Columns.Add("Situacao", typeof(string));
			return parcelas;
		}

		private void Contratadas(int id, DataTable parcelas)
		{
			// The left joins keep an instalment whose receivable document is missing, with an
			// empty document number, due date and situation. A null instalment number or value
			// becomes 0 rather than empty. A group whose substituido is null counts as not
			// substituted.
			foreach (DataRow r in brabevexPb.ExecuteQuery("select g.descricao, p.numeroparcelagrupo, d.numerodocumento, d.datavencimentodocumento, " +
				"d.valordocumentoreceber, s.descricao from parcelasgruposrecebimentos p join gruposrecebimentos g on g.autoid = p.gruporecebimentoorigem " +
				"left join documentosreceber d on d.autoid = p.documentorecebercorrespondente left join statusdocumentosreceber s on s.autoid = d.statusdocumento " +
				"where g.proposta = @p0 and coalesce(g.substituido, false) = false order by d.datavencimentodocumento, g.autoid, p.numeroparcelagrupo", id).Rows)
				parcelas.Rows.Add(r[0], r[1] == DBNull.Value ? 0 : Convert.ToInt32(r[1]), r[2], r[3], r[4] == DBNull.Value ? 0m : Convert.ToDecimal(r[4]), r[5]);
		}

		/// <summary>Each payment condition's QuantidadeParcelas instalments of ValorParcelas, monthly from DataPrimeiroVencimento.</summary>
		private static void Previstas(DataSet condicoes, DataTable parcelas)
		{
			// A preview data set without tables adds nothing, which leaves Process to report that
			// the proposal has no instalments.
			if (condicoes.Tables.Count == 0)
				return;
			foreach (DataRow c in condicoes.Tables[0].Rows)
			{
				// A null count gives no instalments. A null first due date is mapped to
				// DateTime.MinValue, which the loop condition treats as no date, so no instalments
				// are added either.
				int quantidade = c.IsNull("QuantidadeParcelas") ? 0 : Convert.ToInt32(c["QuantidadeParcelas"]);
				DateTime primeiro = c.IsNull("DataPrimeiroVencimento") ? DateTime.MinValue : Convert.ToDateTime(c["DataPrimeiroVencimento"]);
				// Instalment i falls i - 1 months after the first, always counted from primeiro.
				// With 3 instalments starting on a 31st, the second lands on the last day of a
				// shorter month, and the third returns to the 31st if its month has one.
				for (int i = 1; i <= quantidade && primeiro > DateTime.MinValue; i++)
					parcelas.Rows.Add(Convert.ToString(c["Descricao"]), i, "", primeiro.AddMonths(i - 1),
						c.IsNull("ValorParcelas") ? 0m : Convert.ToDecimal(c["ValorParcelas"]), "Prevista");
			}
		}
	}
}
