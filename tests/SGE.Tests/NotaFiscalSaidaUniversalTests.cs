/*
 * Exercises the general output-invoice screen and its server side against a live database. Each
 * test instance opens its own boundary broker on a one-row session and disposes it afterwards. The
 * first test drives that broker directly: it saves a header and a product line with per-row event
 * markers, reads them back by id and deletes them. The later tests open the real screen from its
 * menu and type into its fields while a shared helper answers pop-up windows, then check the
 * stored rows by SQL. Rows they need are made through Novo, which records them so Descadastrar can
 * remove them newest first in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Part 139: the general output invoice FrmNotaFiscalSaidaUniversal with its server FrmNotaFiscalSaidaUniversalSv (part 140)
	/// through the in-process boundary, and the screen as the menu opens it. Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class NotaFiscalSaidaUniversalTests : IDisposable
	{
		/// <summary>
		/// The object name is both the header table's name in the tree and the prefix of its
		/// relations; for example, the product lines are reached through the relation named with
		/// ".Produtos" appended.
		/// </summary>
		private const string OBJ = "NotaFiscalSaida";
		/// <summary>
		/// Passed unchanged as the form descriptor to every broker call in this class.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmNotaFiscalSaidaUniversal", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaUniversal", "", "frm:5182", OBJ };
		private readonly BrabevexBoundaryBroker boundary;

		public NotaFiscalSaidaUniversalTests()
		{
			// The broker is built from a session data set whose SessionInfo table holds one row:
			// an id, the login user and password, the pt-BR culture and an empty suffix. xUnit
			// builds a new instance per test, so each test gets a fresh broker.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
		}

		public void Dispose()
		{
			// Releases the broker the constructor made; xUnit calls this after each test.
			boundary.Dispose();
		}

		private static void SemErro(DataSet ret)
		{
			// The server reports failures in a returned table named Exception rather than by
			// throwing, so each call's result must be checked. The assertion message joins the
			// first row's Description and DescCompl.
			bool erro = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(erro, erro ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "");
		}

		private static void Evento(DataTable tabela, DataRow linha, short ev)
		{
			// Adds the event column as short when the table lacks it; a newly added column starts
			// as DBNull in existing rows. With a null row only the column is ensured. In this file
			// 1 marks rows typed as new, 0 unchanged rows and 3 the header row to delete.
			if (!tabela.Columns.Contains("BrabevexObj_Ev"))
				tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
			if (linha != null)
				linha["BrabevexObj_Ev"] = ev;
		}

		private DataSet Salvar(DataSet tree)
		{
			// Every table in the tree gets the event column before the update, even tables with no
			// marked rows. The call passes no row, so rows already marked keep their 1.
			foreach (DataTable t in tree.Tables)
				Evento(t, null, 0);
			// The result carries the saved header row, from which the caller takes the
			// database-assigned AutoId.
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null);
			SemErro(ret);
			return ret;
		}

		private DataSet Ler(int id)
		{
			// Builds a one-field filter on AutoId, so the fill returns just the invoice with that
			// id and its lines.
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "AutoId", id, filtros);
			DataSet lido = boundary.FillObjectTree(filtros, null, new string[] { "True", "1", "False", "0" }, new string[] { OBJ, "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" }, FRM, "", null);
			SemErro(lido);
			// The CustomValue table is dropped, as it is from the mounted tree in the first test,
			// so only the object's tables remain.
			lido.Tables.Remove("CustomValue");
			return lido;
		}

		[Fact]
		public void AnOutputInvoiceWithAProductLineIsSavedReadAndDeletedThroughTheScreensServer()
		{
			// A random nine-digit number keeps runs apart from invoices already in the database
			// and lets the read-back check prove it got this row.
			int numero = new Random().Next(100000000, 999999999);
			// Returns the empty tables and relations of the invoice object, which the rows below
			// are added to.
			DataSet tree = boundary.MountObjectTree(new string[] { OBJ, "0", "PelsaZa.SGE.Entidade.NotaFiscalSaida" }, FRM, null);
			SemErro(tree);
			tree.Tables.Remove("CustomValue");
			DataRow nota = tree.Tables[OBJ].NewRow();
			nota["Numero"] = numero;
			nota["DataEmissao"] = new DateTime(2031, 3, 4);
			nota["ValorTotalNota"] = 14m;
			nota["Observacoes"] = "Universal " + numero;
			tree.Tables[OBJ].Rows.Add(nota);
			Evento(tree.Tables[OBJ], nota, 1);
			DataTable produtos = tree.Relations[OBJ + ".Produtos"].ChildTable;
			DataRow item = produtos.NewRow();
			// The line is tied to its header by the AutoId the new header row holds before any
			// save, so both go in one update.
			item["NFSItem"] = nota["AutoId"];
			item["DescricaoMaterial"] = "Chapa U";
			item["Quantidade"] = 2m;
			item["ValorUnitario"] = 7m;
			// 2 × 7 gives the line total 14, matching the header's 14.
			item["ValorTotal"] = 14m;
			item["DataEntrega"] = new DateTime(2031, 3, 10);
			produtos.Rows.Add(item);
			Evento(produtos, item, 1);

			// Salvar marks no rows itself; the 1s set above are what make both rows inserts.
			int id = Convert.ToInt32(Salvar(tree).Tables[OBJ].Rows[0]["AutoId"]);
			DataSet lido = Ler(id);
			Assert.Equal(numero, Convert.ToInt32(lido.Tables[OBJ].Rows[0]["Numero"]));
			// Assert.Single fails unless exactly one line came back through the relation.
			DataRow linha = Assert.Single(lido.Relations[OBJ + ".Produtos"].ChildTable.Select());
			Assert.Equal("Chapa U", linha["DescricaoMaterial"]);
			Assert.Equal(14m, Convert.ToDecimal(linha["ValorTotal"]));
			Assert.Equal(new DateTime(2031, 3, 10), Convert.ToDateTime(linha["DataEntrega"]));

			// For the delete, every row of the read tree gets event 0 and only the header gets 3.
			// The SQL below then checks that both the header and its lines are gone, so the server
			// must remove the children with the parent.
			foreach (DataTable t in lido.Tables)
			{
				Evento(t, null, 0);
				foreach (DataRow r in t.Rows)
					r["BrabevexObj_Ev"] = (short)0;
			}
			lido.Tables[OBJ].Rows[0]["BrabevexObj_Ev"] = (short)3;
			SemErro(boundary.UpdateObjectTree(lido, new string[] { OBJ, "0", OBJ, "0" }, FRM, "", null));
			// A separate persistence broker on a fresh thread context queries the tables directly,
			// without the screen's server.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Assert.Empty(pb.ExecuteQuery("select autoid from notasfiscaissaida where autoid = @p0", id).Rows);
				Assert.Empty(pb.ExecuteQuery("select autoid from itensnfsproduto where nfsitem = @p0", id).Rows);
			}
		}

		/// <summary>The screen types an operation type as its code with ".S" appended (AcrescentarSufixoTipoOperacaoSaida): code and
		/// entry/exit are its key, so the exit type of a code is found and not the entry one; the code alone still finds one.</summary>
		[Fact]
		public void AnOperationTypeIsFoundByItsCodeAndExitSuffixAsTheScreenTypesIt()
		{
			// A random code beginning with U keeps the two new operation types apart from existing
			// ones.
			string codigo = "U" + new Random().Next(1000, 9999);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Both types are created and looked up within one transaction on the same broker.
				pb.BeginTransaction();
				TipoOperacaoNF entrada = new TipoOperacaoNF(pb);
				entrada.CreateNew(); entrada.Codigo = codigo; entrada.EntradaSaida = "E"; entrada.Update();
				TipoOperacaoNF saida = new TipoOperacaoNF(pb);
				saida.CreateNew(); saida.Codigo = codigo; saida.EntradaSaida = "S"; saida.Update();
				// The exit type's key is its code with ".S" appended, the form the screen types.
				Assert.Equal(codigo + ".S", saida.EKey);
				DataTable achado = Brabevex.Server.Forms.BrabevexDataEntrySv.LoadTypeObject(pb, "PelsaZa.SGE.Entidade.TipoOperacaoNF", codigo + ".S").Tables[0];
				// The lookup by code plus ".S" returns one row whose PK is the exit type's AutoId,
				// not the entry type made with the same code.
				Assert.Equal(saida.AutoId, Convert.ToInt32(Assert.Single(achado.Select())["PK"]));
				// An unknown code with the suffix finds no row.
				Assert.Empty(Brabevex.Server.Forms.BrabevexDataEntrySv.LoadTypeObject(pb, "PelsaZa.SGE.Entidade.TipoOperacaoNF", codigo + "X.S").Tables[0].Rows);
				// The bare code, with no suffix, still returns exactly one row.
				Assert.Single(Brabevex.Server.Forms.BrabevexDataEntrySv.LoadTypeObject(pb, "PelsaZa.SGE.Entidade.TipoOperacaoNF", codigo).Tables[0].Rows);
				pb.CloseTransaction();
			}
		}

		/// <summary>The screen opens on the current (first) company's invoice settings: made when the company has none (its id, else 0).</summary>
		private static int ConfiguracaoDaEmpresa()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// When no company has a code, one with code T1 is inserted so the lookup below has
				// a row.
				if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('T1')");
				// The first coded company by AutoId is the one whose settings are ensured.
				int empresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
				// Returning 0 when settings already exist tells the caller nothing was made here;
				// the caller passes that value to its delete.
				if (pb.ExecuteQuery("select 1 from configuracoesnotasfiscais where empresaconfiguracao = @p0", empresa).Rows.Count > 0)
					return 0;
				// The returning clause hands back the new settings row's AutoId, which the test
				// deletes in its finally block.
				return Convert.ToInt32(pb.ExecuteQuery("insert into configuracoesnotasfiscais (empresaconfiguracao) values (@p0) returning autoid", empresa).Rows[0][0]);
			}
		}

		[Fact]
		public void FromItsMenuTheScreenOpensAndRefusesAnInvoiceWithoutItsRequiredFields()
		{
			// Settings are ensured before the screen opens, since the screen opens on the
			// company's settings.
			int criada = ConfiguracaoDaEmpresa();
			ClientThread thread = Logado();
			IFrmBrabevex aberto = null;
			// The form is prepared through the menu path with menu id 564 on a logged-in thread.
			// The returned list holds the texts of windows met while opening, and any entry fails
			// the test.
			List<string> abrindo = ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaUniversal"), ref aberto, "", 564, thread); });
			Assert.True(abrindo.Count == 0, string.Join(" | ", abrindo));
			FrmNotaFiscalSaidaUniversal frm = Assert.IsType<FrmNotaFiscalSaidaUniversal>(aberto);
			try
			{
				frm.Show();
				// New puts the screen in create mode with its fields empty.
				List<string> novo = ResponderFechandoBusca(delegate { frm.btnBrabevexNew_Click(null, EventArgs.Empty); });
				Assert.True(novo.Count == 0, string.Join(" | ", novo));
				// Saving the empty invoice must be refused, so the collected texts must include
				// client error code 29.
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				// BrabevexCl 29: a required field left empty (the number, or the series when the company has no default one)
				Assert.True(mensagens.Exists(m => m.Contains("[BrabevexCl,29]")), string.Join(" | ", mensagens));
				// The same number must also be set on the thread's exception.
				Assert.Equal(29, thread.Exception.Number);
			}
			finally
			{
				// Closes the form and deletes only the settings row this test inserted, by the id
				// ConfiguracaoDaEmpresa returned.
				frm.Close();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from configuracoesnotasfiscais where autoid = @p0", criada);
			}
		}

		// ---- the company, client, series and material of a user's own, the screen from its menu ----

		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		/// <summary>
		/// Code shared by the company, CFOP, operation type and material of one test, set by
		/// Cadastrar; the screen's fields are typed with it.
		/// </summary>
		private string empresa;
		private SerieNotaFiscal serie;
		private Cliente cliente;
		private Material material;

		/// <summary>
		/// Creates, fills and stores one object, then records it in criados. Objects referenced
		/// inside set are made by nested Novo calls that finish first, so they land earlier in the
		/// list. For example, an address is listed before the person holding it, and Descadastrar's
		/// reverse walk deletes the holder first.
		/// </summary>
		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			criados.Add(obj);
			return obj;
		}

		/// <summary>Company U.... with its address, invoice configuration and output series, a client, CFOP and operation type of its code and a
		/// material with its NCM; the session made current on that company.</summary>
		private ClientThread Cadastrar(BrabevexPersistenceBroker pb)
		{
			// A random four-digit code after U is shared by the company and its records, so each
			// run's data stays separate and Descadastrar can find the invoices by client.
			empresa = "U" + new Random().Next(1000, 9999);
			PelsaZa.OfficeManager.Entidade.Pais pais = Novo(new PelsaZa.OfficeManager.Entidade.Pais(pb), p => { p.Codigo = "1058"; p.Nome = "Brasil"; p.CodigoBACEN = "1058"; });
			PelsaZa.OfficeManager.Entidade.Estado estado = Novo(new PelsaZa.OfficeManager.Entidade.Estado(pb), e => { e.Sigla = "MG"; e.PaisEstado = pais; });
			PelsaZa.OfficeManager.Entidade.Municipio cidade = Novo(new PelsaZa.OfficeManager.Entidade.Municipio(pb), m => { m.Nome = "Belo Horizonte"; m.CodigoIBGE = "3106200"; m.EstadoMunicipio = estado; });
			// Makes a person with an address. The type is J when the CNP has 14 characters and F
			// otherwise, so the 11-character accountant is F and the company and client are J.
			Func<string, string, PelsaZa.OfficeManager.Entidade.Pessoa> pessoa = (nome, cnp) => Novo(new PelsaZa.OfficeManager.Entidade.Pessoa(pb), p => { p.Nome = nome; p.RazaoSocial = nome;
				p.CNP = cnp; p.Tipo = cnp.Length == 14 ? "J" : "F"; p.InscrEstadual = "0012345"; p.Email = "a@b.c";
				p.EnderecoPessoa = Novo(new PelsaZa.OfficeManager.Entidade.Endereco(pb), e => { e.Logradouro = "Rua A"; e.Numero = 10; e.Bairro = "Centro"; e.CEP = "30110000";
					e.Cidade = cidade; e.EstadoEndereco = estado; e.PaisEndereco = pais; }); });
			EmpresaContabil contabil = Novo(new EmpresaContabil(pb), c => { c.Codigo = empresa; c.Contador = pessoa("Contador " + empresa, "12345678909"); c.CrcContador = "MG-1234"; });
			Empresa dona = Novo(new Empresa(pb), e => { e.Codigo = empresa; e.Pessoa = pessoa("Empresa " + empresa, "11222333000181"); e.EmpresaContabil = contabil;
				e.NaturezaPessoaJuridica = "00"; e.TipoAtividadePreponderante = 2; e.CodigoReceitaPisPadrao = Novo(new CodigoReceitaPISCOFINS(pb), c => c.Codigo = "6912");
				e.CodigoReceitaCofinsPadrao = Novo(new CodigoReceitaPISCOFINS(pb), c => c.Codigo = "5856"); });
			Novo(new PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.ConfiguracaoEscritaFiscal(pb), c => c.Empresa = dona);
			// The invoice settings belong to the new company and the output series hangs from
			// them, so the screen finds a series for that company.
			ConfiguracaoNotasFiscais configuracao = Novo(new ConfiguracaoNotasFiscais(pb), c => c.EmpresaConfiguracao = dona);
			serie = Novo(new SerieNotaFiscal(pb), s => { s.Serie = "1"; s.ConfiguracaoNotaFiscal = configuracao; s.EntradaSaida = "S"; });
			Novo(new CFOp(pb), c => { c.Codigo = empresa; c.Descricao = "Venda"; c.Tipo = "S"; });
			// The operation type uses the company code with exit type S, which is why the screen
			// is typed with that code plus ".S".
			Novo(new TipoOperacaoNF(pb), t => { t.Codigo = empresa; t.Descricao = "Venda"; t.EntradaSaida = "S"; t.FinalidadeEmissao = 1;
				t.CaracterizaVenda = "S"; t.TipoDocumentoEF = Novo(new ModeloDocumentoFiscal(pb), m => m.Codigo = "55"); t.AliquotaPIS = 0.0165m; t.AliquotaCOFINS = 0.076m;
				// The PIS and COFINS tax situations are loaded by code rather than created, so
				// these rows must already exist. They are not recorded in criados and remain after
				// the test.
				t.SituacaoTributariaPIS = new SituacaoTributariaPIS(pb) { Codigo = "01" }; t.SituacaoTributariaPIS.Load();
				t.SituacaoTributariaCOFINS = new SituacaoTributariaCOFINS(pb) { Codigo = "01" }; t.SituacaoTributariaCOFINS.Load(); });
			cliente = Novo(new Cliente(pb), c => { c.PessoaCliente = pessoa("Cliente " + empresa, "99888777000166"); c.EmpresaCliente = dona; c.CodigoCliente = 39; });
			// The material's code is the company code too, and the item screen is typed with it.
			// Its NCM is checked later in the 0200 record.
			material = Novo(new Material(pb), m => { m.Codigo = empresa; m.Descricao = "Chapa " + empresa; m.TipoItem = "04";
				m.ClassificacaoFiscalMaterial = Novo(new ClassificacaoFiscal(pb), f => { f.CodigoFiscal = "7308.90.10"; f.Descricao = "Chapas"; }); });
			ClientThread thread = Logado();
			// Setting EmpresaCorrente on the session makes the screen work on the new company.
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			return thread;
		}

		/// <summary>Deletes the invoices of the test's client and the rows Cadastrar made.</summary>
		private void Descadastrar(BrabevexPersistenceBroker pb)
		{
			// Invoices saved through the screen are not in criados, so they are removed by client,
			// children first: the PIS/COFINS period links, then the product lines, then the
			// headers.
			if (cliente != null)
				pb.ExecuteNonQuery("delete from relacoesperiodospiscofinsnfss where nfs in (select autoid from notasfiscaissaida where clientenota = @p0);" +
					" delete from itensnfsproduto where nfsitem in (select autoid from notasfiscaissaida where clientenota = @p0);" +
					" delete from notasfiscaissaida where clientenota = @p0", cliente.AutoId);
			// Reverse order deletes each object before the ones it refers to.
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
		}

		/// <summary>Gravar as the user does it: the preview, "Confirma a geração" answered Yes, the print that follows closed; the other windows' texts.</summary>
		private static List<string> Gravar(FrmNotaFiscalSaidaUniversal frm)
		{
			List<string> outras = new List<string>();
			// Each window that appears during the save is answered: the confirmation titled
			// "Atenção" gets Yes and every other window gets Cancel. Texts are collected from
			// windows that are not the confirmation, an action or a report, so the caller can
			// check that none carries a framework error code.
			Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }, f =>
			{
				if (f.Text != "Atenção" && !(f is Brabevex.Client.Presentation.Forms.IFrmBrabevexAction) && !(f is Brabevex.Client.Presentation.Forms.IFrmBrabevexReport))
					outras.Add(Textos(f));
				f.DialogResult = f.Text == "Atenção" ? DialogResult.Yes : DialogResult.Cancel;
				return true;
			});
			return outras;
		}

		/// <summary>A product line typed with its material (no description, no NCM) keeps the material's description and NCM, as an
		/// entry line does; Processar Periodo Pis Cofins (menu 557) for the invoice's month then completes and record 0200 carries them.</summary>
		[Fact]
		public void AProductLineTypedWithItsMaterialKeepsTheMaterialsDescriptionAndNcm()
		{
			// One persistence broker is shared by the setup, the checking queries and the cleanup
			// in finally.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				ClientThread thread = Cadastrar(pb);
				Unidade unidade = Novo(new Unidade(pb), u => { u.Codigo = "UN"; u.Descricao = "Unidade"; });
				SituacaoTributariaA cstA = Novo(new SituacaoTributariaA(pb), c => c.Codigo = "0");
				SituacaoTributariaB cstB = Novo(new SituacaoTributariaB(pb), c => c.Codigo = "00");
				IFrmBrabevex aberto = null;
				ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaUniversal"), ref aberto, "", 564, thread); });
				FrmNotaFiscalSaidaUniversal frm = Assert.IsType<FrmNotaFiscalSaidaUniversal>(aberto);
				try
				{
					frm.Show();
					ResponderFechandoBusca(delegate
					{
						frm.btnBrabevexNew_Click(null, EventArgs.Empty);
						// Values go through the screen's own typing helper with comma decimals, as
						// pt-BR reads them; the operation type is typed as code plus ".S".
						foreach (string[] campo in new[] { new[] { "cpoNumero", "9001" }, new[] { "cpoTipoOperacaoNota", empresa + ".S" }, new[] { "cpoClienteNota", cliente.AutoId.ToString() },
							new[] { "cpoCfopNota", empresa }, new[] { "cpoValorTotalNota", "850,00" } })
							Assert.True(NotasSaidaSelecoesTests.Digitar(frm, campo[0], campo[1]), campo[0]);
					});
					// The callback acts only on the item window, filling it and closing it with
					// its Close button; for any other window it returns false without touching it.
					Responder(delegate { frm.dgProdutos_New_Click(null, EventArgs.Empty); }, f =>
					{
						if (!(f is FrmItemNFSProdutoUniversal))
							return false;
						// The line figures agree: 10 × 85 = 850, and ICMS at 18% of 850 = 153. No
						// description or NCM is typed, so those must come from the material.
						foreach (string digitado in new[] { "MaterialItem=" + empresa, "Quantidade=10", "UnidadeItem=" + unidade.EKey, "ValorUnitario=85", "ValorTotal=850,00", "CFOPItem=" + empresa,
							"SituacaoTributariaItemA=" + cstA.EKey, "SituacaoTributariaItemB=" + cstB.EKey, "BaseCalculoICMS=850,00", "AliquotaICMS=18", "ValorICMS=153,00",
							"SituacaoTributariaPIS=01", "AliquotaPIS=1,65", "SituacaoTributariaCOFINS=01", "AliquotaCOFINS=7,6" })
							Digitar(f, digitado);
						((FrmItemNFSProdutoUniversal)f).btnBrabevexClose_Click(null, EventArgs.Empty);
						return true;
					});
					// Gravar saves as a user would; the line is then read from the database by
					// client and number 9001.
					List<string> outras = Gravar(frm);
					DataTable linhas = pb.ExecuteQuery("select i.descricaomaterial, i.classificacaofiscalitem from itensnfsproduto i join notasfiscaissaida n on n.autoid = i.nfsitem" +
						" where n.clientenota = @p0 and n.numero = 9001", cliente.AutoId);
					DataRow linha = Assert.Single(linhas.Select());
					Assert.True(outras.TrueForAll(t => !t.Contains("[Brabevex")), string.Join(" | ", outras));
					Assert.Equal(material.Descricao, linha["descricaomaterial"]);
					// The stored classification must be the material's own classification record.
					Assert.Equal(material.ClassificacaoFiscalMaterial.AutoId, Convert.ToInt32(linha["classificacaofiscalitem"]));

					DateTime emissao = Convert.ToDateTime(pb.ExecuteQuery("select dataemissao from notasfiscaissaida where clientenota = @p0", cliente.AutoId).Rows[0][0]);
					// The period spans the invoice's calendar month: adding a month to the first
					// day and stepping back a day gives the last day. For example, an emission on
					// the 17th of a 30-day month gives the 1st to the 30th.
					PeriodoApuracaoPISCOFINS periodo = Novo(new PeriodoApuracaoPISCOFINS(pb), p => { p.DataInicial = new DateTime(emissao.Year, emissao.Month, 1);
						p.DataFinal = p.DataInicial.AddMonths(1).AddDays(-1); p.EmpresaApuradora = serie.ConfiguracaoNotaFiscal.EmpresaConfiguracao; p.IncidenciaTributaria = 1;
						p.MetodoApropriacao = 1; p.TipoContribuicao = 1; });
					IFrmBrabevex acao = null;
					// The period action is opened from its own menu id on the same thread, so it
					// works on the same current company.
					ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActProcessarPeriodoPisCofins"), ref acao, "", 557, thread); });
					ActProcessarPeriodoPisCofins tela = Assert.IsType<ActProcessarPeriodoPisCofins>(acao);
					tela.Show();
					foreach (string digitado in new[] { "Periodo=" + periodo.AutoId, "ProcessarOuDesprocessar=Processar", "TipoEscrituracao=Original" })
						Digitar(tela, digitado);
					// Finishing the action returns the texts of the windows shown while it ran.
					List<string> janelas = Responder(delegate { tela.btnBrabevexFinish_LinkClicked(null, null); });
					tela.Close();
					// the only window is the one that saves the file, offered under the company's and period's name
					Assert.True(janelas.Count == 1 && janelas[0].Contains("EFD_PISCOFINS_" + empresa + "_"), string.Join(" | ", janelas));
					// The generated file's text is read from the session's Arquivo value. Its 0200
					// record must hold the material's code and description, unit UN, item type 04
					// and the NCM with its dots removed.
					string arquivo = Convert.ToString(thread.Session.CustomValue["Arquivo"]);
					Assert.Contains("|0200|" + empresa + "|" + material.Descricao + "|||UN|04|73089010|", arquivo);
				}
				finally
				{
					frm.Close();
					Descadastrar(pb);
				}
			}
		}

		/// <summary>A new invoice with a product line of 35,00 typed with an ICMS desoneration of 5,00, then the line's desoneration cleared: the
		/// invoice's desoneration total and its total follow the line (before, the 5,00 stayed and the total with it).</summary>
		[Fact]
		public void ClearingTheLinesIcmsDesonerationClearsTheInvoicesDesonerationTotal()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				ClientThread thread = Cadastrar(pb);
				Unidade unidade = Novo(new Unidade(pb), u => { u.Codigo = "UN"; u.Descricao = "Unidade"; });
				IFrmBrabevex aberto = null;
				ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaUniversal"), ref aberto, "", 564, thread); });
				FrmNotaFiscalSaidaUniversal frm = Assert.IsType<FrmNotaFiscalSaidaUniversal>(aberto);
				try
				{
					frm.Show();
					ResponderFechandoBusca(delegate
					{
						frm.btnBrabevexNew_Click(null, EventArgs.Empty);
						foreach (string[] campo in new[] { new[] { "cpoNumero", "9002" }, new[] { "cpoTipoOperacaoNota", empresa + ".S" }, new[] { "cpoClienteNota", cliente.AutoId.ToString() },
							new[] { "cpoCfopNota", empresa } })
							Assert.True(NotasSaidaSelecoesTests.Digitar(frm, campo[0], campo[1]), campo[0]);
					});
					// The line is 10 × 3,5 = 35, typed with a desoneration of 5.
					Responder(delegate { frm.dgProdutos_New_Click(null, EventArgs.Empty); }, f =>
					{
						if (!(f is FrmItemNFSProdutoUniversal))
							return false;
						foreach (string digitado in new[] { "MaterialItem=" + empresa, "Quantidade=10", "UnidadeItem=" + unidade.EKey, "ValorUnitario=3,5", "ValorTotal=35,00",
							"CFOPItem=" + empresa, "ValorICMSDesonerado=5" })
							Digitar(f, digitado);
						((FrmItemNFSProdutoUniversal)f).btnBrabevexClose_Click(null, EventArgs.Empty);
						return true;
					});
					Func<string, decimal> total = nome => PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)frm.FormCompon.Compons[nome]);
					// With the desoneration, the screen shows a desoneration total of 5 and an
					// invoice total of 30, that is 35 − 5.
					Assert.Equal(new[] { 5m, 30m }, new[] { total("ValorTotalICMSDesoneracao"), total("ValorTotalNota") });
					ResponderFechandoBusca(delegate
					{
						// The product grid's expanded entry form reopens the only line. Edit mode
						// is entered only when the line is neither being created nor edited, since
						// the field can be set in either mode.
						Brabevex.Client.Component.Compounds.BrabevexGrid produtos = (Brabevex.Client.Component.Compounds.BrabevexGrid)((System.Collections.Hashtable)frm.FormCompon.CompoundCompons)["Produtos"];
						Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm linha = produtos.GetExpandEntryForm().FormCompon;
						linha.MoveFirstHandler(null, null);
						if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(linha) && !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(linha))
							linha.EditHandler(null, null);
						PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(linha, "ValorICMSDesonerado", 0m);
						linha.CloseHandler(null, null);
						bool mudou = true;
						// FillHandler with the changed flag true makes the grid refresh the header
						// from its lines.
						produtos.FillHandler(mudou, ref mudou);
					});
					// After clearing, the desoneration total drops to 0 and the invoice total
					// returns to the full 35.
					Assert.Equal(new[] { 0m, 35m }, new[] { total("ValorTotalICMSDesoneracao"), total("ValorTotalNota") });
				}
				finally
				{
					// Closing with unsaved changes raises a question, which the helper answers
					// Yes.
					ResponderFechandoBusca(delegate { frm.Close(); }, DialogResult.Yes);
					Descadastrar(pb);
				}
			}
		}

		/// <summary>A saved invoice opened from the search shows its series, and Alterar, Gravar saves it again (before, its series was
		/// blank once read and the save failed: "Couldn't store &lt;&gt; in Serie Column").</summary>
		[Fact]
		public void ASavedInvoiceOpensWithItsSeriesAndSavesAgain()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				ClientThread thread = Cadastrar(pb);
				// The invoice and its line are inserted directly by SQL, with the company and
				// operation type found by the run's code. The figures agree: 10 × 85 = 850, PIS
				// 850 × 0,0165 = 14,025 stored as 14.02, and COFINS 850 × 0,076 = 64,6.
				pb.ExecuteNonQuery("insert into notasfiscaissaida (numero, serie, clientenota, empresanota, tipooperacaonota, dataemissao, valortotalnota, valortotalprodutos, basecalculopis, valortotalpis," +
					" basecalculocofins, valortotalcofins) select 9001, @p0, @p1, autoid, (select autoid from tiposoperacoesnf where codigo = @p2), @p3, 850, 850, 850, 14.02, 850, 64.6" +
					" from empresas where codigo = @p2; insert into itensnfsproduto (nfsitem, materialitem, quantidade, valorunitario, valortotal, basecalculopis, aliquotapis, valorpis," +
					" basecalculocofins, aliquotacofins, valorcofins) select autoid, @p4, 10, 85, 850, 850, 0.0165, 14.02, 850, 0.076, 64.6 from notasfiscaissaida where clientenota = @p1",
					serie.AutoId, cliente.AutoId, empresa, DateTime.Today, material.AutoId);
				// The invoice is opened through the screen's search, filtered on the client, so
				// the form loads it as stored.
				FrmNotaFiscalSaidaUniversal frm = (FrmNotaFiscalSaidaUniversal)AbrirNaBusca(thread, "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaidaUniversal", 564,
					"ClienteNota=" + cliente.AutoId);
				try
				{
					frm.Show();
					// The series combo must show the key of the series stored with the invoice.
					Assert.Equal(serie.EKey, NotasSaidaSelecoesTests.Controle<ComboBox>(frm, "cpoSerie").Text);
					ResponderFechandoBusca(delegate
					{
						// Edit mode, then one changed field, so the save has something to store.
						frm.btnBrabevexEdit_Click(null, EventArgs.Empty);
						Assert.True(NotasSaidaSelecoesTests.Digitar(frm, "cpoObservacoes", "Alterada"));
					});
					List<string> outras = Gravar(frm);
					Assert.True(outras.TrueForAll(t => !t.Contains("[Brabevex")), string.Join(" | ", outras));
					// The changed observation must be the stored value after Gravar.
					Assert.Equal("Alterada", pb.ExecuteQuery("select observacoes from notasfiscaissaida where clientenota = @p0", cliente.AutoId).Rows[0][0]);
					// its line's and its own PIS/COFINS as they were (before, the save took the line as worth 0: both 0,00)
					Assert.Equal(new object[] { 14.02m, 64.6m, 14.02m, 64.6m }, pb.ExecuteQuery("select i.valorpis, i.valorcofins, n.valortotalpis, n.valortotalcofins from itensnfsproduto i" +
						" join notasfiscaissaida n on n.autoid = i.nfsitem where n.clientenota = @p0", cliente.AutoId).Rows[0].ItemArray.Select(v => (object)Convert.ToDecimal(v)).ToArray());
				}
				finally
				{
					frm.Close();
					Descadastrar(pb);
				}
			}
		}
	}
}
