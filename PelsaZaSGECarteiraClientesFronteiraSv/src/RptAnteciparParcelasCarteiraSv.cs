/*
 * Serves a screen and report that anticipate the instalments of a receivable group.
 * ProcessOperation maps remote method names to InferirGrupo, ObterParcelasAntecipaveis and
 * EfetuarAntecipacao, and Process builds the report. Every path goes through Antecipador, which
 * configures an AntecipadorParcelas from the loaded group. Each one then runs the calculation
 * through Executar, which turns an ExcecaoAntecipacaoParcelas into the platform's raised error.
 * The simulating paths render the outcome with Tabela after the simulation has run.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.CarteiraClientes.ControleSv;
using PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of RptAnteciparParcelasCarteira: the group to anticipate of a contracted proposal (InferirGrupo2600), the group's
	/// instalments still to fall due priced for the new due date (ObterParcelasAntecipaveis3047: XML table Parcela, Vencimento,
	/// ValorPresenteParcela, ValorAntecipacaoParcela, Aviso), the anticipation itself (EfetuarAntecipacao2788: the new document's number)
	/// and, as the report (Visualizar), the simulation of the range chosen (table "Result").
	/// </summary>
	public class RptAnteciparParcelasCarteiraSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptAnteciparParcelasCarteira.rpt";

		public RptAnteciparParcelasCarteiraSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// pars stays null when there is no BrabevexPar table or it has no rows, and all three
			// cases below index it, so they need that parameter row.
			DataRow pars = parameters != null && parameters.Tables.Contains("BrabevexPar") && parameters.Tables["BrabevexPar"].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				case "InferirGrupo2600": valor = InferirGrupo(Convert.ToInt32(pars["idProposta"])); break;
				case "ObterParcelasAntecipaveis3047":
					// Only dataNegociacao goes through Data, which drops the time of day and turns
					// empty into DateTime.MinValue, while novaDataVencimento is converted as sent.
					valor = UtilidadesGn.DataSetParaXML(ObterParcelasAntecipaveis(Convert.ToInt32(pars["idGrupo"]), Convert.ToDateTime(pars["novaDataVencimento"]),
						Data(pars["dataNegociacao"])));
					break;
				case "EfetuarAntecipacao2788":
					valor = EfetuarAntecipacao(Convert.ToInt32(pars["idProposta"]), Convert.ToInt32(pars["idGrupo"]), Convert.ToInt32(pars["parcelaInicial"]),
						Convert.ToInt32(pars["parcelaFinal"]), Convert.ToDateTime(pars["dataVencimento"]), Data(pars["dataNegociacao"]));
					break;
				// Any other method name is left to the base data-entry server.
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			// Inteiro turns an empty filter field into 0, and Grupo(0) then throws because nothing
			// was loaded.
			AntecipadorParcelas antecipador = Antecipador(Inteiro(pars["Grupo"]), Inteiro(pars["ParcelaInicial"]), Inteiro(pars["ParcelaFinal"]),
				Data(pars["DataVencimento"]), Data(pars["DataNegociacao"]));
			// The simulation must run before Tabela reads antecipador.Resultado.
			Executar(antecipador.SimularAntecipacaoParcelas);
			DataTable resultado = Tabela(antecipador, antecipador.Resultado);
			resultado.TableName = "Result";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		/// <summary>The proposal's financing group (not replaced nor interrupted) with instalments still pending, by sequence ("" when none).</summary>
		public string InferirGrupo(int idProposta)
		{
			// Takes the first group by sequence whose series type is financing, that is neither
			// replaced nor interrupted, and that has at least one instalment whose receivable
			// document has status code PD. The idProposta value binds to @p0.
			DataTable grupos = brabevexPb.ExecuteQuery("select g.autoid from gruposrecebimentos g join tiposseriesrecebimentos t on t.autoid = g.tiposerie"
				+ " where g.proposta = @p0 and coalesce(t.financiamento, false) and not coalesce(g.substituido, false) and not coalesce(g.interrompido, false)"
				+ " and exists (select 1 from parcelasgruposrecebimentos pg join documentosreceber d on d.autoid = pg.documentorecebercorrespondente"
				+ " join statusdocumentosreceber s on s.autoid = d.statusdocumento where pg.gruporecebimentoorigem = g.autoid and s.codigo = 'PD')"
				+ " order by g.sequencial limit 1", idProposta);
			return grupos.Rows.Count == 0 ? "" : Convert.ToString(grupos.Rows[0][0]);
		}

		/// <summary>The group's instalments due after the new date and still open, simulated together; Aviso tells why one cannot be anticipated.</summary>
		public DataSet ObterParcelasAntecipaveis(int idGrupo, DateTime novaDataVencimento, DateTime dataNegociacao)
		{
			GrupoRecebimento grupo = Grupo(idGrupo);
			ParcelasGruposRecebimentos parcelas = new ControlePropostaVenda(brabevexPb).ObterParcelasAntecipaveisParaSimulacao(grupo, novaDataVencimento);
			// When there is nothing to anticipate, the caller still gets the five columns with no
			// rows.
			DataTable tabela = Tabela(null, null);
			if (parcelas.HasObjects)
			{
				// The range runs from the number of the first loaded instalment to the number of
				// the last, so with instalments 7 to 12 it simulates 7..12.
				int inicial = parcelas[0].NumeroParcelaGrupo, final = parcelas[parcelas.ObjectsCount - 1].NumeroParcelaGrupo;
				AntecipadorParcelas antecipador = Antecipador(idGrupo, inicial, final, novaDataVencimento, dataNegociacao);
				// The first pending instalment is taken to be the start of that range.
				antecipador.NumeroPrimeiraParcelaPendente = inicial;
				Executar(antecipador.SimularAntecipacaoParcelas);
				tabela = Tabela(antecipador, antecipador.Resultado);
			}
			DataSet retorno = new DataSet();
			retorno.Tables.Add(tabela);
			return retorno;
		}

		public string EfetuarAntecipacao(int idProposta, int idGrupo, int parcelaInicial, int parcelaFinal, DateTime dataVencimento, DateTime dataNegociacao)
		{
			AntecipadorParcelas antecipador = Antecipador(idGrupo, parcelaInicial, parcelaFinal, dataVencimento, dataNegociacao);
			PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
			proposta.Load(idProposta);
			antecipador.PropostaContratada = proposta;
			DocumentosReceber documento = null;
			// The method only opens and commits a transaction of its own when none is open.
			// Otherwise the caller's transaction stays open and uncommitted here.
			bool propria = brabevexPb.Transaction == null || !brabevexPb.Transaction.IsOpen;
			if (propria)
				brabevexPb.BeginTransaction();
			try
			{
				// documento is assigned inside the delegate. If Executar throws, Commit is skipped
				// and the finally block only closes the transaction.
				Executar(delegate { documento = antecipador.AnteciparParcelas(); });
				if (propria)
					brabevexPb.Transaction.Commit();
			}
			finally
			{
				if (propria)
					brabevexPb.CloseTransaction();
			}
			// This is the number of the document that AnteciparParcelas returned.
			return documento.NumeroDocumento;
		}

		private AntecipadorParcelas Antecipador(int idGrupo, int parcelaInicial, int parcelaFinal, DateTime novaDataVencimento, DateTime dataNegociacao)
		{
			GrupoRecebimento grupo = Grupo(idGrupo);
			// The anticipation class is chosen by the group's amortization type.
			AntecipadorParcelas antecipador = FabricaAntecipadorParcelas.Fabricar(brabevexPb, grupo.TipoAmortizacao);
			antecipador.GrupoParcelas = grupo;
			// This proposal comes from the group, and EfetuarAntecipacao replaces it with the one
			// it loads by id.
			antecipador.PropostaContratada = grupo.Proposta;
			antecipador.ParcelaInicial = parcelaInicial;
			antecipador.ParcelaFinal = parcelaFinal;
			antecipador.NovaDataVencimento = novaDataVencimento;
			antecipador.DataNegociacao = dataNegociacao;
			return antecipador;
		}

		/// <summary>Rows of the calculated instalments of the antecipador's range, in the screen's column order (an empty table without one).</summary>
		private DataTable Tabela(AntecipadorParcelas antecipador, ICalculadoraAntecipacaoParcelas resultado)
		{
			DataTable tabela = new DataTable("Parcelas");
			tabela.Columns.Add("Parcela", typeof(int));
			tabela.Columns.Add("Vencimento", typeof(DateTime));
			tabela.Columns.Add("ValorPresenteParcela", typeof(decimal));
			tabela.Columns.Add("ValorAntecipacaoParcela", typeof(decimal));
			tabela.Columns.Add("Aviso", typeof(string));
			// A null antecipador gives the schema only, and resultado is not read.
			if (antecipador == null)
				return tabela;
			// The range's instalments are reloaded from the database, ordered by their number
			// within the group.
			ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
			parcelas.FilterByGrupoRecebimentoOrigem(antecipador.GrupoParcelas);
			parcelas.FilterByNumeroParcelaGrupo(">=", antecipador.ParcelaInicial);
			parcelas.FilterByNumeroParcelaGrupo("<=", antecipador.ParcelaFinal);
			parcelas.SortByNumeroParcelaGrupo();
			parcelas.LoadSet();
			foreach (ParcelaGrupoRecebimento parcela in parcelas)
			{
				ImpedimentoAntecipacaoParcela impedimento = antecipador.VerificarImpedimento(parcela);
				// An instalment whose impediment forbids simulation gets no row. One that allows
				// it still gets a row, with its reason shown in Aviso.
				if (impedimento != null && !impedimento.PermiteSimulacao)
					continue;
				decimal presente = resultado.ObterValorPresenteParcela(parcela.NumeroParcelaGrupo);
				// The anticipation value is the present value minus the discount granted, so 1000
				// with a 50 discount shows 950.
				tabela.Rows.Add(parcela.NumeroParcelaGrupo, parcela.DataPrevista, presente,
					presente - resultado.ObterDescontoConcedidoParcela(parcela.NumeroParcelaGrupo), impedimento == null ? "" : impedimento.Motivo);
			}
			return tabela;
		}

		/// <summary>Runs the anticipation step; its refusal becomes the screen's message.</summary>
		private void Executar(Action passo)
		{
			try
			{
				passo();
			}
			catch (ExcecaoAntecipacaoParcelas e)
			{
				// The refusal's message becomes the raised platform error, and its full
				// description is thrown with the original exception as the inner one. Exceptions
				// of any other type pass through unchanged.
				brabevexThread.Exception.Raise("OfficeManager", 5, e.Message);
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription, e);
			}
		}

		private GrupoRecebimento Grupo(int id)
		{
			GrupoRecebimento grupo = new GrupoRecebimento(brabevexPb);
			// An id of zero or below is never loaded, so IsPersistent stays false and the
			// ArgumentException follows.
			if (id > 0)
				grupo.Load(id);
			if (!grupo.IsPersistent)
				throw new ArgumentException("Informe o grupo de recebimento.");
			return grupo;
		}

		private static int Inteiro(object valor)
		{
			// null, DBNull and an empty string all give 0, and any other value must convert to an
			// integer.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? 0 : Convert.ToInt32(valor);
		}

		private static DateTime Data(object valor)
		{
			// The time of day is dropped, so a value of 10:30 on a date compares as that date at
			// midnight.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
