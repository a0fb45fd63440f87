/*
 * Process and the GerarCompromissos op both end in GerarCompromissos, while ObterPadroesCliente
 * gives the screen the client's default document type and agent. GerarCompromissos checks the
 * invoice, the condition and the type, and refuses when a linked receivable already has money
 * received. It then deletes the old receivables with their links and creates one document and one
 * link for each due date ControleCondicaoPagamento returns, in date order. Every refusal goes
 * through Recusar, which throws, so nothing after it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarCompromissosReceberNFS: the documents to receive of an output invoice, one per instalment of the payment
	/// condition (due dates from the issue date, the invoice total split by the condition's percentages), each linked to the invoice
	/// (documentosrecebernfs). The invoice's earlier receivables are replaced, refused when one was received.
	/// </summary>
	public class ActGerarCompromissosReceberNFSSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActGerarCompromissosReceberNFSSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalSaida).FullName) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable p = BrabevexFilter.GetFieldsValues(filterSet);
			// Null, DBNull or empty fields become 0, which GerarCompromissos refuses as not given,
			// except for the agent, where 0 means none.
			Func<string, int> id = n => p[n] == null || p[n] == DBNull.Value || Convert.ToString(p[n]).Length == 0 ? 0 : Convert.ToInt32(p[n]);
			GerarCompromissos(id("NotaFiscalSaida"), id("TipoDocumento"), id("CondicaoPagamento"), id("AgenteRecebedor"));
			// The list of created documents is not passed back on this path; only the
			// GerarCompromissos op returns it.
			return new DataSet();
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterPadroesCliente" && methodName != "GerarCompromissos")
				return base.ProcessOperation(methodName, parameters);
			DataRow p = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			// A parameter that is absent from the row, or is DBNull, becomes 0.
			Func<string, int> id = n => p.Table.Columns.Contains(n) && p[n] != DBNull.Value ? Convert.ToInt32(p[n]) : 0;
			object r = methodName == "ObterPadroesCliente" ? ObterPadroesCliente(id("idCliente"))
				: GerarCompromissos(id("idNota"), id("idTipoDocumento"), id("idCondicaoPagamento"), id("idAgenteRecebedor"));
			return BrabevexRemoteMethod.MountReturnedSet(r, brabevexThread);
		}

		/// <summary>The client's document type and receiving agent keys, "type;agent".</summary>
		public string ObterPadroesCliente(int idCliente)
		{
			Cliente cliente = new Cliente(brabevexPb);
			if (idCliente <= 0 || !cliente.Exists(idCliente))
				return ";";
			cliente.Load(idCliente);
			return (cliente.TipoDocumentoCliente != null ? cliente.TipoDocumentoCliente.EKey : "") + ";"
				+ (cliente.AgenteRecebedorCliente != null ? cliente.AgenteRecebedorCliente.EKey : "");
		}

		/// <summary>Creates the invoice's documents to receive; returns them, one "number - due date - value" a line.</summary>
		public string GerarCompromissos(int idNota, int idTipoDocumento, int idCondicaoPagamento, int idAgenteRecebedor)
		{
			NotaFiscalSaida nota = new NotaFiscalSaida(brabevexPb);
			if (idNota <= 0 || !nota.Exists(idNota))
				Recusar("Nota fiscal de saída não encontrada.");
			nota.Load(idNota);
			if (nota.Cancelada)
				Recusar("A nota fiscal " + nota.Numero + " está cancelada.");
			if (nota.ClienteNota == null)
				Recusar("A nota fiscal " + nota.Numero + " não tem cliente.");
			CondicaoPagamento condicao = new CondicaoPagamento(brabevexPb);
			if (idCondicaoPagamento <= 0 || !condicao.Exists(idCondicaoPagamento))
				Recusar("Informe a condição de pagamento.");
			condicao.Load(idCondicaoPagamento);
			TipoDocumento tipo = new TipoDocumento(brabevexPb);
			if (idTipoDocumento <= 0 || !tipo.Exists(idTipoDocumento))
				Recusar("Informe o tipo de documento.");
			tipo.Load(idTipoDocumento);
			// A zero or negative total has nothing to split, so it is refused.
			if (nota.ValorTotalNota <= 0)
				Recusar("A nota fiscal " + nota.Numero + " não tem valor a receber.");
			// A receivable with either received total above zero blocks the whole regeneration, so
			// received documents are never deleted.
			if (Convert.ToInt64(brabevexPb.ExecuteQuery("select count(*) from documentosrecebernfs n join documentosreceber d on d.autoid = n.docreceber "
				+ "where n.nfsorigem = @p0 and (coalesce(d.totalrecebido, 0) > 0 or coalesce(d.totalprincipalrecebido, 0) > 0)", idNota).Rows[0][0]) > 0)
				Recusar("A nota fiscal " + nota.Numero + " tem documentos a receber já recebidos: eles não podem ser refeitos.");
			// The documents are deleted first because their ids are found through the link table;
			// deleting the links first would leave those documents unfound.
			brabevexPb.ExecuteNonQuery("delete from documentosreceber where autoid in (select docreceber from documentosrecebernfs where nfsorigem = @p0);"
				+ "delete from documentosrecebernfs where nfsorigem = @p0", idNota);
			// The answer is keyed by due date, with the instalment value as a decimal. Hashtable
			// keys have no order, hence the sort that numbers the instalments by date.
			Hashtable parcelas = new ControleCondicaoPagamento(brabevexPb).ObterDiasParcelasComValores(condicao, nota.DataEmissao, nota.ValorTotalNota);
			List<DateTime> datas = new List<DateTime>();
			foreach (DateTime data in parcelas.Keys)
				datas.Add(data);
			datas.Sort();
			StatusDocumentosReceber pendente = new StatusDocumentosReceber(brabevexPb);
			// Every new document starts with the status whose code is PD, loaded by that code.
			pendente.Codigo = "PD";
			pendente.Load();
			AgenteRecebedor agente = null;
			if (idAgenteRecebedor > 0)
			{
				agente = new AgenteRecebedor(brabevexPb);
				agente.Load(idAgenteRecebedor);
			}
			StringBuilder lista = new StringBuilder();
			for (int i = 0; i < datas.Count; i++)
			{
				DocumentosReceber documento = new DocumentosReceber(brabevexPb);
				documento.CreateNew();
				// Note 123 with one instalment gives the number 123; with three instalments it
				// gives 123/1, 123/2 and 123/3 in due-date order.
				documento.NumeroDocumento = datas.Count == 1 ? nota.Numero.ToString() : nota.Numero + "/" + (i + 1);
				documento.Serie = nota.Serie != null ? nota.Serie.Serie : "";
				documento.TipoDocumentoDocumento = tipo;
				documento.ClienteDocumento = nota.ClienteNota;
				// When the invoice has no nature, the client's nature is used.
				documento.NaturezaDocumentosReceber = nota.Natureza ?? nota.ClienteNota.NaturezaCliente;
				documento.EmpresaDocumento = nota.EmpresaNota != null ? nota.EmpresaNota.Codigo : null;
				documento.AgenteComercialDocumento = nota.AgenteComercialNota;
				documento.FiltroAgenteRecebedor = agente;
				documento.StatusDocumento = pendente;
				documento.DataEmissao = nota.DataEmissao;
				documento.DataVencimentoDocumento = datas[i];
				// The settlement date is set to the due date.
				documento.DataQuitacao = datas[i];
				documento.ValorDocumentoReceber = (decimal)parcelas[datas[i]];
				documento.TotalaReceber = documento.ValorDocumentoReceber;
				documento.Update();
				// The link is created after the document's Update, since it refers to that
				// document.
				DocumentoReceberNFS ligacao = new DocumentoReceberNFS(brabevexPb);
				ligacao.CreateNew();
				ligacao.DocReceber = documento;
				ligacao.NFSOrigem = nota;
				ligacao.Update();
				// Values use pt-BR grouping, so 1500.5 shows as 1.500,50.
				lista.AppendLine(documento.NumeroDocumento + " - " + datas[i].ToString("dd/MM/yyyy") + " - " + documento.ValorDocumentoReceber.ToString("N2", new System.Globalization.CultureInfo("pt-BR")));
			}
			return lista.ToString();
		}

		private void Recusar(string motivo)
		{
			brabevexThread.Exception.Raise("OfficeManager", 1, motivo);
			throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
		}
	}
}
