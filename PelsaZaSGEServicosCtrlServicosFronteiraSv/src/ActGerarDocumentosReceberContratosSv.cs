using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Servicos.CtrlServicos.ControleSv;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarDocumentosReceberContratos: for each contract the screen puts in the session ("ProcessarContratos", picked by
	/// ActSelecionarContratos) 049's ControleFaturamento.GerarDocumentosReceber makes the receivable documents of the value of its latest
	/// adjustment's services (sum of ValorFinal), split by the payment terms typed, due from the contract's monthly payment day; the documents
	/// made go back in the session ("ListaDocumentosGerados", which the screen lists). No contract: c-ServicosSv 1; no value: c-ServicosSv 2.
	/// </summary>
	public class ActGerarDocumentosReceberContratosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string CONTRATOS = "ProcessarContratos";
		public const string DOCUMENTOS = "ListaDocumentosGerados";

		public ActGerarDocumentosReceberContratosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable sessao = brabevexPb.Thread.Session.CustomValue;
			object lista = sessao[CONTRATOS];
			DataSet contratos = lista == null || Convert.ToString(lista).Length == 0 ? null : UtilidadesGn.XMLParaDataSet(Convert.ToString(lista));
			if (contratos == null || contratos.Tables.Count == 0 || contratos.Tables[0].Rows.Count == 0)
				Recusar(1, null);
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			DataTable gerados = null;
			foreach (DataRow linha in contratos.Tables[0].Rows)
			{
				Contrato contrato = new Contrato(brabevexPb);
				contrato.Load(Convert.ToInt32(linha["Codigo"]));
				DataTable docs = Gerar(contrato, Id(pars["TipoDocumento"]), Id(pars["CondicaoPagamento"]), Id(pars["AgenteRecebedor"]),
					Id(pars["TipoRecebimento"]), Id(pars["ContaApuracao"]), Id(pars["ContaCredito"]), Id(pars["Historico"]), Convert.ToString(pars["Complemento"]));
				if (gerados == null)
					gerados = docs.Clone();
				foreach (DataRow doc in docs.Rows)
					gerados.ImportRow(doc);
			}
			DataSet resultado = new DataSet("Documentos");
			resultado.Tables.Add(gerados);
			sessao[DOCUMENTOS] = UtilidadesGn.DataSetParaXML(resultado);
			return resultado;
		}

		/// <summary>The contract's documents, due from its monthly payment day (today's date when none) on or after today.</summary>
		public DataTable Gerar(Contrato contrato, int idTipoDocumento, int idCondicaoPagamento, int idAgenteRecebedor, int idTipoRecebimento,
			int idContaApuracao, int idContaCredito, int idHistorico, string complemento)
		{
			AjustesContratuais ajustes = new AjustesContratuais(brabevexPb);
			ajustes.FilterByContrato(contrato);
			ajustes.SortByDataBaseIndice(true);
			ajustes.LoadSet();
			decimal valor = 0;
			if (ajustes.HasObjects)
				foreach (ValorServico servico in ajustes.CurrentObject.ValorNoAjuste)
					valor += servico.ValorFinal;
			if (valor <= 0)
				Recusar(2, contrato.AutoID.ToString());
			DateTime hoje = DateTime.Today, vencimento = hoje;
			if (contrato.DiaPagamentoMensal > 0)
			{
				vencimento = new DateTime(hoje.Year, hoje.Month, Math.Min(contrato.DiaPagamentoMensal, DateTime.DaysInMonth(hoje.Year, hoje.Month)));
				if (vencimento < hoje)
				{
					DateTime proximo = hoje.AddMonths(1);
					vencimento = new DateTime(proximo.Year, proximo.Month, Math.Min(contrato.DiaPagamentoMensal, DateTime.DaysInMonth(proximo.Year, proximo.Month)));
				}
			}
			int idCentro = contrato.CentroResultadoContrato == null ? 0 : contrato.CentroResultadoContrato.AutoId;
			return new ControleFaturamento(brabevexPb).GerarDocumentosReceber(contrato, idTipoDocumento, idCondicaoPagamento, idAgenteRecebedor,
				idTipoRecebimento, idContaApuracao, idCentro, 0, valor, vencimento, true, 1, null, 0, null, null, idContaCredito, idHistorico,
				complemento ?? "", vencimento);
		}

		private void Recusar(int numero, string complemento)
		{
			brabevexPb.Thread.Exception.Raise("c-ServicosSv", numero, complemento);
			throw new InvalidOperationException(brabevexPb.Thread.Exception.FullDescription);
		}

		private static int Id(object valor)
		{
			int id;
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}
	}
}
