/*
 * Drives the sales-funnel screens against a live database. Some tests open a screen through
 * BrabevexMenuThread.PrepareForm and click its handlers by reflection. Others build a SessionInfo
 * DataSet and push an object tree through a BrabevexBoundaryBroker, or call a server class
 * directly. Results are read back from the screen's controls or with SQL through the shared
 * persistence broker. Rows the tests create carry an "FM2" marker in a name, code or description.
 * Supporting rows are deleted in each test's own finally block, and Dispose removes leftover FM2
 * funnels and their notes after every test, since xUnit builds a fresh instance per test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>The funnel screens 128/131/150/154/167/168/196 run from the menu. Rows marked "FM2" are the test's own.</summary>
	public class FunilTelasTests : IDisposable
	{
		/// <summary>
		/// Namespace of the funnel screen classes; it goes into BrabevexProviderInfo and into the
		/// third slot of each screen descriptor array.
		/// </summary>
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		/// <summary>
		/// Built on the thread that BrabevexBoundaryBroker.MountThread(null) returns; each test's
		/// setup, cleanup and read-back queries go through it, and Dispose releases it.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public void Dispose()
		{
			// Notes are deleted before the funnels because they are selected through the funnels
			// they point to; once the funnels are gone the subquery would find nothing.
			pb.ExecuteNonQuery("delete from relatosfunisvendas where funilrelato in (select autoid from funisvendasempreendimentos where nome like 'FM2 %');" +
				"delete from funisvendasempreendimentos where nome like 'FM2 %'");
			// Disposed only after its cleanup statements have run.
			pb.Dispose();
		}

		/// <summary>150 from its menu row: the required Sexo list offers the sexes (Sexo declared no key, so the list came empty and 150 never saved).</summary>
		[Fact]
		public void RetornoAnaliseSexoListOffersTheSexes()
		{
			ClientThread thread = Logado();
			// Passed by ref so PrepareForm can hand back the screen it opened; it stays null if
			// nothing opened.
			IFrmBrabevex aberta = null;
			// The callback is given each form that appears while the screen opens. For a search
			// form it closes that form and returns true; for any other form it returns false and
			// leaves it alone.
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmRetornoAnalise"), ref aberta, "", 702, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				// The handler is invoked by reflection with a null sender and EventArgs.Empty, the
				// arguments a click would pass.
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			// IsAssignableFrom both checks and casts, so the test stops here if PrepareForm
			// produced no Form.
			Form tela = Assert.IsAssignableFrom<Form>(aberta);
			try
			{
				// Show raises the form's Load event, so anything the form fills on load is in
				// place before the list is read.
				tela.Show();
				// The combo is a private instance field, hence NonPublic | Instance; if the name
				// changes, GetField returns null and the call on it throws, failing the test.
				ComboBox lista = (ComboBox)tela.GetType().GetField("cpoSexoProspeccao", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tela);
				// GetItemText returns the text the combo displays for each item, honouring
				// DisplayMember, so the check is on what the user sees.
				Assert.Contains("F", lista.Items.Cast<object>().Select(item => lista.GetItemText(item)));
			}
			finally
			{
				// Closing in finally keeps a failed assertion from leaving the form open for the
				// next test.
				tela.Close();
			}
		}

		/// <summary>131 (server FunilVendaFormularioSv, as 128/150/154/168): the note typed in Inserção Relato is registered and shown in Relato (it was dropped).</summary>
		[Fact]
		public void NegotiationKeepsTheNoteTypedAndShowsIt()
		{
			// A session set in the shape the boundary reads: one SessionInfo row with user admin,
			// culture pt-BR and an empty suffix.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string coluna in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(coluna);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			// Screen descriptor: slots 1 and 3 hold the form class, slot 2 its namespace, slot 5 a
			// frm code and slot 6 the entity table.
			string[] tela = { "", "FrmNegociacaoCliente", NS, "FrmNegociacaoCliente", "", "frm:5209", "FunilVendaEmpreendimento" };
			BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao);
			try
			{
				// The returned tree supplies the FunilVendaEmpreendimento table whose columns the
				// new row is built from.
				DataSet arvore = boundary.MountObjectTree(new string[] { "FunilVendaEmpreendimento", "0", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento" }, tela, null);
				// The tree is sent back without the CustomValue table that came with it.
				arvore.Tables.Remove("CustomValue");
				DataTable tabela = arvore.Tables["FunilVendaEmpreendimento"];
				DataRow linha = tabela.NewRow();
				linha["Nome"] = "FM2 Flora";
				// The note goes in InsercaoRelato, but the assertion reads it from
				// relatosfunisvendas, so it must be stored as a separate note row.
				linha["InsercaoRelato"] = "FM2 nota";
				tabela.Rows.Add(linha);
				// Added only when missing, because adding a column that already exists throws; 1
				// is the event code the Gravar helper also uses for a new row.
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				// The save result is not inspected; the outcome is checked in the database after
				// the boundary is disposed.
				boundary.UpdateObjectTree(arvore, new string[] { "FunilVendaEmpreendimento", "0", "FunilVendaEmpreendimento", "0" }, tela, "", null);
			}
			finally
			{
				boundary.Dispose();
			}
			// If no note row was written, Rows[0] throws and the test fails; the note is joined to
			// its funnel through funilrelato.
			Assert.Equal("FM2 nota", pb.ExecuteQuery("select conteudorelato from relatosfunisvendas r join funisvendasempreendimentos f on f.autoid = r.funilrelato " +
				"where f.nome = 'FM2 Flora'").Rows[0][0]);
		}

		/// <summary>167: its required Lançamento Futuro is kept with the funnel (no column held it, so every edit was refused as empty).</summary>
		[Fact]
		public void VisitKeepsItsFutureLaunchFlag()
		{
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string coluna in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(coluna);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			string[] tela = { "", "FrmVisita", NS, "FrmVisita", "", "frm:5174", "FunilVendaEmpreendimento" };
			BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao);
			try
			{
				DataSet arvore = boundary.MountObjectTree(new string[] { "FunilVendaEmpreendimento", "0", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento" }, tela, null);
				arvore.Tables.Remove("CustomValue");
				DataTable tabela = arvore.Tables["FunilVendaEmpreendimento"];
				// Checked before the column is written, so a tree without the column fails with a
				// clear assertion rather than an indexer exception.
				Assert.True(tabela.Columns.Contains("LancamentoFuturo"));
				DataRow linha = tabela.NewRow();
				linha["Nome"] = "FM2 Elsa";
				linha["LancamentoFuturo"] = true;
				tabela.Rows.Add(linha);
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				boundary.UpdateObjectTree(arvore, new string[] { "FunilVendaEmpreendimento", "0", "FunilVendaEmpreendimento", "0" }, tela, "", null);
			}
			finally
			{
				boundary.Dispose();
			}
			// Convert.ToBoolean accepts whatever boolean representation the query returns for the
			// column.
			Assert.True(Convert.ToBoolean(pb.ExecuteQuery("select lancamentofuturo from funisvendasempreendimentos where nome = 'FM2 Elsa'").Rows[0][0]));
		}

		/// <summary>167 from its menu row saves a visit on a funnel made by another screen, which has no Lançamento Futuro box: the unchecked
		/// box was empty, so the save was refused ("Campo obrigatório não preenchido: LancamentoFuturo").</summary>
		[Fact]
		public void VisitSavesOnAFunnelMadeWithoutTheFutureLaunchBox()
		{
			// Seeds a funnel the way another screen would have saved it. Its broker, store, media
			// and region are looked up by their FM2 code or description through subselects, the
			// other required columns get fixed values, and lancamentofuturo is not set.
			pb.ExecuteNonQuery("insert into agentescomerciais (codigo, descricao) values ('FM2', 'FM2 Corretor'); insert into lojasvendasempreendimentos (codigo, descricao) values ('FM2', 'FM2 Loja');" +
				"insert into midiasvendas (descricao) values ('FM2 Midia'); insert into regioesinteressecompra (descricao) values ('FM2 Regiao');" +
				"insert into funisvendasempreendimentos (nome, email, telefonecelular, dataregistro, horaregistro, corretor, loja, midia, regiaointeresse, valorimovelsimulado, valorcefsimulado, " +
				"prazosimuladomeses, valorparcelasimulado, valorsinalentrada, rendacliente, rendacomplementarcliente) select 'FM2 Gina', 'gina@fm2.com', '31 99999-0000', now(), '10:00', " +
				"(select autoid from agentescomerciais where codigo = 'FM2'), (select autoid from lojasvendasempreendimentos where codigo = 'FM2'), (select autoid from midiasvendas " +
				"where descricao = 'FM2 Midia'), (select autoid from regioesinteressecompra where descricao = 'FM2 Regiao'), 1, 1, 360, 1, 0, 1, 0");
			try
			{
				// The "Field=Value" text is the search filter that locates the seeded funnel.
				Form tela = AbrirNaBusca(Logado(), NS, "FrmVisita", 733, "Nome=FM2 Gina");
				try
				{
					// The edit must raise nothing that Responder collects.
					Assert.Empty(Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
					Digitar(tela, "ConcorrenteVisitado=FM2 Concorrente");
					// The collected messages are joined into the assertion text, so a refusal
					// shows its own wording in the failure.
					List<string> mensagens = Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				}
				finally
				{
					// The form is closed before the database read; the save has already happened
					// by then.
					tela.Close();
				}
				Assert.Equal("FM2 Concorrente", pb.ExecuteQuery("select concorrentevisitado from funisvendasempreendimentos where nome = 'FM2 Gina'").Rows[0][0]);
			}
			finally
			{
				// The funnel is removed before the broker, store, media and region rows it points
				// to. Dispose's FM2 cleanup does not cover these supporting tables.
				pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome = 'FM2 Gina'; delete from agentescomerciais where codigo = 'FM2'; delete from lojasvendasempreendimentos " +
					"where codigo = 'FM2'; delete from midiasvendas where descricao = 'FM2 Midia'; delete from regioesinteressecompra where descricao = 'FM2 Regiao'");
			}
		}

		/// <summary>The city register (FrmMunicipio, opened by the funnel's city fields) keeps the code those fields type (it had no box for it,
		/// so a city made there was never found by 150's required Cidade).</summary>
		[Fact]
		public void TheCityRegisterKeepsTheCodeTheCityFieldsType()
		{
			// The state's sigla F7 is the value typed below into EstadoMunicipio.
			pb.ExecuteNonQuery("insert into estados (sigla, nome) values ('F7', 'FM2 Estado')");
			try
			{
				// Arguments: namespace, register form, its search form, table, then the
				// "Field=Value" entries to type; the next line confirms Codigo reached the
				// municipios row.
				RegistroTeste.Verificar("PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "SelMunicipio", "municipios", "Nome=FM2 Lagoa", "EstadoMunicipio=F7", "Codigo=FM2L");
				Assert.Equal("FM2L", pb.ExecuteQuery("select codigo from municipios where nome = 'FM2 Lagoa'").Rows[0][0]);
			}
			finally
			{
				// The city is deleted before the state it refers to.
				pb.ExecuteNonQuery("delete from municipios where nome = 'FM2 Lagoa'; delete from estados where sigla = 'F7'");
			}
		}

		/// <summary>116's search from its menu row finds funnels by the funnel's own Acompanhante do Interessado and ticked Repique (both were refused as filters with no rule).</summary>
		[Fact]
		public void FunnelSearchFiltersByCompanionAndRepique()
		{
			// Both funnels share the companion, and only Gil has repique set. Hugo must be left
			// out, which shows the Repique filter is actually applied and not just the companion.
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, numero, acompanhanteinteressado, repique) values " +
				"('FM2 Gil', 990101, 'FM2 Lia Irmã', true), ('FM2 Hugo', 990102, 'FM2 Lia Irmã', false)");
			string lista = null;
			List<string> avisos = null;
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			// ResponderBusca runs the menu call and hands the search form it shows to the
			// callback.
			RegistroTeste.ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmFunilVendaEmpreendimento"), ref aberta, "", 694, thread); }, busca =>
			{
				// Find searches nested controls (second argument true); [0] throws if the screen
				// no longer has a control of that name.
				Control acompanhante = busca.Controls.Find("cpoAcompanhanteInteressado", true)[0], repique = busca.Controls.Find("cpoRepique", true)[0];
				acompanhante.Text = "FM2 Lia Irmã";
				((CheckBox)repique).Checked = true;
				// Setting Text or Checked in code does not raise Validating, so the protected
				// OnValidating is invoked by reflection to run the screen's validation as leaving
				// the box would.
				foreach (Control caixa in new Control[] { acompanhante, repique })
					typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(caixa, new object[] { new System.ComponentModel.CancelEventArgs() });
				// The predicate matches only the search form itself; the warnings collected during
				// Recover are kept for the assertions after the form closes.
				avisos = RegistroTeste.Responder(((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick, form => form == busca);
				lista = RegistroTeste.Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
			});
			// If the search closed without opening a screen, aberta may be null; the type test
			// avoids a cast exception.
			if (aberta is Form)
				((Form)aberta).Close();
			Assert.Empty(avisos);
			Assert.Contains("FM2 Gil", lista);
			Assert.DoesNotContain("FM2 Hugo", lista);
		}

		/// <summary>167's funnel search (SelPesquisaVisitaFunil) finds a funnel by any of its phones, not only the one it lists.</summary>
		[Fact]
		public void VisitSearchFindsAFunnelByItsCommercialPhone()
		{
			// The cellular and commercial phones differ, and the filter below matches only the
			// commercial one.
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, numero, telefonecelular, telefonecomercial) values ('FM2 Ivo', 990103, '(31) 91111-2222', '(31) 3333-4444')");
			// One main filter row carrying a single Telefone field holding part of the commercial
			// number.
			DataSet filtros = Brabevex.Flow.BrabevexFilter.MountSet();
			Brabevex.Flow.BrabevexFilter.CreateSimpleField(Brabevex.Flow.BrabevexFilter.CreateMainRow(filtros), "Telefone", "3333-4444", filtros);
			BrabevexBoundaryBroker boundary = RegistroTeste.Boundary();
			try
			{
				// The option array and path are the ones the other searches in these tests pass;
				// the descriptor selects SelPesquisaVisitaFunil as the screen.
				DataSet achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { "FunilVendaEmpreendimento", "0",
					"PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento" }, new string[] { "", "SelPesquisaVisitaFunil", NS, "SelPesquisaVisitaFunil", "", "frm:5174", "FunilVendaEmpreendimento" }, "", null);
				// Single fails on zero rows and on duplicates, so the search must return exactly
				// the seeded funnel.
				Assert.Equal("FM2 Ivo", Assert.Single(achados.Tables["FunilVendaEmpreendimento"].Rows.Cast<DataRow>())["Nome"]);
			}
			finally
			{
				boundary.Dispose();
			}
		}

		/// <summary>106 from its menu row: New fills its required, disabled Data/Hora de Registro (no value came, so a new funnel could never be saved).</summary>
		[Fact]
		public void ControleOportunidadeNewFillsTheRegistrationDateAndTime()
		{
			Form tela = FunilRevisaoTests.Abrir("FrmControleOportunidade", 691);
			try
			{
				tela.Show();
				// The New click runs through Responder so dialogs raised by it do not block the
				// test.
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				// DateTime.Today is midnight, so the field must parse to today's date with no time
				// part.
				Assert.Equal(DateTime.Today, DateTime.Parse(tela.Controls.Find("cpoDataRegistro", true)[0].Text));
				// The time field is only required to be non-empty; its exact value is not checked.
				Assert.NotEqual("", tela.Controls.Find("cpoHoraRegistro", true)[0].Text);
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>154 from its menu row: the lists of channel, motive, marital status, housing, companion and withdrawal reason offer their rows (their entities declared no key, so they came empty).</summary>
		[Fact]
		public void SolicitacaoAnaliseListsOfferTheirRows()
		{
			// The two arrays are parallel: the description inserted into tabelas[i] must appear in
			// the combo named "cpo" + listas[i], so their order must match.
			string[] tabelas = { "canaisatendimentos", "motivosaquisicaoimovel", "estadoscivis", "moradiasatuaisvendas", "vinculosacompanhantesvendas", "motivosdesistenciasvendas" };
			string[] listas = { "Canal", "MotivacaoAquisicao", "EstadoCivil", "MoradiaAtual", "VinculoAcompanhante", "MotivoDesistencia" };
			foreach (string tabela in tabelas)
				pb.ExecuteNonQuery("insert into " + tabela + " (descricao) values ('FM2 " + tabela + "')");
			Form tela = FunilRevisaoTests.Abrir("FrmSolicitacaoAnalise", 718);
			try
			{
				tela.Show();
				for (int i = 0; i < listas.Length; i++)
				{
					ComboBox lista = (ComboBox)tela.Controls.Find("cpo" + listas[i], true)[0];
					// The expected item is the inserted description, "FM2 " plus the table name.
					Assert.Contains("FM2 " + tabelas[i], lista.Items.Cast<object>().Select(item => lista.GetItemText(item)));
				}
			}
			finally
			{
				tela.Close();
				// Cleanup runs after the form closes, using the same FM2 prefix the inserts used.
				foreach (string tabela in tabelas)
					pb.ExecuteNonQuery("delete from " + tabela + " where descricao like 'FM2 %'");
			}
		}

		/// <summary>150 on an approved funnel: Save with no return appointment nor withdrawal reason is refused with its own message (it compared the list's text with "Aprovado", the list said "Aprovada").</summary>
		[Fact]
		public void RetornoAnaliseApprovedWithoutReturnAppointmentIsRefused()
		{
			// A funnel in the approved state that has neither a return appointment nor a
			// withdrawal reason, which is the case Save must refuse.
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, numero, resultadoanalise, telefonecelular) values ('FM2 Aprovado', 990105, 'AP', '(31) 9999-1111')");
			IFrmBrabevex aberta = null;
			RegistroTeste.ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmRetornoAnalise"), ref aberta, "", 702, Logado()); }, busca =>
			{
				// The name is typed into the search form and Recover is clicked; the predicate
				// matches only that search form.
				RegistroTeste.Digitar(busca, "Nome=FM2 Aprovado");
				RegistroTeste.Responder(((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick, form => form == busca);
			});
			// Throws InvalidCastException or NullReferenceException later if the search did not
			// open the screen, failing the test.
			Form tela = (Form)aberta;
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				// The refusal is matched verbatim against all collected messages joined together,
				// so any change to the screen's wording breaks this assertion.
				Assert.Contains("Informe ao menos um agendameto de retorno da análise.", string.Join(" ", RegistroTeste.Responder(delegate {
					tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); })));
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>154's credit request e-mail goes out on the port of the e-mail setting (25 only when it has none; it was always 25).</summary>
		[Fact]
		public void SolicitacaoAnaliseMailUsesTheConfiguredPort()
		{
			// A mail configuration with a non-default port, and a responsible person who serves as
			// the funnel's correspondent.
			pb.ExecuteNonQuery("insert into configuracoesemail (servidorsmtp, emailremetente, usarautenticacao, porta) values ('fm2.smtp', 'fm2@x.com', false, 2525);" +
				"insert into responsaveis (codigo, nome, email) values ('FM2-R', 'FM2 Correspondente', 'fm2r@x.com')");
			try
			{
				// The funnel's correspondente is the new responsible's autoid; returning autoid
				// yields the id passed to the server call.
				int id = Convert.ToInt32(pb.ExecuteQuery("insert into funisvendasempreendimentos (nome, numero, correspondente) select 'FM2 Email', 990106, autoid from responsaveis " +
					"where codigo = 'FM2-R' returning autoid").Rows[0][0]);
				DataSet dados = new DataSet();
				// The server class is built directly on the test's broker, and its XML answer is
				// read into a DataSet.
				dados.ReadXml(new System.IO.StringReader(new PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv.FrmSolicitacaoAnaliseSv(pb).ObterDadosEnvioEmail(id)));
				// The expected port comes from the first configuration by autoid, with 0 or null
				// mapped to 25 (2525 stays 2525; 0 becomes 25). Both sides are compared as
				// strings, since ReadXml without a schema yields string columns.
				Assert.Equal(Convert.ToString(pb.ExecuteQuery("select coalesce(nullif(porta, 0), 25) from configuracoesemail order by autoid limit 1").Rows[0][0]), dados.Tables["Email"].Rows[0]["Porta"]);
			}
			finally
			{
				// The FM2 Email funnel itself falls under Dispose's "FM2 %" cleanup.
				pb.ExecuteNonQuery("delete from configuracoesemail where servidorsmtp = 'fm2.smtp'; delete from responsaveis where codigo = 'FM2-R'");
			}
		}

		/// <summary>089 from its menu row: Inverter Proponente, then Save, swaps the chosen co-applicant with the funnel's interview form (the choice was dropped on save).</summary>
		[Fact]
		public void AnaliseCreditoInvertsTheChosenCoApplicantOnSave()
		{
			// Builds a chain of linked rows: country, state, city, address, then the co-applicant
			// person. Next come the titular prospect in that city, a company (only if none
			// exists), a development, media and a funnel tied to all of them. Last is the
			// proponent row linking the funnel to the co-applicant. Each step picks its parent
			// with max(autoid) or a code lookup.
			pb.ExecuteNonQuery("insert into paises (codigo, nome) values ('FM2', 'FM2 País'); insert into estados (sigla, nome, paisestado) select 'F2', 'FM2 Estado', max(autoid) from paises;" +
				"insert into municipios (codigo, nome, estadomunicipio) select 'FM2', 'FM2 Cidade', max(autoid) from estados; insert into enderecos (logradouro, cidade, estadoendereco, paisendereco) " +
				"select 'FM2 Rua', autoid, estadomunicipio, (select max(autoid) from paises) from municipios where codigo = 'FM2'; insert into pessoas (nome, cnp, enderecopessoa) select 'FM2 Coproponente', " +
				"'111.444.777-35', max(autoid) from enderecos; insert into prospeccoes (nome, cnp, enderecologradouro, enderecomunicipio) select 'FM2 Titular', '52998224725', 'FM2 Rua', autoid from municipios " +
				"where codigo = 'FM2'; insert into empresas (codigo) select 'FM2' where not exists (select 1 from empresas); insert into empreendimentos (codigo, nome, empresaempreendedora) select 'FM2', 'FM2 Res', " +
				"min(autoid) from empresas; insert into midiasvendas (descricao) values ('FM2 Mídia'); insert into funisvendasempreendimentos (nome, numero, empreendimento, midia, cnp, email, empresafunil, " +
				"dataregistro, horaregistro, telefonecelular, valoravaliacao, rendacomprovadacefcliente, rendaclienteapurada, saldofgts, valorsubsidio, valorfinanciamento, valorparcela, rendacliente, " +
				"rendacomplementarcliente, valorcefsimulado, valorimovelsimulado, valorparcelasimulado, valorsinalentrada, prospeccaofunil) select 'FM2 Inversão', 990104, e.autoid, (select max(autoid) from midiasvendas), " +
				"'52998224725', 'fm2@x.com', e.empresaempreendedora, current_date, '10:00', '(31) 9999-1111', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, (select max(autoid) from prospeccoes) from empreendimentos e " +
				"where e.codigo = 'FM2'; insert into proponentesfunisvendas (funilvendaproponente, pessoaproponente) select max(f.autoid), max(p.autoid) from funisvendasempreendimentos f, pessoas p " +
				"where f.nome = 'FM2 Inversão' and p.nome = 'FM2 Coproponente'");
			IFrmBrabevex aberta = null;
			// The screen is reached through its search, with the funnel's name typed before
			// Recover.
			RegistroTeste.ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmAnaliseCredito"), ref aberta, "", 673, Logado()); }, busca =>
			{
				RegistroTeste.Digitar(busca, "Nome=FM2 Inversão");
				RegistroTeste.Responder(((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick, form => form == busca);
			});
			Form tela = (Form)aberta;
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				// Every form that appears after Inverter Proponente is given DialogResult.OK,
				// accepting the choice.
				RegistroTeste.Responder(((Button)tela.Controls.Find("btnInverterProponente", true)[0]).PerformClick, form => { form.DialogResult = DialogResult.OK; return true; });
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				// After the swap, the funnel's prospect must carry the former co-applicant's name.
				Assert.Equal("FM2 Coproponente", pb.ExecuteQuery("select p.nome from funisvendasempreendimentos f join prospeccoes p on p.autoid = f.prospeccaofunil where f.nome = 'FM2 Inversão'").Rows[0][0]);
				// The former titular must now be the funnel's single proponent; Single also rules
				// out a leftover row for the co-applicant.
				Assert.Equal("FM2 Titular", Assert.Single(pb.ExecuteQuery("select x.nome from proponentesfunisvendas pf join pessoas x on x.autoid = pf.pessoaproponente join funisvendasempreendimentos f " +
					"on f.autoid = pf.funilvendaproponente where f.nome = 'FM2 Inversão'").Rows.Cast<DataRow>())[0]);
			}
			finally
			{
				tela.Close();
				// Rows are deleted children first. The company is removed only if it carries the
				// FM2 code, so a company that already existed is kept.
				pb.ExecuteNonQuery("delete from proponentesfunisvendas where funilvendaproponente in (select autoid from funisvendasempreendimentos where nome like 'FM2 %'); delete from prospeccoes where nome like 'FM2 %';" +
					"delete from pessoas where nome like 'FM2 %'; delete from enderecos where logradouro = 'FM2 Rua'; delete from municipios where codigo = 'FM2'; delete from estados where sigla = 'F2';" +
					"delete from paises where codigo = 'FM2'; delete from empreendimentos where codigo = 'FM2'; delete from midiasvendas where descricao = 'FM2 Mídia'; delete from empresas where codigo = 'FM2'");
			}
		}

		/// <summary>147 from its menu row: a unit answered No at "Confirma a unidade?" is emptied, so Save is refused for the required Unidade Vendida
		/// (the box was emptied but the proposal was saved with the unit).</summary>
		[Fact]
		public void ProposalUnitNotConfirmedIsNotSaved()
		{
			// The situation row is inserted only when code AB is absent, and cleanup deletes it
			// only by its FM2 description, so an existing AB row is left untouched.
			pb.ExecuteNonQuery("insert into empreendimentos (codigo, nome) values ('FM2P', 'FM2 Residencial'); insert into unidadesempreendimento (codigo, empreendimento, valortabela) " +
				"select 'FM2U', autoid, 1000 from empreendimentos where codigo = 'FM2P'; insert into agentescomerciais (codigo, descricao) values ('FM2P', 'FM2 Corretor');" +
				"insert into situacoespropostasvendas (codigo, descricao) select 'AB', 'FM2 Aberta' where not exists (select 1 from situacoespropostasvendas where codigo = 'AB')");
			// Shared tail for the count and the cleanup delete: proposals whose sold unit is FM2U.
			const string DA_UNIDADE = " from propostasvendasunidades where unidadevendida in (select autoid from unidadesempreendimento where codigo = 'FM2U')";
			IFrmBrabevex aberta = null;
			// The callback clicks the search grid's New, so the screen opens on a new proposal.
			ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade"), ref aberta, "", 758, Logado()); },
				busca => busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty }));
			Form tela = (Form)aberta;
			try
			{
				tela.Show();
				// Each entry is typed as "Field=Value" into the proposal screen.
				foreach (string digitado in new string[] { "TipoOperacao=Outras", "CorretorComissionado=FM2P", "ValorTotalUnidades=1000", "ValorVenda=1000" })
					Digitar(tela, digitado);
				Control unidade = tela.Controls.Find("cpoUnidadeVendida", true)[0];
				unidade.Text = "FM2U";
				System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
				// Validation of the unit is triggered by reflection. Responder answers the
				// confirmation with DialogResult.No, and the collected text must include "Proposta
				// de Venda".
				Assert.Contains("Proposta de Venda", string.Join(" ", Responder(delegate { typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic |
					System.Reflection.BindingFlags.Instance).Invoke(unidade, new object[] { e }); }, null, DialogResult.No)));
				// Answering No must clear the unit box.
				Assert.Equal("", unidade.Text);
				// Exactly one message is expected from Save; Trim removes surrounding whitespace
				// before the checks.
				string recusa = Assert.Single(Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); })).Trim();
				Assert.Contains("Campo obrigatório não preenchido", recusa);
				// The refusal must end with the field's label after a closing bracket.
				Assert.EndsWith("] Unidade", recusa);
				// count(*) is converted to long so the comparison with 0L holds; no proposal with
				// the unit may have been saved.
				Assert.Equal(0L, Convert.ToInt64(pb.ExecuteQuery("select count(*)" + DA_UNIDADE).Rows[0][0]));
			}
			finally
			{
				tela.Close();
				pb.ExecuteNonQuery("delete" + DA_UNIDADE + "; delete from unidadesempreendimento where codigo = 'FM2U'; delete from empreendimentos where codigo = 'FM2P';" +
					"delete from agentescomerciais where codigo = 'FM2P'; delete from situacoespropostasvendas where descricao = 'FM2 Aberta'");
			}
		}
	}
}
