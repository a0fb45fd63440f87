/*
 * Builds a partner settlement for a period. Gerar validates the typed values and runs the
 * settlement generator for the session's current company. It then sums the generator's receipt and
 * down-payment tables and appends a one-row "Acerto" table with the computed totals. Valor, Id and
 * Data turn empty fields into 0 or DateTime.MinValue, so a missing date or percentage surfaces as
 * Gerar's validation error.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptAcertoSociosEmpreendimento (a partner's settlement): 043's GeradorRelatorioAcertoConciliacao gives the current
	/// company's instalment receipts of the period ("Result") and its conciliated down payments ("Sinais"); table "Acerto" settles them:
	/// receivables (receipts + down payments) less the taxes typed, times the partner's reference percentage typed, plus the other credits,
	/// less the other debits.
	/// </summary>
	public class RptAcertoSociosEmpreendimentoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptAcertoSociosEmpreendimento.rpt";

		public RptAcertoSociosEmpreendimentoSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// The keys must match the client screen's field names exactly, including
			// "OutrasCreditos". An absent key yields null, which falls back to 0, "" or MinValue.
			return Gerar(Data(pars["DataInicial"]), Data(pars["DataFinal"]), Valor(pars["PercentualReferenciaRecebiveis"]), Valor(pars["TotalTributosRecebiveis"]),
				Valor(pars["TotalTributosFederais"]), Convert.ToString(pars["DescricaoTributos"]), Id(pars["Socio"]), Convert.ToString(pars["OutrasCreditos"]),
				Valor(pars["TotalOutrosCreditos"]), Convert.ToString(pars["OutrosDebitos"]), Valor(pars["TotalOutrosDebitos"]), Id(pars["Assinante"]));
		}

		public DataSet Gerar(DateTime dataInicial, DateTime dataFinal, decimal percentual, decimal tributosRecebiveis, decimal tributosFederais, string descricaoTributos,
			int idSocio, string outrosCreditos, decimal totalOutrosCreditos, string outrosDebitos, decimal totalOutrosDebitos, int idAssinante)
		{
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			// The percentage arrives as a fraction, so 0.25 means 25%. Zero and anything above 1
			// are rejected.
			if (percentual <= 0 || percentual > 1)
				throw new ArgumentException("Informe um percentual de referência dos recebíveis entre 0 e 100.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			GeradorRelatorioAcertoConciliacao gerador = new GeradorRelatorioAcertoConciliacao(brabevexPb);
			gerador.EmpresaEmQuestao = empresa;
			gerador.FiltroDataInicial = dataInicial;
			// Moves the end to the last tick of the final day, so a receipt stamped 18:00 on the
			// final date still falls inside the period.
			gerador.FiltroDataFinal = dataFinal.AddDays(1).AddTicks(-1);
			DataSet dados = gerador.Gerar();

			decimal recebido = Somar(dados.Tables["Result"], "ValorRecebido"), sinais = Somar(dados.Tables["Sinais"], "ValorConciliado");
			// Worked example: receipts of 100000 plus down payments of 20000, less taxes of 5000
			// and 3000, give 112000. At 0.25 the partner's share is 28000.00, and with credits of
			// 1000 and debits of 500 the saldo is 28500.00.
			decimal liquido = recebido + sinais - tributosRecebiveis - tributosFederais;
			decimal valorSocio = decimal.Round(liquido * percentual, 2);
			DataTable acerto = dados.Tables.Add("Acerto");
			foreach (string coluna in new string[] { "Empresa", "Socio", "Assinante", "DescricaoTributos", "OutrosCreditos", "OutrosDebitos" })
				acerto.Columns.Add(coluna, typeof(string));
			acerto.Columns.Add("DataInicial", typeof(DateTime));
			acerto.Columns.Add("DataFinal", typeof(DateTime));
			foreach (string coluna in new string[] { "TotalRecebido", "TotalSinais", "TributosRecebiveis", "TributosFederais", "ValorLiquido", "PercentualReferencia",
				"ValorReferencia", "TotalOutrosCreditos", "TotalOutrosDebitos", "SaldoSocio" })
				acerto.Columns.Add(coluna, typeof(decimal));
			// Values are positional: six strings, two dates, then ten decimals, in the order the
			// columns were added above. Any column inserted or moved needs the same change here.
			acerto.Rows.Add(empresa.Codigo, Nome<Pessoa>(idSocio), Nome<Responsavel>(idAssinante), descricaoTributos, outrosCreditos, outrosDebitos, dataInicial, dataFinal,
				recebido, sinais, tributosRecebiveis, tributosFederais, liquido, percentual * 100, valorSocio, totalOutrosCreditos, totalOutrosDebitos,
				valorSocio + totalOutrosCreditos - totalOutrosDebitos);
			return dados;
		}

		/// <summary>
		/// Returns "" for a non-positive id, so an unchosen partner or signer prints blank.
		/// Otherwise T must have a constructor taking the broker.
		/// </summary>
		private string Nome<T>(int id) where T : BrabevexPersistentObject
		{
			if (id <= 0)
				return "";
			T obj = (T)Activator.CreateInstance(typeof(T), brabevexPb);
			obj.Load(id);
			return Convert.ToString(obj.GetSProperty("Nome"));
		}

		/// <summary>
		/// Null cells are skipped, and an empty table sums to 0.
		/// </summary>
		private static decimal Somar(DataTable tabela, string coluna)
		{
			decimal total = 0;
			foreach (DataRow linha in tabela.Rows)
				if (!linha.IsNull(coluna))
					total += Convert.ToDecimal(linha[coluna]);
			return total;
		}

		private static bool Vazio(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0;
		}

		private static decimal Valor(object valor)
		{
			// Parsed with the server's current culture, so the decimal separator follows that
			// culture.
			return Vazio(valor) ? 0m : Convert.ToDecimal(valor, CultureInfo.CurrentCulture);
		}

		private static int Id(object valor)
		{
			// A non-numeric value raises a conversion exception rather than becoming 0.
			return Vazio(valor) ? 0 : Convert.ToInt32(valor);
		}

		private static DateTime Data(object valor)
		{
			return Vazio(valor) ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
