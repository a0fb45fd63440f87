/*
 * Saves entry invoices with their product items and cost-centre splits, and keeps charcoal tickets
 * linked to the invoice made from them. Before the base save, UpdateObjectTree frees linked
 * tickets on delete and fills in the company on insert. After the save it reloads the invoice, may
 * create an item from the prefill, runs Conferir and links the tickets. Conferir checks the rules
 * and recomputes the totals from the items. Every refusal goes through Recusar, which raises the
 * error on the thread and throws. ObterPreenchimento turns a ticket prefill into the fields the
 * screen types.
 */
using System;
using System.Data;
using System.Text;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Server side of FrmNotaFiscalEntrada (frm:1601): the entry invoice with its product items (grid Itens) and their cost-centre splits (565). A new invoice belongs to the
	/// session's company; number/series are unique per supplier and type; an own-issue one (P) needs what its NF-e reads (CFOP, payment
	/// condition, items); the totals come from the items. An invoice made from charcoal tickets (038/155: the activation's "Nota"/"Tickets"
	/// tables) is set on them; deleting it frees them.
	/// </summary>
	public class FrmNotaFiscalEntradaSv : BrabevexDataEntrySv
	{
		public FrmNotaFiscalEntradaSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalEntrada).FullName)
		{
			// Items are registered as a child collection of the invoice and splits as a child of
			// each item, so the base save writes all three levels.
			AddChildCollection("Itens", typeof(ItemNFEProduto), ItemNFEProduto.NFEItem_Name);
			AddChildCollection("Itens", "Rateios", typeof(RateioItemNFEProdutoCentroResultado), RateioItemNFEProdutoCentroResultado.ItemNFE_Name);
		}

		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			TELOSOBJECT_EVENT_TYPE evento = (TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]);
			// On delete, both ticket link columns are cleared before the base deletes the invoice,
			// so no ticket keeps pointing at a removed invoice.
			if (evento == TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
				brabevexPb.ExecuteNonQuery("update tickets set nfegerada = null where nfegerada = @p0; update tickets set nfecomplementarpreco = null where nfecomplementarpreco = @p0",
					Convert.ToInt32(rootNode[BrabevexPersistentObject.AutoId_Name]));
			else if (evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT && rootNode[NotaFiscalEntrada.EmpresaNota_Name] == DBNull.Value)
			{
				Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				if (empresa == null)
					Recusar("Escolha a empresa corrente: a nota é dela.");
				rootNode[NotaFiscalEntrada.EmpresaNota_Name] = empresa.AutoId;
			}
			int salvos = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// These steps run after the base save because Conferir reads the items back from the
			// database. A delete, or a save that returns no key, skips them.
			if (evento != TELOSOBJECT_EVENT_TYPE.TELOSDELETE && rootPK != null && Convert.ToInt32(rootPK) > 0)
			{
				NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
				nota.Load(Convert.ToInt32(rootPK));
				// customPar is read as a prefill DataSet only on insert, and it is ignored unless
				// it holds both the Nota and Tickets tables.
				DataSet preenchimento = evento == TELOSOBJECT_EVENT_TYPE.TELOSINSERT ? customPar as DataSet : null;
				if (preenchimento == null || !preenchimento.Tables.Contains("Tickets") || !preenchimento.Tables.Contains("Nota"))
					preenchimento = null;
				else if (!nota.ItensNotaFiscalEntrada.HasObjects)
					ItemDosTickets(nota, preenchimento.Tables["Nota"].Rows[0]);
				// Conferir runs before the tickets are linked, so a refused invoice throws before
				// any ticket is touched.
				Conferir(nota);
				if (preenchimento != null)
					VincularTickets(nota, preenchimento);
			}
			return salvos;
		}

		/// <summary>The invoice's rules after its items are saved (same transaction): refused with a message, or its totals set.</summary>
		public void Conferir(NotaFiscalEntrada nota)
		{
			if (nota.Numero <= 0)
				Recusar("O número da nota deve ser maior que zero.");
			// TipoNFE must be exactly one of P, T or F. The length test also rejects an empty
			// text, which IndexOf would find at position 0, and longer texts such as "PT".
			if ("PTF".IndexOf(nota.TipoNFE) < 0 || nota.TipoNFE.Length != 1)
				Recusar("Tipo da nota inválido: P (própria), T (terceiros) ou F (fornecedor).");
			// An empty receipt date, which is MinValue, passes this check.
			if (nota.DataRecebimento != DateTime.MinValue && nota.DataRecebimento < nota.DataEmissao)
				Recusar("A data de entrada é anterior à data de emissão.");
			// Duplicates are matched on company, supplier, number, series (a null series counts as
			// empty) and type, leaving out the invoice itself. Two invoices that differ only in
			// type may therefore share a number.
			if (Convert.ToInt32(brabevexPb.ExecuteQuery("select count(*) from notasfiscaisentrada where empresanota = @p0 and fornecedor = @p1 and numero = @p2 " +
				"and coalesce(serie, '') = @p3 and tiponfe = @p4 and autoid <> @p5", nota.EmpresaNota.AutoId, nota.Fornecedor.AutoId, nota.Numero, nota.Serie,
				nota.TipoNFE, nota.AutoId).Rows[0][0]) > 0)
				Recusar(string.Format("A nota {0} série {1} deste fornecedor já está lançada.", nota.Numero, nota.Serie));
			// An empty access key is allowed, but a non-empty one must pass the ChaveAcessoNFe
			// check.
			if (nota.ChaveAcessoNFe.Length > 0 && !new ChaveAcessoNFe(nota.ChaveAcessoNFe).EhValida())
				Recusar("Chave de acesso da NF-e inválida.");
			decimal produtos = 0, baseIcms = 0, icms = 0, ipi = 0;
			ItensNFEProduto itens = nota.ItensNotaFiscalEntrada;
			// Each item is checked and, if needed, filled in before its values are added to the
			// totals.
			for (; !itens.IsAfterLast; itens.MoveNext())
			{
				ItemNFEProduto item = itens.CurrentObject;
				if (item.Quantidade <= 0)
					Recusar("A quantidade do item " + item.DescricaoMaterial + " deve ser maior que zero.");
				Material material = item.MaterialItem;
				// An item is edited only when something is missing. That means a zero total or a
				// missing CFOP for any item, and a missing description, purchase unit or fiscal
				// classification for an item that has a material.
				if (item.ValorTotal == 0 || item.CFOPItem == null || (material != null && (item.DescricaoMaterial.Length == 0 || item.UnidadeCompra == null
					|| item.ClassificacaoFiscalItem == null)))
				{
					item.Edit();
					if (item.ValorTotal == 0)
						item.ValorTotal = Math.Round(item.Quantidade * item.ValorUnitario, 2);
					if (item.CFOPItem == null)
						item.CFOPItem = nota.CFOPNota;
					if (material != null && item.DescricaoMaterial.Length == 0)
						item.DescricaoMaterial = material.Descricao;
					if (material != null && item.UnidadeCompra == null)
						item.UnidadeCompra = material.UnidadeCompra;
					if (material != null && item.ClassificacaoFiscalItem == null)
						item.ClassificacaoFiscalItem = material.ClassificacaoFiscalMaterial;
					item.Update();
				}
				// The sums use each item's values after the fill-in above.
				produtos += item.ValorTotal;
				baseIcms += item.BaseCalculoICMS;
				icms += item.ValorICMS;
				ipi += item.ValorIPI;
			}
			// An own-issue invoice needs a CFOP, a payment condition and a product total other
			// than zero.
			if (nota.TipoNFE == "P")
			{
				if (nota.CFOPNota == null || nota.CondicaoPagamentoNota == null)
					Recusar("A nota de emissão própria precisa do CFOP e da condição de pagamento (a NF-e os lê).");
				if (produtos == 0)
					Recusar("A nota de emissão própria precisa de itens.");
			}
			nota.Edit();
			nota.ValorProdutos = produtos;
			nota.BaseCalculoICMS = baseIcms;
			nota.ValorICMS = icms;
			nota.ValorIPI = ipi;
			// Total is products + IPI + freight + insurance + expenses + ST − discount, with ICMS
			// not added: 1000 + 50 + 30 + 0 + 0 + 0 − 20 = 1060.
			nota.ValorTotal = produtos + ipi + nota.ValorFrete + nota.ValorSeguro + nota.Despesas + nota.ValorSubstituicaoTributaria - nota.Desconto;
			// The CFOP description is copied only when the invoice has none.
			if (nota.DescricaoCFOP.Length == 0 && nota.CFOPNota != null)
				nota.DescricaoCFOP = nota.CFOPNota.Descricao;
			nota.Update();
		}

		/// <summary>An invoice of tickets typed with no item gets one: the charcoal material of the company's configuration, the tickets' quantity and value.</summary>
		private void ItemDosTickets(NotaFiscalEntrada nota, DataRow dados)
		{
			// The save is refused unless the current company's charcoal configuration names a
			// volume material.
			ConfiguracaoCarvao configuracao = new ControleConfiguracaoCarvao(brabevexPb).ObterConfiguracaoEmpresaCorrente();
			if (configuracao == null || configuracao.CarvaoVolume == null)
				Recusar("Configure o material do carvão (Configuração do Carvão) ou lance o item da nota.");
			Material carvao = configuracao.CarvaoVolume;
			ItemNFEProduto item = new ItemNFEProduto(brabevexPb);
			item.CreateNew();
			item.NFEItem = nota;
			// The sequence is 1 because this path runs only when the invoice has no items.
			item.Sequencial = 1;
			item.MaterialItem = carvao;
			item.Quantidade = Convert.ToDecimal(dados["Quantidade"]);
			item.ValorUnitario = Convert.ToDecimal(dados["PrecoUnitario"]);
			// The total comes from the prefill's ValorProdutos rather than quantity times price,
			// so the ticket total is kept exactly as sent.
			item.ValorTotal = Convert.ToDecimal(dados["ValorProdutos"]);
			item.Update();
		}

		/// <summary>The tickets of the prefill (table "Tickets"; table "Nota" names the kind) get this invoice, if none has one yet.</summary>
		private void VincularTickets(NotaFiscalEntrada nota, DataSet preenchimento)
		{
			// A complementary invoice links through nfecomplementarpreco, and every other kind
			// links through nfegerada.
			string coluna = Convert.ToString(preenchimento.Tables["Nota"].Rows[0]["TipoNota"]) == "Nota Fiscal Complementar" ? "nfecomplementarpreco" : "nfegerada";
			foreach (DataRow ticket in preenchimento.Tables["Tickets"].Rows)
				if (brabevexPb.ExecuteNonQuery("update tickets set " + coluna + " = @p0 where autoid = @p1 and " + coluna + " is null", nota.AutoId,
					Convert.ToInt32(ticket["AutoId"])) != 1)
					Recusar(string.Format("O ticket {0} já tem a nota emitida.", ticket["Numero"]));
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName != "ObterPreenchimento1601")
				return base.ProcessOperation(methodName, parameters);
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			// dados arrives as XML and is turned into the DataSet that ObterPreenchimento reads.
			return BrabevexRemoteMethod.MountReturnedSet(ObterPreenchimento(PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(Convert.ToString(pars["dados"]))), brabevexThread);
		}

		/// <summary>The fields a prefill (tables "Nota" and "Tickets") types, as text the screen validates: supplier key, own issue, observation.</summary>
		public string ObterPreenchimento(DataSet dados)
		{
			DataRow nota = dados.Tables["Nota"].Rows[0];
			BrabevexHashTable campos = new BrabevexHashTable();
			Credor fornecedor = new Credor(brabevexPb);
			// The supplier key is typed only when the prefill names a supplier above 0.
			if (Convert.ToInt32(nota["Fornecedor"]) > 0)
			{
				fornecedor.Load(Convert.ToInt32(nota["Fornecedor"]));
				campos[NotaFiscalEntrada.Fornecedor_Name] = fornecedor.EKey;
			}
			// A prefill always makes an own-issue invoice.
			campos[NotaFiscalEntrada.TipoNFE_Name] = "P";
			ConfiguracaoCarvao configuracao = new ControleConfiguracaoCarvao(brabevexPb).ObterConfiguracaoEmpresaCorrente();
			if (configuracao != null && configuracao.CondicaoPagamentoNFE != null)
				campos[NotaFiscalEntrada.CondicaoPagamentoNota_Name] = configuracao.CondicaoPagamentoNFE.EKey;
			// The observation gives the kind and the ticket numbers: kind X with tickets 10 and 11
			// gives "X dos tickets 10 11".
			StringBuilder tickets = new StringBuilder(Convert.ToString(nota["TipoNota"]) + " dos tickets");
			foreach (DataRow ticket in dados.Tables["Tickets"].Rows)
				tickets.Append(" " + ticket["Numero"]);
			campos[NotaFiscalEntrada.Observacao_Name] = tickets.ToString();
			// The result is returned as the hashtable's text form, for the screen to type into its
			// fields and validate.
			return campos.ToString();
		}

		private void Recusar(string detalhe)
		{
			// The error is raised on the thread first so that the framework records it, then
			// thrown to stop the save.
			brabevexThread.Exception.Raise("BrabevexSv", 60, detalhe);
			throw new InvalidOperationException(detalhe);
		}
	}
}
