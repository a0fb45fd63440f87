/*
 * Builds the output invoice's type definition by registering its child collections on
 * NotaFiscalSaida, and supplies the helpers that ProcessOperation calls. Most helpers forward
 * their arguments unchanged to a FrmNotaFiscalSaidaPedidoSv built over the same brabevexPb and
 * return its result as is. The rest load entities through brabevexPb directly. Those lookups
 * return an empty result, either "" or a table with no rows, when the id is not positive or the
 * record does not exist, so the client always gets a value it can read.
 */
using System;
using System.Data;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// The definition of FrmNotaFiscalSaidaSv (the output invoice with the screen's grids as child collections; the generated
	/// sub-screen tree code of .2/.3/.4 is not built) and the operations its ProcessOperation dispatches that no piece of it
	/// holds: those it shares with the invoice from orders run there (FrmNotaFiscalSaidaPedidoSv).
	/// </summary>
	public partial class FrmNotaFiscalSaidaSv
	{
		/// <summary>
		/// Registers sixteen child collections, each with a grid name, an entity type and a name
		/// constant declared on that child type, and only then returns the definition of
		/// NotaFiscalSaida.
		/// </summary>
		private BrabevexTypeDef MetaDef(BrabevexThreadContext thread)
		{
			// Each grid name here is also the name under which FillInitInfoSet registers a
			// sub-form, for example "Produtos" or "Servicos", so renaming one means renaming the
			// other.
			AddChildCollection("Produtos", typeof(ItemNFSProduto), ItemNFSProduto.NFSItem_Name);
			AddChildCollection("Servicos", typeof(ItemNFSServico), ItemNFSServico.NFSItem_Name);
			AddChildCollection("Impostos", typeof(ImpostoNFS), ImpostoNFS.NFSOrigem_Name);
			AddChildCollection("NFSReferenciadas", typeof(NotaFiscalSaidaReferencia), NotaFiscalSaidaReferencia.NotaFiscalComplementar_Name);
			AddChildCollection("NFEReferenciadas", typeof(NFSReferenciadoraNFEReferenciada), NFSReferenciadoraNFEReferenciada.NFSReferenciadora_Name);
			AddChildCollection("PreLancamentosContabeis", typeof(PreLancamentoContabil), PreLancamentoContabil.NFSOrigem_Name);
			AddChildCollection("Apuracao", typeof(PreLancNFSApuracao), PreLancNFSApuracao.DocumentoApuracao_Name);
			AddChildCollection("CreditosDebitosComplementares", typeof(CreditoDebitoComplementarNFS), CreditoDebitoComplementarNFS.NotaFiscalSaida_Name);
			AddChildCollection("ListaTickets", typeof(NotaFSTicketPA), NotaFSTicketPA.NFS_Name);
			AddChildCollection("PontosPassagem", typeof(PontoPassagemTransporte), PontoPassagemTransporte.CTe_Name);
			AddChildCollection("Veiculos", typeof(VeiculoCTe), VeiculoCTe.CTe_Name);
			AddChildCollection("DocumentosOriginarios", typeof(DocumentoOriginarioCTe), DocumentoOriginarioCTe.CTe_Name);
			AddChildCollection("SegurosCarga", typeof(SeguroCargaCTe), SeguroCargaCTe.CTe_Name);
			AddChildCollection("ProcessosReferenciados", typeof(ProcessoReferenciadoNFS), ProcessoReferenciadoNFS.NotaFiscal_Name);
			AddChildCollection("DocumentosArrecadacaoReferenciados", typeof(DocumentoArrecadacaoNFS), DocumentoArrecadacaoNFS.NotaFiscal_Name);
			AddChildCollection("ProcessosReferenciadosDrawback", typeof(ProcessoReferenciadoDrawbackNFS), ProcessoReferenciadoDrawbackNFS.NotaFiscal_Name);
			return BrabevexTypeDef.Of(typeof(NotaFiscalSaida));
		}

		/// <summary>
		/// A new instance is created on every read, so each forwarding call below gets its own
		/// object and no state carries over from one call to the next.
		/// </summary>
		private FrmNotaFiscalSaidaPedidoSv Pedido { get { return new FrmNotaFiscalSaidaPedidoSv(brabevexPb); } }

		/// <summary>
		/// Each wrapper is called from the ProcessOperation case with the matching name and passes
		/// the converted parameters straight through.
		/// </summary>
		private string ObterInformacoesCliente(int idCliente) { return Pedido.InformacoesCliente(idCliente); }
		private string ObterObservacaoPadrao() { return Pedido.ObservacaoPadrao(); }
		private string ObterParametrosNotaFiscalSaida(int idNotaFiscalSaida) { return Pedido.ParametrosNotaFiscalSaida(idNotaFiscalSaida); }
		private string ObterParametrosNotasFiscais() { return Pedido.ParametrosNotasFiscais(); }
		private string ObterParametrosPreVisualizacao(string identificadores) { return Pedido.ObterParametrosPreVisualizacao(identificadores); }
		private string ObterRazaoSocialCredor(int idCredor) { return Pedido.ObterRazaoSocialCredor(idCredor); }
		private string ObterSerieDefault() { return Pedido.ObterSerieDefault(); }
		private string ObterSubstituicao(int idCliente) { return Pedido.ObterSubstituicao(idCliente); }
		private string ObterTipoAlteracaoQuantidade(int idEmpresa) { return Pedido.ObterTipoAlteracaoQuantidade(idEmpresa); }
		private string ObterTipoOperacaoDefault(string codEmpresa) { return Pedido.ObterTipoOperacaoDefault(codEmpresa); }
		private short ObterTipoOperacaoDentroForaEstado(int idCliente, string codEmpresa) { return Pedido.ObterTipoOperacaoDentroForaEstado(idCliente, codEmpresa); }
		private string RecuperarNaturezaParaApuracao(int idCliente, int idContaContabil) { return Pedido.RecuperarNaturezaParaApuracao(idCliente, idContaContabil); }
		private string RecuperarObservacaoGeral(int idObservacao) { return Pedido.RecuperarObservacaoGeral(idObservacao); }
		private bool TipoNotaGeraApuracao(int idTipoNota) { return Pedido.TipoNotaGeraApuracao(idTipoNota); }
		private bool TipoOperacaoContabilizavel(int idTipoOperacao) { return Pedido.TipoOperacaoContabilizavel(idTipoOperacao); }
		private bool VerificaEstoqueItem(int codMaterial, decimal quantidade, string almox) { return Pedido.VerificaEstoqueItem(codMaterial, quantidade, almox); }
		private bool VerificaParametrosCR() { return Pedido.VerificaParametrosCR(); }
		private bool VerificarDocumentoReceberModificado(int idNota) { return Pedido.VerificarDocumentoReceberModificado(idNota); }
		private string VerificarInterfaceContabil() { return Pedido.VerificarInterfaceContabil(); }
		private bool VerificarNumeracaoAutomaticaSerie(int idSerie) { return Pedido.VerificarNumeracaoAutomaticaSerie(idSerie); }

		/// <summary>Table Produtos: the product lines of an input invoice (keys of material, unit and fiscal class; quantity,
		/// prices), for a return invoice; empty when the invoice does not exist.</summary>
		private DataSet ObterItensNFE(int idNFE, int idTipoOperacao)
		{
			// The schema is built before the existence check, so even a missing invoice returns
			// table "Produtos" with its seven columns and no rows.
			DataSet ds = new DataSet();
			DataTable t = ds.Tables.Add("Produtos");
			foreach (string coluna in new string[] { "MaterialItem", "DescricaoMaterial", "UnidadeItem", "ClassificacaoFiscalItem" })
				t.Columns.Add(coluna, typeof(string));
			foreach (string coluna in new string[] { "Quantidade", "ValorUnitario", "ValorTotal" })
				t.Columns.Add(coluna, typeof(decimal));
			NotaFiscalEntrada nfe = new NotaFiscalEntrada(brabevexPb);
			// Ids of zero or less return at once, without the Exists query.
			if (idNFE <= 0 || !nfe.Exists(idNFE))
				return ds;
			// The invoice must be loaded before FilterByNFEItem can use it to select its items.
			nfe.Load(idNFE);
			ItensNFEProduto itens = new ItensNFEProduto(brabevexPb);
			itens.FilterByNFEItem(nfe);
			itens.LoadSet();
			// Material, unit and fiscal class are stored as EKey strings through Chave, so a null
			// reference becomes "". The unit comes from UnidadeCompra but is written to column
			// UnidadeItem.
			foreach (ItemNFEProduto item in itens)
				t.Rows.Add(Chave(item.MaterialItem), item.DescricaoMaterial, Chave(item.UnidadeCompra), Chave(item.ClassificacaoFiscalItem),
					item.Quantidade, item.ValorUnitario, item.ValorTotal);
			return ds;
		}

		/// <summary>The key of the client that is the creditor's person ("" when none), for an invoice to a supplier.</summary>
		private string ObterParametrosCredor(int idCredor)
		{
			Credor credor = new Credor(brabevexPb);
			// As in ObterItensNFE, a non-positive id skips the database check and yields "".
			if (idCredor <= 0 || !credor.Exists(idCredor))
				return "";
			credor.Load(idCredor);
			// Resolving the creditor to its person and then to a client reuses ClienteDaPessoa,
			// which ObterParametrosEmpresaDestino also uses.
			return ClienteDaPessoa(credor.PessoaCredor);
		}

		/// <summary>The key of the client that is the destination company's person ("" when none), for a transfer.</summary>
		private string ObterParametrosEmpresaDestino(int idEmpresa)
		{
			Empresa empresa = new Empresa(brabevexPb);
			if (idEmpresa <= 0 || !empresa.Exists(idEmpresa))
				return "";
			empresa.Load(idEmpresa);
			return ClienteDaPessoa(empresa.Pessoa);
		}

		/// <summary>
		/// Finds the client whose person is the given one and returns that client's EKey. It
		/// returns "" for a null person or for no match. If several clients match, the key is
		/// whichever object CurrentObject points to after LoadSet.
		/// </summary>
		private string ClienteDaPessoa(Pessoa pessoa)
		{
			if (pessoa == null)
				return "";
			Clientes clientes = new Clientes(brabevexPb);
			clientes.FilterByPessoaCliente(pessoa);
			clientes.LoadSet();
			return clientes.HasObjects ? clientes.CurrentObject.EKey : "";
		}

		private static string Chave(BrabevexPersistentObject o)
		{
			// Used for optional references on an item, so the DataTable never receives null for
			// these string columns.
			return o == null ? "" : o.EKey;
		}
	}
}
