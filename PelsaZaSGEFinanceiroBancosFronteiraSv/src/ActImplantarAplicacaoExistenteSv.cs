/*
 * Records an investment made before the system was in use. Process reads the screen's filter
 * fields and the redemptions kept in the session under CHAVE_RESGATES. Resgates turns that text
 * into totals by day. Implantar validates the dates, copies the fields onto
 * ControleImplantacaoAplicacao and calls its Implantar. The returned DataSet has no tables, so
 * callers see only success or an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of ActImplantarAplicacaoExistente: registers an investment that existed before the system through part 040's
	/// ControleImplantacaoAplicacao, with the redemptions the screen left in the session ("InformacoesResgatesEfetuados").
	/// </summary>
	public class ActImplantarAplicacaoExistenteSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string CHAVE_RESGATES = "InformacoesResgatesEfetuados";
		/// <summary>
		/// Redemption dates and values come as pt-BR text, so "1.234,56" reads as 1234.56 whatever
		/// the server's culture.
		/// </summary>
		private static readonly CultureInfo Cliente = new CultureInfo("pt-BR");

		public ActImplantarAplicacaoExistenteSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// A null entry is read as no redemptions.
			object resgates = ((IDictionary)Thread.Session.CustomValue)[CHAVE_RESGATES];
			Implantar(pars, Resgates(resgates == null ? "" : Convert.ToString(resgates)));
			return new DataSet("Resultado");
		}

		/// <summary>Redemptions by date (values of one date summed) from the screen's grid as the client wrote it (text, pt-BR).</summary>
		public static Dictionary<DateTime, decimal> Resgates(string xml)
		{
			Dictionary<DateTime, decimal> resgates = new Dictionary<DateTime, decimal>();
			if (xml.Length == 0)
				return resgates;
			DataSet set = UtilidadesGn.XMLParaDataSet(xml);
			// Only the first table is read.
			if (set.Tables.Count == 0)
				return resgates;
			foreach (DataRow row in set.Tables[0].Rows)
			{
				if (Convert.ToString(row["DataResgate"]).Length == 0)
					continue;
				// The time part is dropped, so redemptions of 100 and 50 on the same day add up to
				// one entry of 150.
				DateTime data = Convert.ToDateTime(row["DataResgate"], Cliente).Date;
				decimal valor = Convert.ToDecimal(row["ValorResgate"], Cliente);
				resgates[data] = (resgates.ContainsKey(data) ? resgates[data] : 0m) + valor;
			}
			return resgates;
		}

		public void Implantar(Hashtable pars, Dictionary<DateTime, decimal> resgates)
		{
			DateTime aplicacao = Data(pars["DataAplicacao"]), implantacao = Data(pars["DataImplantacao"]);
			// The application date may equal the implantation date but may not come after it.
			if (aplicacao == DateTime.MinValue || implantacao == DateTime.MinValue || aplicacao > implantacao)
				throw new ArgumentException("Informe a data da aplicação e a data de implantação, esta não anterior àquela.");
			ControleImplantacaoAplicacao controle = new ControleImplantacaoAplicacao(brabevexPb);
			controle.Codigo = Id(pars["Codigo"]);
			controle.ContaDestino = Id(pars["ContaBancaria"]);
			controle.ContaOrigem = Id(pars["ContaBancariaOrigem"]);
			controle.Modalidade = Id(pars["Modalidade"]);
			controle.DataAplicacao = aplicacao;
			controle.DataImplantacao = implantacao;
			controle.DataVencimento = Data(pars["DataVencimento"]);
			// Index and yield band are set only when given; otherwise the controller keeps its own
			// values.
			if (Id(pars["IndiceRedimento"]) > 0)
				controle.Indice = Id(pars["IndiceRedimento"]);
			if (Id(pars["FaixaRendimento"]) > 0)
				controle.FaixaRendimento = Id(pars["FaixaRendimento"]);
			controle.ValorAplicado = pars["ValorAplicado"] == null || pars["ValorAplicado"] == DBNull.Value ? 0m : Convert.ToDecimal(pars["ValorAplicado"]);
			controle.MapeamentoResgates = resgates;
			controle.Implantar();
		}

		private static DateTime Data(object v)
		{
			// Null, DBNull and empty text map to MinValue here and to 0 in Id, which the checks
			// above treat as not given.
			return v == null || v == DBNull.Value || Convert.ToString(v) == "" ? DateTime.MinValue : Convert.ToDateTime(v);
		}

		private static int Id(object v)
		{
			return v == null || v == DBNull.Value || Convert.ToString(v) == "" ? 0 : Convert.ToInt32(v);
		}
	}
}
