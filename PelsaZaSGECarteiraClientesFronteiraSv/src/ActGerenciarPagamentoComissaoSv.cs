/*
 * Lets a screen find a company's contracts by commission status and then change that status in
 * bulk. ProcessOperation turns the serialized filters into Pesquisar arguments, and Pesquisar
 * flattens the report generator's rows into one table. Process later reads the ticked contract ids
 * from the session under CHAVE_CONTRATOS and passes them to Gerenciar, which updates each proposal
 * and then clears that session entry.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerenciarPagamentoComissao. PesquisarDocumentos3552: the current company's contracts whose commission
	/// (role and agent chosen) is due after the conciliated percentage (043's generator), not paid ("Incluir") or paid ("Excluir"),
	/// as XML. Process: marks the contracts ticked (session "IdContratosGerenciarComissao") paid on the date typed (Acao I)
	/// or not paid (Acao E); table "Resultado" (Contratos = how many).
	/// </summary>
	public class ActGerenciarPagamentoComissaoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Session entry holding the ticked ids as a serialized hash table; Process reads its keys.
		/// </summary>
		public const string CHAVE_CONTRATOS = "IdContratosGerenciarComissao";

		public ActGerenciarPagamentoComissaoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "PesquisarDocumentos3552")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			BrabevexHashTable filtros = UtilidadesGn.Desserializar(Convert.ToString(pars["filtrosSerializados"]));
			// A missing ComissionadoId becomes 0, which Pesquisar treats as no agent filter;
			// SituacaoComissao Excluir selects paid commissions, and any other value, Incluir
			// included, selects unpaid ones.
			DataSet resultado = Pesquisar(Data(filtros["DataInicial"]), Data(filtros["DataFinal"]), Convert.ToString(filtros["Participacao"]),
				Convert.ToInt32(filtros["ComissionadoId"] ?? 0), Convert.ToString(filtros["SituacaoComissao"]) == "Excluir");
			// An empty result is sent back as an empty string, not as the XML of an empty table.
			return BrabevexRemoteMethod.MountReturnedSet(resultado.Tables[0].Rows.Count == 0 ? "" : UtilidadesGn.DataSetParaXML(resultado), brabevexThread);
		}

		public DataSet Pesquisar(DateTime dataInicial, DateTime dataFinal, string participacao, int idComissionado, bool pagas)
		{
			// Data turns blank dates into DateTime.MinValue, so a missing date and a reversed
			// period both end here.
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue || dataFinal < dataInicial)
				throw new ArgumentException("Informe um período válido.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			GeradorRelatorioComissaoAposPercentualConciliado gerador = new GeradorRelatorioComissaoAposPercentualConciliado(brabevexPb);
			gerador.FiltroEmpresa = empresa;
			gerador.FiltroParticipacao = participacao;
			if (idComissionado > 0)
			{
				gerador.FiltroComissionado = new AgenteComercial(brabevexPb);
				gerador.FiltroComissionado.Load(idComissionado);
			}
			gerador.FiltroDataInicial = dataInicial;
			// Makes the end inclusive: a final day D at midnight becomes D plus one day minus one
			// tick, the last instant of D.
			gerador.FiltroDataFinal = dataFinal.AddDays(1).AddTicks(-1);
			gerador.SomenteComissoesPagas = pagas;
			gerador.SomenteComissoesNaoPagas = !pagas;
			// The paid and unpaid flags are always opposite, and the commissioning-in-period
			// restriction is set only for the unpaid search.
			gerador.SomenteComissionamentoNoPeriodo = !pagas;
			DataTable origem = gerador.Gerar().Tables[0];
			DataTable tabela = new DataTable("Comissoes");
			string[] colunas = { "AutoIdContrato", "Contrato", "DataContrato", "Cliente", "DataPagamentoComissao", "Quadra", "Unidade", "ValorVenda",
				"ValorComissao", "TotalRecebidoConciliado", "PercentualRecebido", "PercentualReferencia", "DataComissionamento" };
			foreach (string coluna in colunas)
				tabela.Columns.Add(coluna, coluna == "AutoIdContrato" ? typeof(int) : origem.Columns[coluna].DataType);
			foreach (DataRow linha in origem.Rows)
			{
				DataRow nova = tabela.NewRow();
				nova["AutoIdContrato"] = linha[GeradorRelatorioComissaoAposPercentualConciliado.ALIAS_CONTRATO_ID];
				// Starts at 1 because index 0, AutoIdContrato, was already set from the alias
				// column.
				for (int i = 1; i < colunas.Length; i++)
					nova[colunas[i]] = linha[colunas[i]];
				tabela.Rows.Add(nova);
			}
			DataSet retorno = new DataSet("Comissoes");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			BrabevexHashTable ids = UtilidadesGn.Desserializar(Convert.ToString(((IDictionary)brabevexThread.Session.CustomValue)[CHAVE_CONTRATOS]));
			ArrayList contratos = new ArrayList();
			foreach (object id in ids.Keys)
				contratos.Add(Convert.ToInt32(id));
			return Gerenciar(contratos, Convert.ToString(pars["Acao"]), Data(pars["DataPagamento"]));
		}

		public DataSet Gerenciar(IList contratos, string acao, DateTime dataPagamento)
		{
			if (contratos.Count == 0)
				throw new InvalidOperationException("Nenhum contrato selecionado.");
			if (acao == "I" && dataPagamento == DateTime.MinValue)
				throw new ArgumentException("Informe a data de pagamento.");
			// The session entry is removed only after this loop finishes for every id; an
			// exception thrown inside it leaves the ticked ids in the session.
			foreach (int id in contratos)
			{
				PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
				proposta.Load(id);
				proposta.Edit();
				proposta.ComissaoPaga = acao == "I";
				proposta.DataPagamentoComissao = acao == "I" ? dataPagamento : DateTime.MinValue;
				proposta.Update();
			}
			((IDictionary)brabevexThread.Session.CustomValue).Remove(CHAVE_CONTRATOS);
			DataTable tabela = new DataTable("Resultado");
			tabela.Columns.Add("Contratos", typeof(int));
			tabela.Rows.Add(contratos.Count);
			DataSet retorno = new DataSet("Resultado");
			retorno.Tables.Add(tabela);
			return retorno;
		}

		private static DateTime Data(object valor)
		{
			// Null, DBNull and empty strings all map to DateTime.MinValue; any other value loses
			// its time part.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
