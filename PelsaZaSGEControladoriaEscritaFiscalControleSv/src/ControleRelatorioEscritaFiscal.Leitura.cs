/*
 * Builds the entry-invoice side of an ICMS totals report by defining a typed result table,
 * querying the ICMS taxation lines of a period's entry invoices, and reading the aliased query
 * columns. The query joins suppliers and their persons, invoices, invoice periods, CFOPs, taxes
 * and taxations, then selects columns under aliases. The Ler helpers read those aliases from each
 * loaded object. They turn a database null into a fixed default, so callers never see DBNull.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// The entry side of the analytic ICMS totals report (the exit side is in ControleRelatorioEscritaFiscal.TotaisICMSAnalitico.cs),
	/// its result table, and the readers of the aliased columns those queries select.
	/// </summary>
	public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
	{
		/// <summary>
		/// Columns are typed, so values stored in a row are converted to these types, and a value
		/// that cannot convert throws instead of being kept as text.
		/// </summary>
		private DataTable DefinirTabelaTotaisTipoTributacaoICMSAnalitico()
		{
			DataTable dt = new DataTable("TotaisTipoTributacaoICMSAnalitico");
			dt.Columns.Add("IdNF", typeof(int));
			dt.Columns.Add("EhEntrada", typeof(bool));
			dt.Columns.Add("Numero", typeof(int));
			dt.Columns.Add("CodFornecedor", typeof(int));
			dt.Columns.Add("DescFornecedor", typeof(string));
			dt.Columns.Add("UF", typeof(string));
			dt.Columns.Add("Data", typeof(DateTime));
			dt.Columns.Add("TributacaoCodigo", typeof(string));
			dt.Columns.Add("TributacaoDescricao", typeof(string));
			dt.Columns.Add("Tributacao", typeof(string));
			dt.Columns.Add("TributacaoBaseCalculo", typeof(decimal));
			dt.Columns.Add("TributacaoValorImposto", typeof(decimal));
			dt.Columns.Add("BaseCalculo", typeof(decimal));
			dt.Columns.Add("ValorImposto", typeof(decimal));
			return dt;
		}

		/// <summary>ICMS taxations of the period's entries (status "E") of the current company, with the aliases the report reads.</summary>
		private TributacoesNFE ObterDadosEntradaTotaisTipoTributacaoICMSAnalitico(PeriodoFiscal periodo, int idICMS, int idTributacao)
		{
			// Suppliers are inner-joined to their persons so the supplier name can be selected,
			// and an entry without a matching person is dropped.
			Credores fornecedor = new Credores(this.brabevexPb);
			Pessoas pessoaFornecedor = new Pessoas(this.brabevexPb);
			fornecedor.FilterByPessoaCredor(BRABEVEX_JOIN_TYPE.INNER_JOIN, pessoaFornecedor);

			PeriodosNFE pNFE = new PeriodosNFE(this.brabevexPb);
			NfeEFs nfe = new NfeEFs(this.brabevexPb);
			nfe.FilterByFornecedorNota(fornecedor);
			nfe.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
			nfe.FilterBySituacaoNota("E");
			// This links each invoice's AutoID to the NFE field of an invoice-period row, so only
			// invoices tied to a period remain once the period filter below applies.
			nfe.BrabevexFilterBy((short)0, "", (short)0, NfeEF.AutoID_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, pNFE, PeriodoNFE.NFE_Name, (short)0);
			nfe.SortByDataEntrada();
			nfe.SortByNumero();

			CFOps cfop = new CFOps(this.brabevexPb);
			ImpostosEF imposto = new ImpostosEF(this.brabevexPb);
			Tributacoes tributacao = new Tributacoes(this.brabevexPb);

			TributacoesNFE tributacoes = new TributacoesNFE(this.brabevexPb);
			tributacoes.FilterByCFOPTributado(cfop);
			tributacoes.FilterByNFETributada(nfe);
			tributacoes.FilterByImpostoTributado(imposto);
			tributacoes.FilterByTributacaoTributada(tributacao);

			pNFE.FilterByPeriodoConsiderado(periodo);
			imposto.FilterByAutoID(idICMS);
			// An idTributacao of 0 or less leaves taxations unfiltered, so every ICMS taxation of
			// the entries is returned.
			if (idTributacao > 0)
				tributacao.FilterByAutoID(idTributacao);

			// The aliases chosen here are the names the Ler helpers must pass to read the values
			// back.
			cfop.SelectCodigo("CFOpCodigo");
			cfop.SelectDescricao("CFOpDescricao");
			fornecedor.SelectCodigo("FornecedorCodigo");
			pessoaFornecedor.SelectNome("FornecedorNome");
			nfe.SelectAutoID("NFAutoId");
			nfe.SelectDataEntrada("NFDataEmissao");
			nfe.SelectFechamentoNota("NFFechamento");
			nfe.SelectNumero("NFNumero");
			nfe.SelectValorContabil("NFValorContabil");
			tributacoes.SelectBaseCalculo();
			tributacoes.SelectValorImposto();
			tributacao.SelectDescricao("TributacaoDescricao");
			// The query runs only here, after every filter, sort and selection on the joined sets
			// has been set up.
			tributacoes.LoadSet();
			return tributacoes;
		}

		private static object Ler(BrabevexPersistentObject obj, string coluna)
		{
			object valor = obj.GetSProperty(coluna);
			// This is the single place where DBNull becomes null, and each typed reader maps that
			// null to its own default.
			return valor == DBNull.Value ? null : valor;
		}

		private string LerString(BrabevexPersistentObject obj, string coluna)
		{
			object valor = Ler(obj, coluna);
			return valor == null ? string.Empty : valor.ToString();
		}

		private int LerInteiro(BrabevexPersistentObject obj, string coluna)
		{
			object valor = Ler(obj, coluna);
			// Convert.ToInt32 rounds a fractional value to the nearest even number, so 2.5 gives
			// 2.
			return valor == null ? 0 : Convert.ToInt32(valor);
		}

		private decimal LerDecimal(BrabevexPersistentObject obj, string coluna)
		{
			object valor = Ler(obj, coluna);
			return valor == null ? 0 : Convert.ToDecimal(valor);
		}

		private bool LerBoolean(BrabevexPersistentObject obj, string coluna)
		{
			object valor = Ler(obj, coluna);
			// A null value reads as false.
			return valor != null && Convert.ToBoolean(valor);
		}

		private DateTime LerData(BrabevexPersistentObject obj, string coluna)
		{
			object valor = Ler(obj, coluna);
			// A missing date reads as DateTime.MinValue rather than null.
			return valor == null ? DateTime.MinValue : Convert.ToDateTime(valor);
		}
	}
}
