/*
 * Serves the corrida-to-lot transfer screen: two remote queries (a lot's remaining balance and the
 * corridas that still have stock) and Process, which records the transfer. Process reads the
 * corridas the screen stored in the session under CORRIDAS, creates one corridaslotes record per
 * row for the typed lot, and then recalculates averages. Averages are recalculated for the target
 * lot and for every other lot those corridas were weighed into, because each lot's balance
 * subtracts what its corridas gave elsewhere. The session entry is removed only once every row has
 * been saved.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.FronteiraSv;

namespace PelsaZa.SGE.Siderurgia.Producao.FronteiraSv
{
	/// <summary>
	/// Server side of ActTransferenciaCorridaLote: balances of lots and corridas (net weighed, not cancelled, less what
	/// corridaslotes already gives) and Process, which gives the lot typed the quantities of the corridas the screen put in the
	/// session ("Corridas que irão para o Lote": XML with schema, table CorridasPossiveis, columns Corrida, QtdRetirar) and computes anew
	/// the averages of that lot and of the lots the corridas were weighed into.
	/// </summary>
	public class ActTransferenciaCorridaLoteSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string CORRIDAS = "Corridas que irão para o Lote";

		public ActTransferenciaCorridaLoteSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Any other method name falls through to the base class.
			if (methodName != "LeSaldoDoLote1237" && methodName != "RecuperarCorridas885")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			// idLote is read for both methods, although RecuperarCorridas does not use it.
			int lote = Convert.ToInt32(pars["idLote"]);
			object valor = methodName == "LeSaldoDoLote1237" ? SaldoLote(lote)
				: RecuperarCorridas(Data(pars["dataInicial"]), Data(pars["dataFinal"]));
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>Net weighed into the lot in t (weighings are kg) (0: the current company's unclassified lot) less what its corridas already gave to lots.</summary>
		public decimal SaldoLote(int idLote)
		{
			// Zero or a negative id stands for the unclassified lot; if no lot has that number,
			// the balance is 0.
			if (idLote <= 0)
			{
				string numero = new FrmPesagemCorridaSaidaSv(brabevexPb).ObterLoteSemClassificacao();
				Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				// "is not distinct from" lets a null company match lots with no company, and the
				// newest autoid wins when a number repeats.
				DataTable lote = brabevexPb.ExecuteQuery("select autoid from lotesproducao where numerolote = @p0 and empresalote is not distinct from @p1 order by autoid desc limit 1",
					numero, empresa == null ? null : empresa.Codigo);
				if (lote.Rows.Count == 0)
					return 0;
				idLote = Convert.ToInt32(lote.Rows[0][0]);
			}
			// Weighings are in kg, so multiplying by 0.001 gives tonnes: 30000 kg weighed in, less
			// 12 t already given, returns 18.
			return Convert.ToDecimal(brabevexPb.ExecuteQuery("select coalesce((select sum(pesoliquido) * 0.001 from pesagenscorrida where lotedestino = @p0"
				+ " and not coalesce(cancelado, false)), 0) - coalesce((select sum(quantidadesolicitada) from corridaslotes where corridacorridalote in (select corridapesagem"
				+ " from pesagenscorrida where lotedestino = @p0 and not coalesce(cancelado, false))), 0)",
				idLote).Rows[0][0]);
		}

		/// <summary>The current company's corridas weighed in the period (dates optional) with a balance left (all their weighings less what they gave
		/// to lots): XML with schema (Corrida, Saldo), "" when none.</summary>
		public string RecuperarCorridas(DateTime? inicio, DateTime? fim)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			// A corrida qualifies if any of its weighings falls in the period, yet its Saldo
			// counts all its weighings. The end date is moved one day on, so "< @p1" keeps the
			// whole last day: an end date of the 10th means before the 11th at 00:00.
			DataTable saldos = brabevexPb.ExecuteQuery("select c.corridapesagem as \"Corrida\", round(c.pesado - coalesce((select sum(quantidadesolicitada) from corridaslotes"
				+ " where corridacorridalote = c.corridapesagem), 0), 3) as \"Saldo\" from (select corridapesagem, sum(pesoliquido) * 0.001 as pesado from pesagenscorrida"
				+ " where corridapesagem is not null and not coalesce(cancelado, false) and (@p2 = '' or empresapesagemcorrida = @p2) group by corridapesagem having"
				+ " bool_or((@p0::timestamp is null or datapesagem >= @p0) and (@p1::timestamp is null or datapesagem < @p1))) c", (object)inicio ?? DBNull.Value,
				fim.HasValue ? fim.Value.AddDays(1) : DBNull.Value, empresa == null ? "" : empresa.Codigo);
			// Clone copies only the schema; rows with a Saldo of zero or less are dropped here
			// rather than in SQL.
			DataTable corridas = saldos.Clone();
			corridas.TableName = "Corridas";
			foreach (DataRow row in saldos.Rows)
				if (Convert.ToDecimal(row["Saldo"]) > 0)
					corridas.ImportRow(row);
			if (corridas.Rows.Count == 0)
				return "";
			DataSet set = new DataSet("Corridas");
			set.Tables.Add(corridas);
			StringWriter xml = new StringWriter();
			set.WriteXml(xml, XmlWriteMode.WriteSchema);
			return xml.ToString();
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			int idLote;
			int.TryParse(Convert.ToString(pars["LoteCorridaLote"]), out idLote);
			if (idLote <= 0)
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Informe o lote.");
			Hashtable custom = brabevexThread.Session.CustomValue;
			// The XML must already be in the session; if it is empty or missing, the request is
			// refused before anything is read.
			string xml = custom != null && custom.ContainsKey(CORRIDAS) ? Convert.ToString(custom[CORRIDAS]) : "";
			if (xml.Length == 0)
				throw TicketBalancaSv.Recusa(brabevexThread, 5, "Marque as corridas a transferir.");
			DataSet set = new DataSet();
			// The embedded schema sets the column types; DTDs are rejected and no external
			// resource is resolved. Only the first table is processed.
			set.ReadXml(XmlReader.Create(new StringReader(xml), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }), XmlReadMode.ReadSchema);
			LoteProducao lote = new LoteProducao(brabevexPb);
			if (!lote.Exists(idLote))
				throw TicketBalancaSv.Recusa(brabevexThread, 3, string.Format("Lote {0} não encontrado.", idLote));
			foreach (DataRow row in set.Tables[0].Rows)
			{
				int idCorrida = Convert.ToInt32(row["Corrida"]);
				decimal qtd = Convert.ToDecimal(row["QtdRetirar"]);
				Corrida corrida = new Corrida(brabevexPb);
				// A quantity of zero or less, or an unknown corrida, refuses the request at that
				// row.
				if (qtd <= 0 || !corrida.Exists(idCorrida))
					throw TicketBalancaSv.Recusa(brabevexThread, 5, string.Format("Corrida {0}: informe uma quantidade a retirar.", idCorrida));
				CorridaLote item = new CorridaLote(brabevexPb);
				item.CreateNew();
				item.CorridaCorridaLote = corrida;
				item.LoteCorridaLote = lote;
				item.QuantidadeSolicitada = qtd;
				item.Update(true);
				// Other lots the corrida was weighed into lose stock, so their averages are
				// recalculated, possibly once per row.
				foreach (DataRow origem in brabevexPb.ExecuteQuery("select distinct lotedestino from pesagenscorrida where corridapesagem = @p0 and lotedestino <> @p1", idCorrida, idLote).Rows)
					FrmLoteProducaoSv.CalcularMedias(brabevexPb, Convert.ToInt32(origem[0]));
			}
			// custom cannot be null here, since a non-empty xml came from it.
			custom.Remove(CORRIDAS);
			FrmLoteProducaoSv.CalcularMedias(brabevexPb, idLote);
			DataTable tabela = new DataTable("Retorno");
			tabela.Columns.Add("Retorno", typeof(string));
			// The count is the number of XML rows, all of which were saved by this point.
			tabela.Rows.Add(string.Format("{0} corrida(s) transferida(s) para o lote {1}.", set.Tables[0].Rows.Count, lote.NumeroLote));
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(tabela);
			return resultado;
		}

		private static DateTime? Data(object valor)
		{
			DateTime data;
			// Text that cannot be parsed, or MinValue, gives null (no bound); any time of day is
			// dropped.
			return DateTime.TryParse(Convert.ToString(valor), out data) && data > DateTime.MinValue ? data.Date : null;
		}
	}
}
