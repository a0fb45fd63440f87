/*
 * Serves the output invoice screen on the server. MetaDef registers the invoice's child
 * collections. The UpdateObjectTree override keeps the invoiced quantities on order lines in step
 * with the invoice. The remaining methods are lookups that load records through brabevexPb and
 * return a scalar or a BrabevexHashTable as a string. Shared helpers (Inteiro, PessoaCredor,
 * EstadoDe, Configuracao, TipoOperacao) turn a missing id or absent record into 0, null or "". The
 * save queries the referenced orders both before and after the base save, so orders dropped from
 * the invoice and orders newly added are both recounted.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using Brabevex.Server.Forms;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// The definition of FrmNotaFiscalSaidaPedidoSv (the output invoice with the screen's grids as child collections; the generated
	/// sub-screen tree code of .2/.3 is not built) and the operations its ProcessOperation dispatches that no other piece holds.
	/// </summary>
	public partial class FrmNotaFiscalSaidaPedidoSv
	{
		/// <summary>
		/// Each call pairs a collection name with its item type and the item property that points
		/// back to the parent. Most items point at the invoice; PontosPassagem, Veiculos,
		/// DocumentosOriginarios and SegurosCarga use a CTe_Name property instead. The returned
		/// definition is that of NotaFiscalSaida.
		/// </summary>
		private BrabevexTypeDef MetaDef(BrabevexThreadContext thread)
		{
			AddChildCollection("PedidosNota", typeof(PedidoNotaFiscalSaida), PedidoNotaFiscalSaida.NFS_Name);
			AddChildCollection("Produtos", typeof(ItemNFSProduto), ItemNFSProduto.NFSItem_Name);
			AddChildCollection("Servicos", typeof(ItemNFSServico), ItemNFSServico.NFSItem_Name);
			AddChildCollection("Impostos", typeof(ImpostoNFS), ImpostoNFS.NFSOrigem_Name);
			AddChildCollection("PreLancamentosContabeis", typeof(PreLancamentoContabil), PreLancamentoContabil.NFSOrigem_Name);
			AddChildCollection("Apuracao", typeof(PreLancNFSApuracao), PreLancNFSApuracao.DocumentoApuracao_Name);
			AddChildCollection("NFSReferenciadas", typeof(NotaFiscalSaidaReferencia), NotaFiscalSaidaReferencia.NotaFiscalComplementar_Name);
			AddChildCollection("NFEReferenciadas", typeof(NFSReferenciadoraNFEReferenciada), NFSReferenciadoraNFEReferenciada.NFSReferenciadora_Name);
			AddChildCollection("ListaTickets", typeof(NotaFSTicketPA), NotaFSTicketPA.NFS_Name);
			AddChildCollection("PontosPassagem", typeof(PontoPassagemTransporte), PontoPassagemTransporte.CTe_Name);
			AddChildCollection("Veiculos", typeof(VeiculoCTe), VeiculoCTe.CTe_Name);
			AddChildCollection("DocumentosOriginarios", typeof(DocumentoOriginarioCTe), DocumentoOriginarioCTe.CTe_Name);
			AddChildCollection("SegurosCarga", typeof(SeguroCargaCTe), SeguroCargaCTe.CTe_Name);
			AddChildCollection("ProcessosReferenciadosDrawback", typeof(ProcessoReferenciadoDrawbackNFS), ProcessoReferenciadoDrawbackNFS.NotaFiscal_Name);
			return BrabevexTypeDef.Of(typeof(NotaFiscalSaida));
		}

		/// <summary>The save records in the lines of the orders the invoice's lines refer to (before the save and after it) the quantity their
		/// invoices not cancelled hold, of the line's product or service (QuantidadeFaturadaNF, which the orders' pending quantities read);
		/// a product line naming a material takes the material's description and NCM when it has none (as the entry invoice's lines do).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out Brabevex.Event.TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			// The union runs over both product and service lines, and UNION drops duplicates, so
			// an order used by both kinds of line is listed once per query.
			const string PEDIDOS = "select pedidoorigem from itensnfsproduto where nfsitem = @p0 and pedidoorigem is not null"
				+ " union select pedidoorigem from itensnfsservico where nfsitem = @p0 and pedidoorigem is not null";
			// This runs before the save, so it sees the invoice's old lines. If the row's AutoId
			// is empty or not an integer, Inteiro gives 0 and no orders are found.
			DataTable pedidos = brabevexPb.ExecuteQuery(PEDIDOS, Inteiro(rootNode[BrabevexPersistentObject.AutoId_Name]));
			// The base save fills rootPK and rootEventType, which the steps below depend on.
			int salvos = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			// Items are completed from their material only for a saved invoice with a positive id,
			// and never when the save was a delete.
			if (Inteiro(rootPK) > 0 && rootEventType != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.TELOSDELETE)
				FrmNotaFiscalSaidaUniversalSv.CompletarItensPeloMaterial(brabevexPb, Inteiro(rootPK));
			// Merge appends the orders referenced after the save. An order referenced both before
			// and after appears twice, which is harmless: each update recomputes a total rather
			// than adding to it.
			pedidos.Merge(brabevexPb.ExecuteQuery(PEDIDOS, Inteiro(rootPK)));
			// Each pass sets every line of the order to the sum of quantidade over all invoice
			// lines pointing at that order with the same material or service. Invoices whose
			// cancelada is null count as not cancelled. coalesce gives 0 when none remain, e.g. a
			// line removed from its only invoice drops back to 0.
			foreach (DataRow pedido in pedidos.Rows)
				brabevexPb.ExecuteNonQuery("update itenspedidoproduto i set quantidadefaturadanf = (select coalesce(sum(n.quantidade), 0) from itensnfsproduto n"
					+ " join notasfiscaissaida f on f.autoid = n.nfsitem where n.pedidoorigem = i.pedidoitem and n.materialitem = i.produtoitem and f.cancelada is not true)"
					+ " where i.pedidoitem = @p0; update itenspedidoservico i set quantidadefaturadanf = (select coalesce(sum(n.quantidade), 0) from itensnfsservico n"
					+ " join notasfiscaissaida f on f.autoid = n.nfsitem where n.pedidoorigem = i.pedidoitem and n.servicoitem = i.servicoitem and f.cancelada is not true)"
					+ " where i.pedidoitem = @p0", pedido[0]);
			// Returns the base save's count unchanged.
			return salvos;
		}

		/// <summary>Data of the print preview: next number of the series, issuer, recipient, carrier and re-dispatcher.</summary>
		internal string ObterParametrosPreVisualizacao(string identificadores)
		{
			// Reads the keys Serie, PessoaCliente, PessoaCredor and PessoaRedespacho; a missing
			// key reads as null.
			BrabevexHashTable id = UtilidadesGn.Desserializar(identificadores);
			BrabevexHashTable r = new BrabevexHashTable();
			SerieNotaFiscal serie = new SerieNotaFiscal(brabevexPb);
			// Convert.ToString turns a missing key into "", which skips the lookup below.
			string ekSerie = Convert.ToString(id["Serie"]);
			// The next number is the series' highest numero plus one, e.g. 152 gives 153, and a
			// series with no invoices gives 1. An empty or unknown series key gives 0.
			int numero = ekSerie.Length > 0 && serie.Exists(ekSerie)
				? Convert.ToInt32(brabevexPb.ExecuteQuery("select coalesce(max(numero), 0) + 1 from notasfiscaissaida where serie = @p0", serie.AutoId).Rows[0][0]) : 0;
			r.Add("NotaFiscalNumero", numero);
			// With no current company or no person, the issuer's name and CNPJ are empty strings.
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			Pessoa emitente = empresa == null ? null : empresa.Pessoa;
			r.Add("EmpresaRazaoSocial", emitente == null ? "" : emitente.RazaoSocial);
			r.Add("EmpresaCNPJ", emitente == null ? "" : emitente.CNP);
			Cliente cliente = new ControleCliente(brabevexPb).ObterCliente(Inteiro(id["PessoaCliente"]));
			AdicionarPessoa(r, "Destinatario", cliente == null ? null : cliente.PessoaCliente);
			// A carrier id that is zero, negative or unknown leaves all four Transportador fields
			// empty.
			AdicionarPessoa(r, "Transportador", PessoaCredor(Inteiro(id["PessoaCredor"])));
			Pessoa redespacho = PessoaCredor(Inteiro(id["PessoaRedespacho"]));
			// Only the re-dispatcher's name is sent, under the upper-case key REDESPACHO.
			r.Add("REDESPACHO", redespacho == null ? "" : redespacho.RazaoSocial);
			return r.ToString();
		}

		/// <summary>
		/// Adds four keys under the prefix. The recipient's document number goes under CNP and the
		/// other parties' under CNPJ. The address reads "Logradouro, Numero Complemento - Bairro",
		/// followed by " - city" and "/state key" when those are set.
		/// </summary>
		private static void AdicionarPessoa(BrabevexHashTable r, string prefixo, Pessoa p)
		{
			Endereco e = p == null ? null : p.EnderecoPessoa;
			r.Add(prefixo + "RazaoSocial", p == null ? "" : p.RazaoSocial);
			r.Add(prefixo + (prefixo == "Destinatario" ? "CNP" : "CNPJ"), p == null ? "" : p.CNP);
			r.Add(prefixo + "InscricaoEstadual", p == null ? "" : p.InscrEstadual);
			r.Add(prefixo + "Endereco", e == null ? "" : (e.Logradouro + ", " + e.Numero + " " + e.Complemento + " - " + e.Bairro
				+ (e.Cidade == null ? "" : " - " + e.Cidade.PsFormat()) + (e.EstadoEndereco == null ? "" : "/" + e.EstadoEndereco.EKey)).Trim());
		}

		/// <summary>
		/// Returns null for an id of zero or less or an unknown credor, so callers fall back to
		/// empty text.
		/// </summary>
		private Pessoa PessoaCredor(int idCredor)
		{
			Credor credor = new Credor(brabevexPb);
			if (idCredor <= 0 || !credor.Exists(idCredor))
				return null;
			credor.Load(idCredor);
			return credor.PessoaCredor;
		}

		/// <summary>
		/// Parses the value's text. null, DBNull (whose text is "") and non-integer text such as
		/// "12.5" all give 0.
		/// </summary>
		private static int Inteiro(object valor)
		{
			int i;
			return valor != null && int.TryParse(valor.ToString(), out i) ? i : 0;
		}

		internal string ObterRazaoSocialCredor(int idCredor)
		{
			Pessoa p = PessoaCredor(idCredor);
			return p == null ? "" : p.RazaoSocial;
		}

		internal string ObterSerieDefault()
		{
			// Gives the default series' key, or "" when there is none.
			SerieNotaFiscal serie = new ControleNotaFiscalSaida(brabevexPb).ObterSeriePadrao();
			return serie == null ? "" : serie.EKey;
		}

		/// <summary>The ICMS substitution rate and index (AliquotaSubstituicao, IndiceSubstituicao) the current company records for
		/// the client's state (InfSubstTributaria); zero when there is none.</summary>
		internal string ObterSubstituicao(int idCliente)
		{
			// An unknown client flows through as null, and both rates then come back as 0.
			InfSubstTributaria inf = ObterInformacoesSubstituicaoTributaria(new ControleCliente(brabevexPb).ObterCliente(idCliente));
			BrabevexHashTable r = new BrabevexHashTable();
			r.Add("AliquotaSubstituicao", inf == null ? 0m : inf.AliquotaSubstTrib);
			r.Add("IndiceSubstituicao", inf == null ? 0m : inf.IndiceSubstTrib);
			return r.ToString();
		}

		/// <summary>
		/// Needs both the current company and the client's address state. When the filtered set
		/// holds several records, the set's current object is returned.
		/// </summary>
		private InfSubstTributaria ObterInformacoesSubstituicaoTributaria(Cliente cliente)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			Estado estado = cliente == null ? null : EstadoDe(cliente.PessoaCliente);
			if (empresa == null || estado == null)
				return null;
			InfsSubstTributaria infs = new InfsSubstTributaria(brabevexPb);
			infs.FilterByEmpresaSubstituicao(empresa);
			infs.FilterByEstadoDestino(estado);
			infs.LoadSet();
			return infs.HasObjects ? infs.CurrentObject : null;
		}

		/// <summary>How item quantities may be changed (ConfiguracaoNotasFiscais.AlteracaoQuantidadeItensNF) for the company (0: the current one).</summary>
		internal string ObterTipoAlteracaoQuantidade(int idEmpresa)
		{
			// An id that is zero or less, or unknown, falls back to the current company; if that
			// is also absent, the result is "".
			Empresa empresa = new Empresa(brabevexPb);
			if (idEmpresa > 0 && empresa.Exists(idEmpresa))
				empresa.Load(idEmpresa);
			else
				empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			ConfiguracaoNotasFiscais c = Configuracao(empresa);
			return c == null ? "" : c.AlteracaoQuantidadeItensNF;
		}

		internal string ObterTipoOperacaoDefault(string codEmpresa)
		{
			// The company is found by its code; a missing configuration or a missing sale
			// operation type gives "".
			ConfiguracaoNotasFiscais c = Configuracao(new ControleEmpresa(brabevexPb).ObterEmpresa(codEmpresa));
			return c == null || c.TipoOperacaoVenda == null ? "" : c.TipoOperacaoVenda.EKey;
		}

		/// <summary>
		/// The configuration is keyed by its company, so assigning EmpresaConfiguracao before
		/// Exists() selects that company's record.
		/// </summary>
		private ConfiguracaoNotasFiscais Configuracao(Empresa empresa)
		{
			if (empresa == null)
				return null;
			ConfiguracaoNotasFiscais c = new ConfiguracaoNotasFiscais(brabevexPb);
			c.EmpresaConfiguracao = empresa;
			return c.Exists() ? c : null;
		}

		/// <summary>1 when the client is in the company's state, 2 in another state of its country, 3 abroad; 0 when either is unknown.</summary>
		internal short ObterTipoOperacaoDentroForaEstado(int idCliente, string codEmpresa)
		{
			// The unknown case is checked first, then the country, then the state. A client abroad
			// yields 3 whatever its state.
			Cliente cliente = new ControleCliente(brabevexPb).ObterCliente(idCliente);
			Empresa empresa = new ControleEmpresa(brabevexPb).ObterEmpresa(codEmpresa);
			Estado estadoCliente = cliente == null ? null : EstadoDe(cliente.PessoaCliente);
			Estado estadoEmpresa = empresa == null ? null : EstadoDe(empresa.Pessoa);
			if (estadoCliente == null || estadoEmpresa == null)
				return 0;
			// Both persons are reloaded by id. If neither country is set, both sides give 0 and
			// compare equal, and the states then decide.
			if (ObterCodigoPais(cliente.PessoaCliente.AutoId) != ObterCodigoPais(empresa.Pessoa.AutoId))
				return 3;
			return estadoCliente.AutoId == estadoEmpresa.AutoId ? (short)1 : (short)2;
		}

		private static Estado EstadoDe(Pessoa pessoa)
		{
			return pessoa == null || pessoa.EnderecoPessoa == null ? null : pessoa.EnderecoPessoa.EstadoEndereco;
		}

		/// <summary>The id of the country of the person's address state (0 when none).</summary>
		private int ObterCodigoPais(int idPessoa)
		{
			// Reads PaisEstado as a raw property value; null or DBNull gives 0.
			Pessoa pessoa = new Pessoa(brabevexPb);
			if (idPessoa <= 0 || !pessoa.Exists(idPessoa))
				return 0;
			pessoa.Load(idPessoa);
			Estado estado = EstadoDe(pessoa);
			object pais = estado == null ? null : estado.GetSProperty(PelsaZa.OfficeManager.Entidade.Estado.PaisEstado_Name);
			return pais == null || pais == DBNull.Value ? 0 : Convert.ToInt32(pais);
		}

		/// <summary>The client's nature (its key), the filter of the natures offered for the result entries.</summary>
		internal string RecuperarNaturezaParaApuracao(int idCliente, int idContaContabil)
		{
			// Empty when the client or its nature is absent.
			Cliente cliente = new ControleCliente(brabevexPb).ObterCliente(idCliente);
			return cliente == null || cliente.NaturezaCliente == null ? "" : cliente.NaturezaCliente.EKey;
		}

		internal string RecuperarObservacaoGeral(int idObservacao)
		{
			// Empty text for an id of zero or less or an unknown observation.
			Observacao observacao = new Observacao(brabevexPb);
			if (idObservacao <= 0 || !observacao.Exists(idObservacao))
				return "";
			observacao.Load(idObservacao);
			return observacao.Texto;
		}

		internal bool TipoNotaGeraApuracao(int idTipoNota)
		{
			// Only the exact value "S" counts; any other value, or an unknown type, gives false.
			TipoOperacaoNF tipo = TipoOperacao(idTipoNota);
			return tipo != null && tipo.GeraApuracao == "S";
		}

		internal bool TipoOperacaoContabilizavel(int idTipoOperacao)
		{
			TipoOperacaoNF tipo = TipoOperacao(idTipoOperacao);
			return tipo != null && tipo.Contabil == "S";
		}

		/// <summary>
		/// Returns null for an id of zero or less or an unknown type, so both flag checks above
		/// give false.
		/// </summary>
		private TipoOperacaoNF TipoOperacao(int id)
		{
			TipoOperacaoNF tipo = new TipoOperacaoNF(brabevexPb);
			if (id <= 0 || !tipo.Exists(id))
				return null;
			tipo.Load(id);
			return tipo;
		}

		/// <summary>True when the current company's balance of the material in the warehouse (its key) covers the quantity.</summary>
		internal bool VerificaEstoqueItem(int codMaterial, decimal quantidade, string almox)
		{
			// Gives false with no current company or with an empty or unknown warehouse key. A
			// balance equal to the quantity is enough: a balance of 10 against a quantity of 10
			// gives true.
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			Almoxarifado almoxarifado = new Almoxarifado(brabevexPb);
			if (empresa == null || string.IsNullOrEmpty(almox) || !almoxarifado.Exists(almox))
				return false;
			return new ControleEstoque(brabevexPb).ObterQuantidadeMaterialEstoque(empresa.Codigo, codMaterial, almoxarifado.AutoId) >= quantidade;
		}

		/// <summary>True when the current company has its receivables configuration.</summary>
		internal bool VerificaParametrosCR()
		{
			return new ControleConfiguracaoContasReceber(brabevexPb).ObterConfiguracaoEmpresaCorrente(false) != null;
		}

		/// <summary>True when a receivable generated from the invoice was changed after it was created.</summary>
		internal bool VerificarDocumentoReceberModificado(int idNota)
		{
			// Counts receivables linked to the invoice whose update timestamp is later than their
			// registration timestamp; a single such receivable gives true.
			return Convert.ToInt32(brabevexPb.ExecuteQuery("select count(*) from documentosrecebernfs n join documentosreceber d on d.autoid = n.docreceber"
				+ " where n.nfsorigem = @p0 and d.brabevexupdt > d.brabevexrgdt", idNota).Rows[0][0]) > 0;
		}

		/// <summary>interfaceAtiva: the output invoices' accounting interface (FS-CT) is active.</summary>
		internal string VerificarInterfaceContabil()
		{
			BrabevexHashTable r = new BrabevexHashTable();
			// The flag is the state of the interface from FS to CT, returned under the key
			// interfaceAtiva.
			r.Add("interfaceAtiva", new ControleSistema(brabevexPb).InterfaceEstaAtiva("FS", "CT"));
			return r.ToString();
		}

		internal bool VerificarNumeracaoAutomaticaSerie(int idSerie)
		{
			// An unknown series gives false; otherwise the series' automatic numbering flag is
			// returned as stored.
			SerieNotaFiscal serie = new SerieNotaFiscal(brabevexPb);
			if (idSerie <= 0 || !serie.Exists(idSerie))
				return false;
			serie.Load(idSerie);
			return serie.NumeradorAutomatico;
		}

		/// <summary>The operations of this screen that FrmNotaFiscalSaidaSv shares (its pieces hold none of their own).</summary>
		internal string InformacoesCliente(int idCliente) { return ObterInformacoesCliente(idCliente); }
		/// <summary>
		/// Like the wrapper above, these pass their argument through unchanged and return the
		/// delegate's string as is.
		/// </summary>
		internal string ObservacaoPadrao() { return ObterObservacaoPadrao(); }
		internal string ParametrosNotaFiscalSaida(int idNotaFiscalSaida) { return ObterParametrosNotaFiscalSaida(idNotaFiscalSaida); }
		internal string ParametrosNotasFiscais() { return ObterParametrosNotasFiscais(); }
	}
}
