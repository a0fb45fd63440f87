/*
 * Exercises the checklist evaluation screen on the in-process boundary and through the desktop
 * screens. The constructor persists a sales checklist with two items in sequence 1 and 2 and asks
 * the controller to create an evaluation of it, whose key every test uses. Ler, the search and the
 * item-marking tests read that evaluation and save changes back. Vistoria seeds a funnel in phase
 * VL that points at the evaluation and at a contracted sale, then opens the inspection screen
 * through its search. Dispose deletes everything in dependency order: the Vistoria rows first,
 * then the evaluation items, the evaluation, the associations, the items and the checklist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// FrmAvaliacaoChecklistVenda (frm:5272, opened by 099/128/168's checklist buttons) through its server side FrmAvaliacaoChecklistVendaSv
	/// on the in-process boundary: an evaluation made by ControleCheckListVenda is read with its items and an item marked conforme is saved;
	/// 168 FrmVistoriaLiberacaoUnidadeImobil from its menu row on a funnel whose release checklist is that evaluation (rows marked "FCK").
	/// </summary>
	public class FunilChecklistTests : IDisposable
	{
		/// <summary>
		/// Provider opens the evaluation form itself; Busca has the same shape but names the search
		/// class in slot 3, with the form in slot 1.
		/// </summary>
		private static readonly string[] Provider = { "", "SGE", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoChecklistVenda", "", "frm:5272", "" };
		private static readonly string[] Busca = { "", "FrmAvaliacaoChecklistVenda", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "SelAvaliacaoChecklistVenda", "", "frm:5272", "" };
		/// <summary>
		/// Raiz[0] is the root table name in returned sets and both root names in UpdateObjectTree;
		/// the last slot is the entity class.
		/// </summary>
		private static readonly string[] Raiz = { "AvaliacaoChecklistVenda", "0", "PelsaZa.SGE.Entidade.AvaliacaoChecklistVenda" };
		private const string Itens = "AvaliacaoItemChecklistVenda";
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Kept as objects so their AutoId can be used to filter rows and to clean up.
		/// </summary>
		private readonly ItemChecklistVenda item1, item2;
		/// <summary>
		/// The key the controller returned for the evaluation.
		/// </summary>
		private readonly int avaliacao;

		public FunilChecklistTests()
		{
			// The same admin, pt-BR session as the other boundary tests.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// The description ending in "FC" is what the search test looks for and what Dispose
			// deletes by.
			ChecklistVenda checklist = Novo(new ChecklistVenda(pb), c => c.Descricao = "Checklist de venda FC");
			item1 = Novo(new ItemChecklistVenda(pb), i => i.Descricao = "Contrato assinado");
			item2 = Novo(new ItemChecklistVenda(pb), i => i.Descricao = "Documentos conferidos");
			// Sequencial orders the items; the tests expect the evaluation made next to hold two
			// item rows.
			Novo(new AssociacaoChecklistItem(pb), a => { a.Checklist = checklist; a.ItemChecklist = item1; a.Sequencial = 1; });
			Novo(new AssociacaoChecklistItem(pb), a => { a.Checklist = checklist; a.ItemChecklist = item2; a.Sequencial = 2; });
			avaliacao = new ControleCheckListVenda(pb).CriarAvaliacaoCheckList(checklist);
		}

		public void Dispose()
		{
			// Deletes only rows seeded by Vistoria; in tests that never call it, these statements
			// match nothing.
			pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome = 'FCK Vistoria'; delete from propostasvendasunidades where contratonumero = 990168;" +
				"delete from agentescomerciais where codigo = 'FCK'");
			// Evaluation items go before their evaluation, associations before their items, and
			// the checklist last.
			pb.ExecuteNonQuery("delete from avaliacoesitenschecklistsvendas where avaliacaochecklist = @p0", avaliacao);
			pb.ExecuteNonQuery("delete from avaliacoeschecklistsvendas where autoid = @p0", avaliacao);
			pb.ExecuteNonQuery("delete from associacoeschecklistsitens where itemchecklist in (@p0, @p1)", item1.AutoId, item2.AutoId);
			pb.ExecuteNonQuery("delete from itenschecklistsvendas where autoid in (@p0, @p1)", item1.AutoId, item2.AutoId);
			pb.ExecuteNonQuery("delete from checklistsvendas where descricao = 'Checklist de venda FC'");
			pb.Dispose();
			boundary.Dispose();
		}

		/// <summary>
		/// CreateNew, then the caller's setter, then Update to persist; the same object is returned
		/// so its AutoId can be read afterwards.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>The evaluation as the screen reads it (099's button hands its AutoId), every row unchanged.</summary>
		private DataSet Ler()
		{
			// Filters by the evaluation's key, as the checklist buttons hand it over.
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", avaliacao, filters);
			// Uses the read options for a single record, which differ from the search's { "False",
			// "100", "False", "0" }.
			DataSet tree = boundary.FillObjectTree(filters, null, new string[] { "True", "1", "False", "0" }, Raiz, Provider, "", null);
			Assert.Null(Erro(tree));
			// DataTableCollection.Remove(string) throws when the table is absent, so the read must
			// return CustomValue.
			tree.Tables.Remove("CustomValue");
			// Every row of every table is marked 0, so only rows a test marks afterwards are
			// saved.
			foreach (DataTable tabela in tree.Tables)
			{
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				foreach (DataRow r in tabela.Rows)
					r["BrabevexObj_Ev"] = (short)0;
			}
			return tree;
		}

		[Fact]
		public void AnEvaluationMadeByTheControllerIsOpenedAndAnItemMarkedConformeIsSaved()
		{
			DataSet tree = Ler();
			Assert.Equal("Checklist de venda FC", tree.Tables[Raiz[0]].Rows[0]["Descricao"]);
			Assert.Equal(2, tree.Tables[Itens].Rows.Count);

			// as FrmAvaliacaoItemChecklistVenda hands the edited row back to the grid, then Salvar
			DataRow linha = tree.Tables[Itens].Select("ItemChecklist = " + item1.AutoId)[0];
			linha["Conforme"] = true;
			linha["Observacao"] = "Conferido no cartório";
			// Both the item row and the root row are marked 2 before the save.
			linha["BrabevexObj_Ev"] = (short)2;
			tree.Tables[Raiz[0]].Rows[0]["BrabevexObj_Ev"] = (short)2;
			Assert.Null(Erro(boundary.UpdateObjectTree(tree, new string[] { Raiz[0], "0", Raiz[0], "0" }, Provider, "", null)));

			// Sorted by itemchecklist, so item1, created first, is expected at index 0.
			DataTable lidos = pb.ExecuteQuery("select itemchecklist, conforme, observacao from avaliacoesitenschecklistsvendas where avaliacaochecklist = @p0 order by itemchecklist", avaliacao);
			Assert.Equal(2, lidos.Rows.Count);
			Assert.True(Convert.ToBoolean(lidos.Rows[0]["conforme"]));
			Assert.Equal("Conferido no cartório", lidos.Rows[0]["observacao"]);
			// "as bool?" turns DBNull into null, so the second item may be false or empty but not
			// true.
			Assert.NotEqual(true, lidos.Rows[1]["conforme"] as bool?);
		}

		[Fact]
		public void TheSearchListsTheEvaluationsWhoseDescriptionMatches()
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "Descricao", "Checklist de venda FC", filters);
			// Runs through the search class rather than the form.
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, Raiz, Busca, "", null);
			Assert.Null(Erro(ret));
			Assert.Contains(ret.Tables[Raiz[0]].Select(), r => Convert.ToInt32(r["AutoId"]) == avaliacao);

			filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "Descricao", "Nenhuma FC", filters);
			// A description matching nothing returns an empty root table.
			Assert.Empty(boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" }, Raiz, Busca, "", null).Tables[Raiz[0]].Rows);
		}

		/// <summary>
		/// Reads a private instance field by name through reflection.
		/// </summary>
		private static object Membro(object alvo, string nome)
		{
			return alvo.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(alvo);
		}

		[Fact]
		public void OnTheScreenAGridRowOpensItsItemFormToMarkItConformeAndTheSaveKeepsIt()
		{
			// Opens the form with menu 0, without a search, and wraps the call in Responder like
			// every other screen action here.
			Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
			Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
			Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
				Provider[2], Provider[3]), ref aberta, "", 0, thread); });
			PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmAvaliacaoChecklistVenda frm =
				Assert.IsType<PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmAvaliacaoChecklistVenda>(aberta);
			try
			{
				frm.Show();
				DataSet filtro = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", avaliacao, filtro);
				// Calls the entry form's non-public LoadObject on the form's component with the
				// AutoId filter, loading the evaluation the way a search result would.
				typeof(Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm).GetMethod("LoadObject", BindingFlags.NonPublic | BindingFlags.Instance,
					null, new Type[] { typeof(DataSet) }, null).Invoke(frm.FormCompon, new object[] { filtro });
				// Edit comes first so the grid rows can be changed and saved.
				frm.btnBrabevexEdit_Click(null, EventArgs.Empty);
				ListView lista = (ListView)Membro(frm, "dgItens");
				Assert.Equal(2, lista.Items.Count);
				// The first row is selected and focused before the grid's expand form is asked
				// for; the test expects that form to show item1.
				lista.Items[0].Selected = true;
				lista.Items[0].Focused = true;
				Brabevex.Client.Component.Compounds.BrabevexGrid grade = (Brabevex.Client.Component.Compounds.BrabevexGrid)Membro(frm, "componDgItens");
				// The arguments are a null hashtable, a MODIFY passed by reference, and MODIFY.
				object[] args = { null, Brabevex.Event.TELOSOBJECT_EVENT_TYPE.MODIFY, Brabevex.Event.TELOSOBJECT_EVENT_TYPE.MODIFY };
				PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmAvaliacaoItemChecklistVenda item = Assert.IsType<PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira.FrmAvaliacaoItemChecklistVenda>(
					grade.GetType().GetMethod("GetExpandForm", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Brabevex.Collections.BrabevexHashTable),
					typeof(Brabevex.Event.TELOSOBJECT_EVENT_TYPE).MakeByRefType(), typeof(Brabevex.Event.TELOSOBJECT_EVENT_TYPE) }, null).Invoke(grade, args));
				Assert.Equal("Contrato assinado", ((Label)Membro(item, "lblItemChecklistPF")).Text);
				((CheckBox)Membro(item, "cpoConforme")).Checked = true;
				((Brabevex.Client.Component.Atomics.BrabevexBoolean)Membro(item, "componConforme")).Validate(true);
				// The save must raise no message and leave the thread's exception number at 0.
				Assert.Empty(Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
				Assert.Equal(0, thread.Exception.Number);
			}
			finally
			{
				frm.Close();
			}
			// Checked after the form closes: item1's stored row holds conforme true.
			Assert.Equal(true, pb.ExecuteQuery("select conforme from avaliacoesitenschecklistsvendas where avaliacaochecklist = @p0 and itemchecklist = @p1",
				avaliacao, item1.AutoId).Rows[0][0]);
		}

		/// <summary>168 from its menu row, through its search by the broker, on a funnel in its phase (VL) with the fixture's evaluation and a contracted sale.</summary>
		private Form Vistoria()
		{
			// Seeds broker FCK, a sale contracted under number 990168 on 2031-02-03, and a funnel
			// in phase VL that points at the evaluation and at the latest proposal with that
			// number.
			pb.ExecuteNonQuery("insert into agentescomerciais (codigo, descricao, ativo) values ('FCK', 'FCK Corretor', true);" +
				"insert into propostasvendasunidades (contratonumero, contratodata) values (990168, '2031-02-03');" +
				"insert into funisvendasempreendimentos (nome, numero, corretor, faseatualfunil, checklistliberacaounidade, proposta) select 'FCK Vistoria', 990168, a.autoid, f.autoid, @p0, " +
				"(select max(autoid) from propostasvendasunidades where contratonumero = 990168) from agentescomerciais a, fasesfunisvendas f where a.codigo = 'FCK' and f.codigo = 'VL'", avaliacao);
			Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
			Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
			// Opens from menu row 739 through the search, filtered by broker FCK; if the search is
			// still visible after Recover, it is closed explicitly.
			ResponderBusca(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", Provider[2],
				"FrmVistoriaLiberacaoUnidadeImobil"), ref aberta, "", 739, thread); }, busca =>
			{
				Digitar(busca, "Corretor=FCK");
				((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				if (busca.Visible)
					busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
			});
			Form tela = Assert.IsAssignableFrom<Form>(aberta);
			tela.Show();
			// Confirms the seeded funnel is the one loaded.
			Assert.Equal("FCK Vistoria", tela.Controls.Find("cpoNome", true)[0].Text);
			return tela;
		}

		/// <summary>168: Edit, the delivery authorisation typed is saved; an emptied Valor Liberado Confissao is refused with its label.</summary>
		[Fact]
		public void VistoriaLiberacaoFromItsMenuSavesTheDeliveryAuthorisation()
		{
			Form tela = Vistoria();
			try
			{
				// Runs a button handler by name and returns the messages it raised.
				Func<string, List<string>> clicar = botao => Responder(delegate { tela.GetType().GetMethod(botao).Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Empty(clicar("btnBrabevexEdit_Click"));
				Digitar(tela, "EntregaAutorizada=true");
				Digitar(tela, "ResponsavelAutorizacaoEntr=admin");
				Digitar(tela, "DataAutorizacaoEntrega=" + new DateTime(2031, 3, 4).ToShortDateString());
				// With Valor Liberado Confissao emptied, the save must fail with a single message
				// naming that label; typing 1500 then lets it save with no message.
				Digitar(tela, "ValorLiberadoConfissao=");
				Assert.Contains("Valor Liberado Confissao", Assert.Single(clicar("btnBrabevexSave_Click")));
				Digitar(tela, "ValorLiberadoConfissao=1500");
				Assert.Empty(clicar("btnBrabevexSave_Click"));
			}
			finally
			{
				tela.Close();
			}
			// A left join still yields a row if no responsible was saved. The expected array
			// matches the column order: the flag, the responsible's code, the date and 1500 as a
			// decimal.
			DataRow salvo = pb.ExecuteQuery("select f.entregaautorizada, r.codigo, f.dataautorizacaoentrega, f.valorliberadoconfissao from funisvendasempreendimentos f " +
				"left join responsaveis r on r.autoid = f.responsavelautorizacaoentr where f.nome = 'FCK Vistoria'").Rows[0];
			Assert.Equal(new object[] { true, "admin", new DateTime(2031, 3, 4), 1500m }, salvo.ItemArray);
		}

		/// <summary>168 shows the sale's contract number and date, as 094 does: it read the funnel's own columns, which no screen fills, so they were empty.</summary>
		[Fact]
		public void VistoriaLiberacaoShowsTheContractNumberAndDateOfTheSale()
		{
			Form tela = Vistoria();
			try
			{
				// Both values come from the seeded sale, number 990168 dated 2031-02-03.
				Assert.Equal("990168", tela.Controls.Find("cpoContratoNumero", true)[0].Text);
				Assert.Equal(new DateTime(2031, 2, 3), DateTime.Parse(tela.Controls.Find("cpoContratoData", true)[0].Text));
			}
			finally
			{
				tela.Close();
			}
		}
	}
}
