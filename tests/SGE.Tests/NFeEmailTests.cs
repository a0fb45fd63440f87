/*
 * Tests mailing an authorised output NF-e, the DANFE flag in a generated electronic-invoice file,
 * and two screens that rewrite the CFOP of an invoice and its lines. Server-side tests seed rows
 * through the shared broker pb using names and codes that carry the random sufixo. Dispose deletes
 * those rows, removes the temp folder pasta and restores the thread culture. Screen tests log in
 * with Sessao and open a form with Abrir. They type into fields with Digitar and edit grid lines
 * with EditarLinha, which answers the modal line screen from a timer. Each screen test deletes the
 * rows it inserted in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv.NFe;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using PelsaZa.SGE.Aplicacao;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The NF-e mail (171 BuilderEnviadorEmailNFe over RepositorioNFe, BuilderUnwrapperNFeBribeNex, BuilderGeradorDanfe and
	/// FabricaArquivoDocumentoEletronico) reaching stubs/Smtp, and the item screens of 002 ActAlterarNFESemProcessar and 003 ActAlterarNFSSemProcessar. Rows named "NF10" + suffix are the test's own.
	/// </summary>
	public class NFeEmailTests : IDisposable
	{
		/// <summary>
		/// Six uppercase hex characters, new for each test because xUnit builds one instance per
		/// test; the seeded names, codes and sender address carry it so Dispose deletes only this
		/// instance's rows.
		/// </summary>
		private readonly string sufixo = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
		/// <summary>
		/// One broker shared by Id, the seeding helpers and Dispose; Dispose runs its cleanup
		/// statements first and disposes the broker afterwards.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private readonly string pasta = Path.Combine(Path.GetTempPath(), "sge-nfe-email-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// Field initializers run before the constructor body, so this holds the culture from
		/// before the switch to pt-BR, ready for Dispose to restore.
		/// </summary>
		private readonly System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;

		/// <summary>Runs under the program's culture (pt-BR, as Program.Main sets it): dates typed dd/MM/yyyy.</summary>
		public NFeEmailTests()
		{
			Directory.CreateDirectory(pasta);
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
		}

		public void Dispose()
		{
			// Deletes in dependency order: the test company's output invoices, the company, then
			// clients and creditors of persons whose names end in " NF10" plus sufixo, those
			// persons, and the mail configuration with this run's sender. The like pattern matches
			// "Cliente NF10…", "Transp NF10…" and "Fornecedor NF10…".
			pb.ExecuteNonQuery("delete from notasfiscaissaida where empresanota in (select autoid from empresas where codigo = @p0);" +
				"delete from empresas where codigo = @p0; delete from clientes where pessoacliente in (select autoid from pessoas where nome like @p1);" +
				"delete from credores where pessoacredor in (select autoid from pessoas where nome like @p1); delete from pessoas where nome like @p1;" +
				"delete from configuracoesemail where emailremetente = @p2", "NF10" + sufixo, "% NF10" + sufixo, "nfe-" + sufixo + "@nf10.com.br");
			pb.Dispose();
			// The recursive delete also removes the saved XML and the mail drop folder inside
			// pasta.
			Directory.Delete(pasta, true);
			System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
		}

		/// <summary>
		/// Returns the first column of the first row as an int, which with insert … returning
		/// autoid gives a new row's id in one round trip; it throws when the query returns no row.
		/// </summary>
		private int Id(string sql, params object[] pars)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql, pars).Rows[0][0]);
		}

		/// <summary>An output invoice to a client (e-mails a@ and b@) carried by a carrier (frete@), its key, and the company's backup folder.</summary>
		private int NotaSaida(string chave)
		{
			// The backup folder is pasta, the same folder into which the mail test saves the
			// authorised XML.
			int empresa = Id("insert into empresas (codigo, nfecaminhobackupsaida) values (@p0, @p1) returning autoid", "NF10" + sufixo, pasta);
			// A data-modifying CTE inserts the person and its client in one statement; the
			// person's email field holds two addresses separated by a comma.
			int cliente = Id("with p as (insert into pessoas (nome, email) values (@p0, 'a@cliente.com.br,b@cliente.com.br') returning autoid) " +
				"insert into clientes (pessoacliente) select autoid from p returning autoid", "Cliente NF10" + sufixo);
			int transp = Id("with p as (insert into pessoas (nome, email) values (@p0, 'frete@transp.com.br') returning autoid) " +
				"insert into credores (pessoacredor) select autoid from p returning autoid", "Transp NF10" + sufixo);
			// Number 4321 is the same as the nNF in the XML that Autorizada builds.
			return Id("insert into notasfiscaissaida (numero, empresanota, clientenota, transportadornota, chaveacessonfe) values (4321, @p0, @p1, @p2, @p3) returning autoid",
				empresa, cliente, transp, chave);
		}

		/// <summary>
		/// LoadXml throws XmlException on malformed text.
		/// </summary>
		private static XmlDocument Xml(string texto)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(texto);
			return doc;
		}

		/// <summary>The authorised nfeProc of the key, as GeradorXmlNFeAutorizada joins the signed NF-e and the tax authority's protocol.</summary>
		private static XmlDocument Autorizada(string chave)
		{
			// A minimal NF-e in the portal namespace whose infNFe Id is "NFe" plus the key, with
			// one item, totals and a carrier.
			XmlDocument nfe = Xml("<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\" Id=\"NFe" + chave + "\"><ide><natOp>Venda</natOp><serie>1</serie>" +
				"<nNF>4321</nNF><dhEmi>2031-03-15T10:00:00-03:00</dhEmi><tpNF>1</tpNF></ide><emit><CNPJ>11222333000181</CNPJ><xNome>Siderurgica NF10</xNome>" +
				"<enderEmit><xLgr>Rua A</xLgr><nro>1</nro><xMun>Sete Lagoas</xMun><UF>MG</UF></enderEmit><IE>123</IE></emit><dest><CNPJ>99888777000166</CNPJ>" +
				"<xNome>Cliente</xNome></dest><det nItem=\"1\"><prod><cProd>GUSA</cProd><xProd>Ferro gusa</xProd><NCM>72011000</NCM><CFOP>5101</CFOP><uCom>T</uCom>" +
				"<qCom>30.0000</qCom><vUnCom>1500.0000</vUnCom><vProd>45000.00</vProd></prod></det><total><ICMSTot><vBC>45000.00</vBC><vICMS>8100.00</vICMS>" +
				"<vProd>45000.00</vProd><vNF>45000.00</vNF></ICMSTot></total><transp><modFrete>0</modFrete><transporta><xNome>Transp</xNome></transporta></transp>" +
				"</infNFe></NFe>");
			// The protocol carries the same key in chNFe, which ties it to the NF-e it is joined
			// with.
			XmlDocument retorno = Xml("<retConsReciNFe><protNFe versao=\"4.00\"><infProt><chNFe>" + chave + "</chNFe><dhRecbto>2031-03-15T10:05:00-03:00</dhRecbto>" +
				"<nProt>131310000012345</nProt><cStat>100</cStat></infProt></protNFe></retConsReciNFe>");
			return GeradorXmlNFeAutorizada.GerarXmlNFeAutorizada(nfe, retorno);
		}

		[Fact]
		public void TheAuthorisedOutputNFeIsMailedToTheClientAndCarrierWithItsXmlAndDanfe()
		{
			// This is the same key that the next test builds its authorised XML from.
			string chave = "3131031122233300018155001000004321100004321" + "0";
			int nota = NotaSaida(chave);
			// Saved under the name "<key>-procNFe.xml", the attachment name asserted below, in the
			// company's backup folder.
			Autorizada(chave).Save(Path.Combine(pasta, chave + "-procNFe.xml"));
			string correio = Path.Combine(pasta, "correio");
			using (SmtpStandIn.SmtpServer servidor = new SmtpStandIn.SmtpServer(0, correio))
			{
				// The configuration row is persisted before the sender is built, and its sender
				// address carries sufixo so Dispose removes it.
				ConfiguracaoEmail config = new ConfiguracaoEmail(pb);
				config.CreateNew();
				config.ServidorSMTP = "127.0.0.1";
				config.Porta = servidor.Port;
				config.EmailRemetente = "nfe-" + sufixo + "@nf10.com.br";
				config.Update();
				RepositorioNFe repositorio = new RepositorioNFe(pb);
				// The builder gets the configuration, the output authorisation the repository
				// finds for the invoice, and the repository; Build with only the repository throws
				// ArgumentException, as the next test checks.
				EnviadorEmailNFe enviador = new BuilderEnviadorEmailNFe().ComConfiguracaoEmail(config).ComAutorizacao(repositorio.ObterAutorizacaoSaida(nota))
					.ComRepositorio(repositorio).Build();
				// The DANFE is already built before sending and must start with the PDF signature
				// bytes.
				Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(enviador.Danfe, 0, 4));
				enviador.EnviarEmail();
				string mensagem = File.ReadAllText(Assert.Single(Directory.GetFiles(correio, "*.eml")));
				// Each of the client's two addresses and the carrier's address must appear as an
				// envelope recipient of the single message.
				foreach (string destino in new[] { "a@cliente.com.br", "b@cliente.com.br", "frete@transp.com.br" })
					Assert.Contains("X-Envelope-To: " + destino, mensagem);
				Assert.Contains(chave + "-procNFe.xml", mensagem);
				Assert.Contains(chave + ".pdf", mensagem);
			}
		}

		[Fact]
		public void AnInvoiceWithoutAuthorisedXmlOrAnXmlWithoutNFeIsRefused()
		{
			int nota = NotaSaida("31310311222333000181550010000043211000043219");
			RepositorioNFe repositorio = new RepositorioNFe(pb);
			// This instance's pasta holds no saved XML, so the lookup fails with "não encontrado";
			// once the key is cleared, the message names the missing access key instead.
			Assert.Contains("não encontrado", Assert.Throws<InvalidOperationException>(() => repositorio.ObterAutorizacaoSaida(nota)).Message);
			pb.ExecuteNonQuery("update notasfiscaissaida set chaveacessonfe = null where autoid = @p0", nota);
			Assert.Contains("chave de acesso", Assert.Throws<InvalidOperationException>(() => repositorio.ObterAutorizacaoSaida(nota)).Message);
			// Fabricar rejects a document that contains no NFe.
			Assert.Throws<ArgumentException>(() => FabricaArquivoDocumentoEletronico.Fabricar(Xml("<retConsReciNFe/>")));
			Assert.Throws<ArgumentException>(() => new BuilderEnviadorEmailNFe().ComRepositorio(repositorio).Build());
			// The authorised XML yields exactly one electronic document; the expected emission
			// time is the clock time written in dhEmi.
			WrapperNFeXML lida = (WrapperNFeXML)Assert.Single(FabricaArquivoDocumentoEletronico.Fabricar(Autorizada("31310311222333000181550010000043211000043210")).DocumentosEletronicos);
			Assert.Equal("Siderurgica NF10", lida.EmitenteRazaoSocial);
			Assert.Equal(new DateTime(2031, 3, 15, 10, 0, 0), lida.DataEmissao);
		}

		// ---- 015 ActGerarArquivoEletronicoNFE's "Enviar DANFE junto com arquivo XML" box ----

		[Fact]
		public void TheSendDanfeBoxReachesTheFilesMailTagsInLayout200()
		{
			// The company code is "N" plus four characters of sufixo; the session's current
			// company and the internal parameter's company filter both use it.
			string empresaCodigo = "N" + sufixo.Substring(0, 4);
			Brabevex.Server.Context.BrabevexSessionContext sessao = new Brabevex.Server.Context.BrabevexSessionContext(new ServerApp());
			sessao.UserId = "admin";
			sessao.CustomValue["EmpresaCorrente"] = empresaCodigo;
			List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
			using (BrabevexPersistenceBroker dados = new BrabevexPersistenceBroker(new Brabevex.Server.Context.BrabevexThreadContext(sessao)))
			{
				// novo creates the object, sets its fields through the lambda, persists it and
				// records it. A nested novo inside the lambda finishes first, so each referenced
				// object enters criados before the object that points at it.
				Func<BrabevexPersistentObject, Action<BrabevexPersistentObject>, BrabevexPersistentObject> novo = (o, set) => { o.CreateNew(); set(o); o.Update(); criados.Add(o); return o; };
				try
				{
					Estado mg = (Estado)novo(new Estado(dados), e => { ((Estado)e).Sigla = "MG"; ((Estado)e).CodigoIBGE = "31";
						((Estado)e).PaisEstado = (Pais)novo(new Pais(dados), x => { ((Pais)x).Codigo = "BR"; ((Pais)x).CodigoBACEN = "1058"; }); });
					Municipio cidade = (Municipio)novo(new Municipio(dados), m => { ((Municipio)m).Nome = "Sete Lagoas"; ((Municipio)m).CodigoIBGE = "3167202"; ((Municipio)m).EstadoMunicipio = mg; });
					// Tipo is "J" for a 14-digit CNP and "F" otherwise: the company's 14-digit
					// number gives J and the supplier's 11-digit number gives F.
					Func<string, string, Pessoa> pessoa = (nome, cnp) => (Pessoa)novo(new Pessoa(dados), x => { Pessoa p = (Pessoa)x; p.Nome = nome; p.RazaoSocial = nome; p.CNP = cnp;
						p.Tipo = cnp.Length == 14 ? "J" : "F"; p.InscrEstadual = "0012345670011"; p.InscrMunicipal = ""; p.Suframa = ""; p.Email = "";
						p.EnderecoPessoa = (Endereco)novo(new Endereco(dados), y => { Endereco d = (Endereco)y; d.Logradouro = "Rua A"; d.Numero = 1; d.Bairro = "Centro"; d.Complemento = "";
							d.CEP = "35700000"; d.Cidade = cidade; d.EstadoEndereco = mg; d.PaisEndereco = mg.PaisEstado; }); });
					Empresa empresa = (Empresa)novo(new Empresa(dados), x => { ((Empresa)x).Codigo = empresaCodigo; ((Empresa)x).Pessoa = pessoa("Siderurgica NF10", "11222333000181");
						((Empresa)x).ConfiguracaoEmailNFe = (ConfiguracaoEmailNFe)novo(new ConfiguracaoEmailNFe(dados), c => { ((ConfiguracaoEmailNFe)c).EmailRemetente = "nfe@nf10.com.br";
							((ConfiguracaoEmailNFe)c).Senha = "x"; ((ConfiguracaoEmailNFe)c).ServidorSMTP = "127.0.0.1"; ((ConfiguracaoEmailNFe)c).Login = "nfe"; }); });
					novo(new ConfiguracaoNotasFiscais(dados), c => { ((ConfiguracaoNotasFiscais)c).EmpresaConfiguracao = empresa; ((ConfiguracaoNotasFiscais)c).FormatoImpressaoDANFE = 1; });
					novo(new ParametroInterno(dados), x => { ((ParametroInterno)x).NomeParametro = "IdentificacaoAmbiente"; ((ParametroInterno)x).FiltroEmpresa = empresaCodigo; ((ParametroInterno)x).Valor = "1"; });
					CFOp cfop = (CFOp)novo(new CFOp(dados), c => { ((CFOp)c).Codigo = "1101"; ((CFOp)c).Descricao = "Compra"; ((CFOp)c).Tipo = "E"; });
					NotaFiscalEntrada nota = (NotaFiscalEntrada)novo(new NotaFiscalEntrada(dados), x => { NotaFiscalEntrada n = (NotaFiscalEntrada)x; n.EmpresaNota = empresa;
						n.Fornecedor = (Credor)novo(new Credor(dados), c => { ((Credor)c).EmpresaCredor = empresa; ((Credor)c).Codigo = 7102; ((Credor)c).PessoaCredor = pessoa("Fornecedor NF10", "12345678909"); });
						n.Numero = 4322; n.Serie = "1"; n.TipoNFE = "P"; n.DataEmissao = new DateTime(2031, 3, 15); n.DataRecebimento = new DateTime(2031, 3, 16); n.HoraEntrada = "08:30";
						n.CFOPNota = cfop; n.DescricaoCFOP = "Compra"; n.CondicaoPagamentoNota = (CondicaoPagamento)novo(new CondicaoPagamento(dados), c => c.SetSProperty("Codigo", empresaCodigo)); n.FinalidadeEmissao = 1; n.ResponsavelFrete = "0"; n.Observacao = ""; n.TransportadorNome = ""; n.Especie = "";
						n.Marca = ""; n.NumeroVolumes = ""; n.PlacaTransportador = ""; n.UFPlacaTransportador = ""; n.ValorTotal = 10m;
						n.ModeloDocumento = (ModeloDocumentoFiscal)novo(new ModeloDocumentoFiscal(dados), m => { ((ModeloDocumentoFiscal)m).Codigo = "55"; }); });
					novo(new ItemNFEProduto(dados), x => { ItemNFEProduto i = (ItemNFEProduto)x; i.NFEItem = nota; i.DescricaoMaterial = "Carvao"; i.CFOPItem = cfop;
						i.MaterialItem = (Material)novo(new Material(dados), m => { ((Material)m).Codigo = "N10" + sufixo; });
						i.UnidadeCompra = (Unidade)novo(new Unidade(dados), u => { ((Unidade)u).Codigo = "MDC"; });
						i.ClassificacaoFiscalItem = (ClassificacaoFiscal)novo(new ClassificacaoFiscal(dados), c => { ((ClassificacaoFiscal)c).CodigoFiscal = "4402.90.00"; });
						i.Quantidade = 1m; i.ValorUnitario = 10m; i.ValorTotal = 10m;
						i.SituacaoTributariaItemA = (SituacaoTributariaA)novo(new SituacaoTributariaA(dados), c => ((SituacaoTributariaA)c).Codigo = "0");
						i.SituacaoTributariaItemB = (SituacaoTributariaB)novo(new SituacaoTributariaB(dados), c => ((SituacaoTributariaB)c).Codigo = "00");
						i.SituacaoTributariaIPI = (SituacaoTributariaIPI)novo(new SituacaoTributariaIPI(dados), c => ((SituacaoTributariaIPI)c).Codigo = "03");
						i.SituacaoTributariaPIS = (SituacaoTributariaPIS)novo(new SituacaoTributariaPIS(dados), c => ((SituacaoTributariaPIS)c).Codigo = "70");
						i.SituacaoTributariaCOFINS = (SituacaoTributariaCOFINS)novo(new SituacaoTributariaCOFINS(dados), c => ((SituacaoTributariaCOFINS)c).Codigo = "70"); });
					// The service uses the broker whose session names this company as current.
					PelsaZa.SGE.NotasFiscais.FronteiraSv.ActGerarArquivoEletronicoNFESv sv = new PelsaZa.SGE.NotasFiscais.FronteiraSv.ActGerarArquivoEletronicoNFESv(dados);
					// Both box values are generated: enviarDANFE must be "1" for true and "0" for
					// false, and the email tag must hold the configured sender in both files.
					foreach (bool enviar in new[] { true, false })
					{
						// The file text comes from the first row of the Arquivo table; the layout
						// argument is VERSAO_200 and the last argument is the box's value.
						XmlDocument doc = Xml(Convert.ToString(sv.Gerar(nota.AutoId, 1, DateTime.MinValue, "", "VERSAO_200", enviar).Tables["Arquivo"].Rows[0]["Arquivo"]));
						Assert.Equal("nfe@nf10.com.br", doc.GetElementsByTagName("email")[0].InnerText);
						Assert.Equal(enviar ? "1" : "0", doc.GetElementsByTagName("enviarDANFE")[0].InnerText);
					}
				}
				finally
				{
					// Deleted newest first, so each object is removed before anything it
					// references.
					for (int i = criados.Count - 1; i >= 0; i--)
						criados[i].Delete();
				}
			}
		}

		// ---- 002 ActAlterarNFESemProcessar as a user runs it (menu 519), with its line screens ParItemNFEProduto/ServicoSemProcessar ----

		[Fact]
		public void ActAlterarNFESemProcessarLoadsTheInvoiceLinesIntoItsGridsAndRewritesThem()
		{
			// A random CFOP code starting with 7, for example 7345; cod + "1", here 73451, is the
			// second CFOP the test switches to.
			string cod = "7" + new Random().Next(100, 999);
			// The creditor gets code 7101, the code that appears in the key typed into cpoNFE
			// below.
			pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into pessoas (nome) values (@p1);" +
				"insert into credores (codigo, pessoacredor, empresacredor) select 7101, autoid, @p0 from pessoas where nome = @p1;" +
				"insert into cfops (codigo) values (@p2), (@p3)", "NF10" + sufixo, "Fornecedor NF10" + sufixo, cod, cod + "1");
			int cfopA = Id("select autoid from cfops where codigo = @p0", cod), cfopB = Id("select autoid from cfops where codigo = @p0", cod + "1");
			// The entry invoice's company, creditor, number, series, type and emission date are
			// the values the key typed below points at.
			int nota = Id("insert into notasfiscaisentrada (empresanota, fornecedor, numero, serie, tiponfe, dataemissao, cfopnota) select e.autoid, c.autoid, 4711, '1', 'P', " +
				"'2031-03-15', @p2 from empresas e, credores c join pessoas p on p.autoid = c.pessoacredor where e.codigo = @p0 and p.nome = @p1 returning autoid",
				"NF10" + sufixo, "Fornecedor NF10" + sufixo, cfopA);
			// Seeds one product line with a PIS rate and value and one service line with a COFINS
			// rate, so the test can check that rewriting the CFOP leaves them unchanged.
			int produto = Id("insert into itensnfeproduto (nfeitem, cfopitem, aliquotapis, valorpis, situacaotributariapis, situacaotributariacofins) values (@p0, @p1, 0.0165, 16.5, " +
				"(select min(autoid) from situacoestributariaspis where codigo = '01'), (select min(autoid) from situacoestributariascofins where codigo = '01')) returning autoid", nota, cfopA);
			int servico = Id("insert into itensnfeservico (nfsitem, cfop, aliquotacofins, situacaotributariapis, situacaotributariacofins) values (@p0, @p1, 0.076, " +
				"(select min(autoid) from situacoestributariaspis where codigo = '01'), (select min(autoid) from situacoestributariascofins where codigo = '01')) returning autoid", nota, cfopA);
			try
			{
				ClientThread thread = Sessao();
				Form frm = Abrir(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "ActAlterarNFESemProcessar", 519);
				try
				{
					bool aceito = false;
					// The key is dot-separated: the test's company code twice, creditor code,
					// number, series, type and the emission date as dd/MM/yyyy, which is why the
					// constructor sets pt-BR. Any box raised while validating is collected.
					List<string> msgs = Responder(delegate { aceito = Digitar(frm, "cpoNFE", "NF10" + sufixo + ".NF10" + sufixo + ".7101.4711.1.P.15/03/2031"); });
					// The client thread's exception description is appended so that a failed load
					// shows its cause.
					Assert.True(aceito && msgs.Count == 0, string.Join(" | ", msgs) + " " + thread.Exception.FullDescription);
					// Loading the invoice fills cpoCFOp with the invoice's CFOP and puts exactly
					// one line in each grid.
					Assert.Equal(cod, frm.Controls.Find("cpoCFOp", true)[0].Text);
					Assert.Equal(cod, Assert.Single(((ListView)frm.Controls.Find("dgProdutos", true)[0]).Items.Cast<ListViewItem>()).SubItems.Cast<ListViewItem.ListViewSubItem>()
						.Select(c => c.Text).First(t => t == cod));
					Assert.Single(((ListView)frm.Controls.Find("dgServicos", true)[0]).Items);
					// The invoice's CFOP is changed on the screen before the product line is
					// edited.
					Assert.True(Digitar(frm, "cpoCFOp", cod + "1"));
					ListView produtos = (ListView)frm.Controls.Find("dgProdutos", true)[0];
					// The line is selected and focused, as a click would leave it, before Expand
					// is invoked.
					produtos.Items[0].Selected = true;
					produtos.Items[0].Focused = true;
					// The line screen must still show the old code when it opens, and then
					// receives the new one.
					Assert.Equal(cod, EditarLinha<PelsaZa.SGE.NotasFiscais.Fronteira.ParItemNFEProdutoSemProcessar>(delegate { Invoke(frm, "dgProdutos_Expand_Click", produtos, EventArgs.Empty); }, cod + "1"));
					// Finish is expected to save the rewritten CFOPs; the database reads below
					// check the result.
					msgs = Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, null); });
					DataRow nf = pb.ExecuteQuery("select cfopnota from notasfiscaisentrada where autoid = @p0", nota).Rows[0];
					Assert.True(cfopB == Convert.ToInt32(nf["cfopnota"]), string.Join(" | ", msgs));
					DataRow p = pb.ExecuteQuery("select cfopitem, aliquotapis, valorpis from itensnfeproduto where autoid = @p0", produto).Rows[0];
					Assert.Equal(cfopB, Convert.ToInt32(p["cfopitem"]));
					// The rate and the value must come through the rewrite unchanged.
					Assert.Equal(0.0165m, Convert.ToDecimal(p["aliquotapis"]));
					Assert.Equal(16.5m, Convert.ToDecimal(p["valorpis"]));
					Assert.Equal(0.076m, Convert.ToDecimal(pb.ExecuteQuery("select aliquotacofins from itensnfeservico where autoid = @p0", servico).Rows[0][0]));
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				// Deletes only the rows this test inserted directly; the company, person and
				// creditor carry sufixo and are removed by Dispose.
				pb.ExecuteNonQuery("delete from itensnfeproduto where autoid = @p0; delete from itensnfeservico where autoid = @p1; delete from notasfiscaisentrada where autoid = @p2;" +
					"delete from cfops where autoid in (@p3, @p4)", produto, servico, nota, cfopA, cfopB);
			}
		}

		[Fact]
		public void ActAlterarNFSSemProcessarLoadsAServiceLineAndItsLineScreenRewritesIt()
		{
			string cod = "6" + new Random().Next(100, 999);
			int cfopA = Id("insert into cfops (codigo) values (@p0) returning autoid", cod), cfopB = Id("insert into cfops (codigo) values (@p0) returning autoid", cod + "1");
			// Random number from 940000 to 948998 (Next(9999) gives 0 to 9998), so typing it finds
			// this test's invoice.
			int numero = 940000 + new Random().Next(9999);
			int nota = Id("insert into notasfiscaissaida (numero, cfopnota) values (@p0, @p1) returning autoid", numero, cfopA);
			int servico = Id("insert into itensnfsservico (nfsitem, cfop, situacaotributariapis, situacaotributariacofins) values (@p0, @p1, " +
				"(select min(autoid) from situacoestributariaspis where codigo = '01'), (select min(autoid) from situacoestributariascofins where codigo = '01')) returning autoid", nota, cfopA);
			try
			{
				Form frm = Abrir(Sessao(), "PelsaZa.SGE.NotasFiscais.Fronteira", "ActAlterarNFSSemProcessar", 546);
				try
				{
					// Digitar runs inside Responder so that any box raised while validating is
					// collected into msgs.
					List<string> msgs = Responder(delegate { Assert.True(Digitar(frm, "cpoNFS", numero.ToString())); });
					Assert.True(msgs.Count == 0, string.Join(" | ", msgs));
					ListView servicos = (ListView)frm.Controls.Find("dgServicos", true)[0];
					Assert.Single(servicos.Items);
					servicos.Items[0].Selected = true;
					servicos.Items[0].Focused = true;
					Assert.Equal(cod, EditarLinha<PelsaZa.SGE.NotasFiscais.Fronteira.ParItemNFSServicoSemProcessar>(delegate { Invoke(frm, "dgServicos_Expand_Click", servicos, EventArgs.Empty); }, cod + "1"));
					msgs = Responder(delegate { Invoke(frm, "btnBrabevexFinish_LinkClicked", null, null); });
					Assert.True(cfopB == Id("select cfop from itensnfsservico where autoid = @p0", servico), string.Join(" | ", msgs));
				}
				finally
				{
					frm.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from itensnfsservico where autoid = @p0; delete from notasfiscaissaida where autoid = @p1; delete from cfops where autoid in (@p2, @p3)",
					servico, nota, cfopA, cfopB);
			}
		}

		/// <summary>Runs expand (a grid's Expand) and, in the line screen it opens, types the CFOp and closes it; returns the CFOp the screen showed.</summary>
		private static string EditarLinha<T>(Action expand, string cfop) where T : Form
		{
			string mostrado = null;
			// A WinForms timer ticks on the UI thread every 200 ms while expand waits inside the
			// modal line screen's message loop, so a tick can fill in and close that screen.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					// OpenForms is copied first because closing forms inside the loop changes the
					// collection.
					foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
						if (form.Modal && form is T && mostrado == null)
						{
							Control campo = form.Controls.Find("cpoCFOp", true)[0];
							mostrado = campo.Text;
							// GotFocus, then the new text, then Validating: the same order Digitar
							// uses, so the screen checks the typed CFOP.
							Invoke(form, "cpo_GotFocus", campo, EventArgs.Empty);
							campo.Text = cfop;
							Invoke(form, "cpo_Validating", campo, new System.ComponentModel.CancelEventArgs());
							Invoke(form, "btnBrabevexClose_Click", null, EventArgs.Empty);
						}
						else if (form.Modal)
							form.DialogResult = DialogResult.Cancel;
				};
				timer.Start();
				// Returns once the modal screen closes; leaving the using block disposes the
				// timer, which stops its ticks.
				expand();
			}
			return mostrado;
		}

		/// <summary>
		/// Calls a public handler by name through reflection; GetMethod returns null for a missing
		/// or non-public handler, which then fails with NullReferenceException.
		/// </summary>
		private static void Invoke(object form, string handler, object sender, EventArgs e)
		{
			form.GetType().GetMethod(handler).Invoke(form, new object[] { sender, e });
		}

		/// <summary>
		/// Types the way focus and validation would: the control's GotFocus handler runs, the text
		/// is set, and Validating runs with a fresh CancelEventArgs; the result is true when
		/// validation did not cancel.
		/// </summary>
		private static bool Digitar(Form frm, string control, string text)
		{
			Control field = frm.Controls.Find(control, true)[0];
			Invoke(frm, control + "_GotFocus", field, EventArgs.Empty);
			field.Text = text;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			Invoke(frm, control + "_Validating", field, e);
			return !e.Cancel;
		}

		/// <summary>
		/// Client session: the report export path is copied from the server application context,
		/// the skin is loaded from a new main form, the application info is set to SGE in pt-BR,
		/// and the session logs in as admin.
		/// </summary>
		private static ClientThread Sessao()
		{
			ClientApp app = new ClientApp();
			app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
			ClientThread thread = new ClientThread(new ClientSession(app));
			thread.Presentation.LoadStaticSkin(new FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			return thread;
		}

		/// <summary>
		/// Opens the form through its menu entry as a user would; on failure the message carries
		/// the boxes raised and the thread's exception package, number and description, and the
		/// form is shown before being returned.
		/// </summary>
		private static Form Abrir(ClientThread thread, string ns, string classe, int menu)
		{
			IFrmBrabevex frm = null;
			List<string> msgs = Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, thread); });
			Assert.True(frm != null, classe + ": " + string.Join(" | ", msgs) + " [" + thread.Exception.Package + "," + thread.Exception.Number + "] " + thread.Exception.FullDescription);
			((Form)frm).Show();
			return (Form)frm;
		}
	}
}
