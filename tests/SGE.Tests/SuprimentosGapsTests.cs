/*
 * Drives supplies and workshop Windows Forms screens the way a user would, on a logged-in client
 * thread, and makes one server round trip through a boundary broker built from a session DataSet.
 * The constructor deletes leftovers and seeds a material, a purchase order with one line, a
 * supplier with a payment condition, and a price collection with one supplier row; Dispose deletes
 * every test row again. AbrirMenu opens a screen from its brabevex_level row, Digitar types into a
 * field and runs its validating handler by reflection, and Linhas reads a search list as text. The
 * tests chain these, passing handlers that act on each modal form that appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Supplies screens that no part held, opened as a user does: SelItemOrdemCompra (as 158's line field opens it),
	/// SelColetaPrecoFornecedor and 100's item detail forms from their menu rows. Rows are coded "SG16..." and deleted after. Needs the database of db/setup.sh.
	/// </summary>
	public class SuprimentosGapsTests : IDisposable
	{
		private const string MATERIAIS = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";
		private readonly BrabevexPersistenceBroker pb;

		public SuprimentosGapsTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Cleaning runs before seeding so the seeded codes are unique. The tests rely on
			// exactly one collection supplier row with contact 'SG16 Contato' and one
			// purchase-order line for SG16M.
			Limpar();
			pb.ExecuteNonQuery("insert into materiais (codigo, descricao) values ('SG16M', 'Rolamento SG16'); insert into ordenscompra (codigo, data) values (991661, now());" +
				"insert into itensordenscompra (codigo, ordemcompra, material, quantidadeordenada) select 7, o.autoid, m.autoid, 5 from ordenscompra o, materiais m where o.codigo = 991661 and m.codigo = 'SG16M';" +
				"insert into pessoas (nome, tipo) values ('SG16 Fornecedor', 'J'); insert into credores (codigo, pessoacredor) select 9961, autoid from pessoas where nome = 'SG16 Fornecedor';" +
				"insert into condicoespagamento (codigo, fora, descricao) values ('S16', '', 'SG16 30 dias'); insert into coletasprecos default values;" +
				"insert into coletasprecosfornecedores (fornecedor, formapagamento, prazoentrega, coleta, pessoacontato, frete, acrescimos, descontos) select c.autoid, p.autoid, 10, (select max(autoid) from coletasprecos), 'SG16 Contato', 10, 2, 0" +
				" from credores c, condicoespagamento p where c.codigo = 9961 and p.codigo = 'S16'");
		}

		private void Limpar()
		{
			// Removes rows the tests themselves create (lubrication services before their
			// readings, then lubricants, parts, employees and company SG6) as well as the seeded
			// ones.
			pb.ExecuteNonQuery("delete from servicoslubrificacaoapontados where apontamento in (select autoid from apontamentosdecontrole where observacao = 'SG16');" +
				"delete from apontamentosdecontrole where observacao = 'SG16'; delete from lubrificantes where codigo like 'SG16%';" +
				"delete from partescomponentes where codigo like 'SG16%'; delete from funcionarios where codigo like 'SG16%'; delete from empresas where codigo = 'SG6'");
			pb.ExecuteNonQuery("delete from contratos where observacao = 'SG16'");
			// Lines come before the rows they point at: collection materials and services before
			// supplier rows, credores before their pessoas, order lines before orders, and the
			// material last.
			pb.ExecuteNonQuery("delete from coletasprecosmateriais where materialcodigo = 'SG16M'; delete from coletasprecosservicos where coletafornecedor in (select autoid from coletasprecosfornecedores where pessoacontato like 'SG16%');" +
				"delete from coletasprecosfornecedores where pessoacontato like 'SG16%'; delete from condicoespagamento where codigo = 'S16';" +
				"delete from credores where codigo in (9961, 9962); delete from pessoas where nome in ('SG16 Fornecedor', 'SG16 Banido');" +
				"delete from itensordenscompra where ordemcompra in (select autoid from ordenscompra where codigo = 991661); delete from ordenscompra where codigo = 991661;" +
				"delete from materiais where codigo = 'SG16M'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>Opens the menu row's screen; each modal form shown meanwhile goes to tratar (true = handled), the others are cancelled.</summary>
		private static T AbrirMenu<T>(ClientThread thread, int menu, Func<Form, bool> tratar, List<string> mensagens) where T : class
		{
			// A separate broker on a fresh admin session reads the menu code's assembly, namespace
			// and class. Assert.Single fails unless exactly one level row has that code, which is
			// bound as @p0.
			DataRow row = (DataRow)Assert.Single(new BrabevexPersistenceBroker(new ServerThread(new ServerSession(new ServerApp())))
				.ExecuteQuery("select assembly, namespace, classname from brabevex_level where code = @p0", menu).Rows);
			IFrmBrabevex frm = null;
			// PrepareForm fills frm through ref. Running it inside Responder lets every dialog
			// shown while the screen is prepared reach tratar, and the messages it collects go
			// into the caller's list.
			mensagens.AddRange(Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", Convert.ToString(row["assembly"]),
				Convert.ToString(row["namespace"]), Convert.ToString(row["classname"])), ref frm, "", menu, thread); }, tratar));
			// On failure, the message shows the collected messages and the client thread's
			// exception description, which usually says why the screen never opened.
			Assert.True(frm is T, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
			return (T)frm;
		}

		/// <summary>Types texto in the field and leaves it, as a user does; false when the field refuses it.</summary>
		private static bool Digitar(Form frm, string campo, string texto, string validar = "cpo_Validating")
		{
			// Searches the whole control tree for "cpo" + campo. Index [0] throws if no such
			// control exists, and the cast throws if it is not a TextBox.
			TextBox caixa = (TextBox)frm.Controls.Find("cpo" + campo, true)[0];
			caixa.Text = texto;
			CancelEventArgs e = new CancelEventArgs();
			// GetMethod(string) finds only public methods, so the handler, either the shared
			// cpo_Validating or a field-specific one, must be public. The handler refuses the text
			// by setting Cancel on the fresh args.
			frm.GetType().GetMethod(validar).Invoke(frm, new object[] { caixa, e });
			return !e.Cancel;
		}

		private static List<string> Linhas(Form sel)
		{
			List<string> linhas = new List<string>();
			foreach (ListViewItem item in ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items)
			{
				string linha = "";
				// ListView puts the item's own text first in SubItems, so a row with texts "A" and
				// "B" becomes "A B" after the leading space is trimmed.
				foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
					linha += " " + sub.Text;
				linhas.Add(linha.Trim());
			}
			return linhas;
		}

		[Fact]
		public void FrmItemOrdemCompraOpenedAloneSearchesTheLinesByMaterialAndLoadsTheOneChosen()
		{
			ClientThread thread = Logado();
			List<string> achadas = null, mensagens = new List<string>();
			IFrmBrabevex aberta = null;
			// as 158's purchase-order line field opens it (its ExpandProvider)
			mensagens.AddRange(Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmItemOrdemCompra",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmItemOrdemCompra", "", "frm:1265", "Item de Ordem de Compra"), ref aberta, "", 0, thread); }, form =>
			{
				SelItemOrdemCompra sel = form as SelItemOrdemCompra;
				if (sel == null)
					return false;
				// Types the material code, then clicks Recover, and records the listed lines
				// before one is selected.
				Assert.True(Digitar(sel, "Material", "SG16M"));
				((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				achadas = Linhas(sel);
				// Selects the list's current line, which loads that line into the item form being
				// opened.
				sel.dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
				return true;
			}));
			FrmItemOrdemCompra frm = Assert.IsType<FrmItemOrdemCompra>(aberta);
			try
			{
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// Exactly one line must be found, and the form must then show the material's code
				// in its field and its description in the label.
				Assert.Contains("Rolamento SG16", Assert.Single(achadas));
				Assert.Equal("SG16M", frm.Controls.Find("cpoMaterial", true)[0].Text);
				Assert.Contains("Rolamento SG16", frm.Controls.Find("lblMaterialPF", true)[0].Text);
			}
			finally
			{
				// Disposing in finally releases the form even when an assertion above has failed.
				frm.Dispose();
			}
		}

		[Fact]
		public void ASuppliersCollectionFoundByItsSearchTakesAMaterialLineValuedByItsDetailForm()
		{
			ClientThread thread = Logado();
			List<string> achadas = null, mensagens = new List<string>();
			// Menu 621 opens a search first. The handler looks for contacts matching "SG16%" and
			// selects the single seeded supplier row, and only then does the screen itself open.
			FrmColetaPrecoFornecedor frm = AbrirMenu<FrmColetaPrecoFornecedor>(thread, 621, form =>
			{
				SelColetaPrecoFornecedor sel = form as SelColetaPrecoFornecedor;
				if (sel == null)
					return false;
				Assert.True(Digitar(sel, "PessoaContato", "SG16%"));
				((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				achadas = Linhas(sel);
				sel.dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
				return true;
			}, mensagens);
			try
			{
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Contains("SG16 Contato", Assert.Single(achadas));
				// The screen must be in edit mode before lines can be added to its grids.
				mensagens = Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));

				string valorFinal = null;
				List<string> recusas = new List<string>();
				// New on the materials grid opens FrmColetaPrecoMaterial. Its fields are typed
				// inside a nested Responder, so messages raised while typing land in recusas,
				// apart from the outer ones.
				mensagens = Responder(delegate { frm.dgMateriais_New_Click(null, EventArgs.Empty); }, form =>
				{
					FrmColetaPrecoMaterial item = form as FrmColetaPrecoMaterial;
					if (item == null)
						return false;
					recusas.AddRange(Responder(delegate
					{
						Assert.True(Digitar(item, "MaterialCotado", "SG16M"));
						Assert.True(Digitar(item, "Quantidade", "4"));
						// decimal.ToString() uses the current culture's separator, so the field
						// receives the text the way the form's culture writes 2.5.
						Assert.True(Digitar(item, "PrecoUnitario", 2.5m.ToString()));
						Assert.True(Digitar(item, "DescontoAbsoluto", "1"));
						Assert.True(Digitar(item, "IPI", "10"));
					}));
					// The computed final value is read before Close returns the line to the grid.
					valorFinal = item.Controls.Find("cpoValorFinal", true)[0].Text;
					item.btnBrabevexClose_Click(null, EventArgs.Empty);
					return true;
				});
				Assert.True(mensagens.Count == 0 && recusas.Count == 0, string.Join(" | ", mensagens) + string.Join(" | ", recusas));
				// (4 x 2,50 - 1,00) + 10% IPI
				Assert.Equal(9.9m, Convert.ToDecimal(valorFinal));
				// After the detail form closes, the grid must hold exactly one line.
				Assert.Single(((ListView)frm.Controls.Find("dgMateriais", true)[0]).Items);
				Assert.True(Digitar(frm, "Frete", 9999999999999.99m.ToString(), "cpoFrete_Validating")); // the largest freight the field takes (v,15,2)

				// Any error from the save is included in the assertion message through the
				// thread's exception description.
				mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				// Exactly one saved line must exist for the seeded supplier row. Its code and
				// description are copied from the material, and the IPI typed as 10 is stored as
				// the fraction 0.1.
				DataRow linha = (DataRow)Assert.Single(pb.ExecuteQuery("select m.materialcodigo, m.materialdescricao, m.valorfinal, m.ipi, c.frete from coletasprecosmateriais m" +
					" join coletasprecosfornecedores c on c.autoid = m.coletafornecedor where c.pessoacontato = 'SG16 Contato'").Rows);
				Assert.Equal("SG16M", linha["materialcodigo"]);
				Assert.Equal("Rolamento SG16", linha["materialdescricao"]);
				Assert.Equal(9.9m, Convert.ToDecimal(linha["valorfinal"]));
				Assert.Equal(0.1m, Convert.ToDecimal(linha["ipi"]));
				Assert.Equal(9999999999999.99m, Convert.ToDecimal(linha["frete"]));
			}
			finally
			{
				frm.Dispose();
			}
		}

		/// <summary>100 on a supplier's collection with a discounted material line: leaving the header discount unchanged asks nothing and keeps
		/// the line's discount (the unchanged text was compared with the raw value, not the one shown, so every exit asked to erase them).</summary>
		[Fact]
		public void LeavingTheHeaderDiscountUnchangedKeepsTheLinesDiscountsWithoutAsking()
		{
			// Seeds a material line with an absolute discount of 1, so its final value is 4 × 2.5
			// − 1 = 9.
			pb.ExecuteNonQuery("insert into coletasprecosmateriais (coletafornecedor, materialcotado, materialcodigo, materialdescricao, precounitario, quantidade, descontoabsoluto, descontopercentual, valorfinal)" +
				" select f.autoid, m.autoid, m.codigo, m.descricao, 2.5, 4, 1, 0, 9 from coletasprecosfornecedores f, materiais m where f.pessoacontato = 'SG16 Contato' and m.codigo = 'SG16M'");
			ClientThread thread = Logado();
			List<string> mensagens = new List<string>();
			FrmColetaPrecoFornecedor frm = AbrirMenu<FrmColetaPrecoFornecedor>(thread, 621, form =>
			{
				SelColetaPrecoFornecedor sel = form as SelColetaPrecoFornecedor;
				if (sel == null)
					return false;
				Assert.True(Digitar(sel, "PessoaContato", "SG16%"));
				((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				sel.dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
				return true;
			}, mensagens);
			try
			{
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				mensagens = Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// Reads the discount exactly as the field shows it, so the text typed back below
				// is unchanged.
				string desconto = frm.Controls.Find("cpoDescontos", true)[0].Text;
				bool aceito = false;
				// Yes is passed as the answer to any question so the call cannot block. The
				// assertion still requires no message, so asking at all fails the test.
				mensagens = Responder(delegate { aceito = Digitar(frm, "Descontos", desconto, "cpoDescontos_Validating"); }, null, DialogResult.Yes);
				Assert.True(aceito && mensagens.Count == 0, desconto + ": " + string.Join(" | ", mensagens));
				mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				// The line's absolute discount is still 1 after the save.
				Assert.Equal(1m, Convert.ToDecimal(pb.ExecuteQuery("select m.descontoabsoluto from coletasprecosmateriais m join coletasprecosfornecedores f on f.autoid = m.coletafornecedor" +
					" where f.pessoacontato = 'SG16 Contato'").Rows[0][0]));
				// a new header discount still asks; declined, it is refused
				Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
				// A different value, 5, must bring a question. Answered No, the field refuses the
				// value and at least one message is collected.
				mensagens = Responder(delegate { aceito = Digitar(frm, "Descontos", "5", "cpoDescontos_Validating"); }, null, DialogResult.No);
				Assert.True(!aceito && mensagens.Count > 0);
				// Undo, answered Yes, discards the refused edit before the form is disposed.
				Responder(delegate { frm.btnBrabevexUndo_Click(null, EventArgs.Empty); }, null, DialogResult.Yes);
			}
			finally
			{
				frm.Dispose();
			}
		}

		/// <summary>100 on a saved supplier's collection: a banned supplier typed over the saved one is refused, and the saved supplier keeps
		/// its own e-mail (the banned one's e-mail and phone stayed in the fields and were saved with the record).</summary>
		[Fact]
		public void ABannedSupplierRefusedLeavesTheSavedSuppliersEmailAsItWas()
		{
			// Supplier 9962 is marked banido and has an e-mail, so accepting it would bring that
			// e-mail into the screen.
			pb.ExecuteNonQuery("insert into pessoas (nome, tipo, email) values ('SG16 Banido', 'J', 'banido@sg16.com');" +
				"insert into credores (codigo, pessoacredor, banido) select 9962, autoid, true from pessoas where nome = 'SG16 Banido'");
			ClientThread thread = Logado();
			List<string> mensagens = new List<string>();
			FrmColetaPrecoFornecedor frm = AbrirMenu<FrmColetaPrecoFornecedor>(thread, 621, form =>
			{
				SelColetaPrecoFornecedor sel = form as SelColetaPrecoFornecedor;
				if (sel == null)
					return false;
				Assert.True(Digitar(sel, "PessoaContato", "SG16%"));
				((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				sel.dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
				return true;
			}, mensagens);
			try
			{
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				mensagens = Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				bool aceito = true;
				// Typing the banned supplier must be refused with exactly one message.
				mensagens = Responder(delegate { aceito = Digitar(frm, "Fornecedor", "9962", "cpoFornecedor_Validating"); });
				Assert.True(!aceito && mensagens.Count == 1, string.Join(" | ", mensagens));
				// The field returns to 9961, and the e-mail field stays empty because the seeded
				// supplier row has no e-mail.
				Assert.Equal("9961", frm.Controls.Find("cpoFornecedor", true)[0].Text);
				Assert.Equal("", frm.Controls.Find("cpoEmailFornecedor", true)[0].Text);
				// Clearing the exception means the save's check sees only errors raised by the
				// save.
				thread.Exception.Clear();
				mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				// coalesce makes a null e-mail compare equal to the expected empty text.
				Assert.Equal("", Convert.ToString(pb.ExecuteQuery("select coalesce(f.emailfornecedor, '') from coletasprecosfornecedores f join credores c on c.autoid = f.fornecedor" +
					" where f.pessoacontato = 'SG16 Contato' and c.codigo = 9961").Rows[0][0]));
			}
			finally
			{
				frm.Dispose();
			}
		}

		/// <summary>The registers the searches' N/E open (none in a part before): a new record typed and saved, its required field refused empty.</summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmParteComponente", "Descricao", "partescomponentes", "descricao")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmLubrificante", "Descricao", "lubrificantes", "descricao")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmFuncionario", "Nome", "funcionarios", "nome")]
		public void ARegisterOpenedFromItsSearchsNewSavesTheRecordTypedAndRefusesAnEmptyCode(string ns, string classe, string campo, string tabela, string coluna)
		{
			ClientThread thread = Logado();
			// The current company code is placed in the session, and the insert below makes sure
			// that company exists.
			thread.Session.CustomValue["EmpresaCorrente"] = "SG6";
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'SG6' where not exists (select 1 from empresas where codigo = 'SG6')");
			IFrmBrabevex aberto = null;
			// Opens the register through its search form. The handler clicks that form's New by
			// reflection, so the register opens on a new record.
			List<string> mensagens = Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref aberto, "", 0, thread); }, form =>
			{
				if (!(form is IFrmBrabevexSearch))
					return false;
				form.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(form, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form frm = Assert.IsAssignableFrom<Form>(aberto);
			try
			{
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Equal(classe, frm.GetType().Name);
				FrmBrabevexDetailEntry tela = (FrmBrabevexDetailEntry)frm;
				// Only the name or description is filled, so the first save must be refused with a
				// message mentioning Código.
				Assert.True(Digitar(frm, campo, "SG16 " + classe));
				mensagens = Responder(delegate { tela.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Exists(m => m.Contains("Código")), string.Join(" | ", mensagens));
				// With the code typed and the exception cleared, the second save is judged on its
				// own errors.
				Assert.True(Digitar(frm, "Codigo", "SG16A"));
				thread.Exception.Clear();
				mensagens = Responder(delegate { tela.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				Assert.Equal("SG16 " + classe, Convert.ToString(pb.ExecuteQuery("select " + coluna + " from " + tabela + " where codigo = 'SG16A'").Rows[0][0]));
			}
			finally
			{
				frm.Dispose();
			}
			// Only the employee register stores the company. The saved employee must point at SG6,
			// the company set in the session.
			if (classe == "FrmFuncionario")
				Assert.Equal("SG6", Convert.ToString(pb.ExecuteQuery("select e.codigo from funcionarios f join empresas e on e.autoid = f.empresafuncionario where f.codigo = 'SG16A'").Rows[0][0]));
		}

		/// <summary>092: a control reading saved with a lubrication row keeps it (its grid's collection) and reads it back.</summary>
		[Fact]
		public void AControlReadingIsSavedWithItsLubricationsAndReadBack()
		{
			pb.ExecuteNonQuery("insert into lubrificantes (codigo, descricao) values ('SG16L', 'Graxa SG16')");
			int lubrificante = Convert.ToInt32(pb.ExecuteQuery("select autoid from lubrificantes where codigo = 'SG16L'").Rows[0][0]);
			string[] frm = { "", "FrmApontamentoDeControle", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmApontamentoDeControle", "", "frm:3353", "ApontamentoDeControle" };
			string[] entidade = { "ApontamentoDeControle", "0", "PelsaZa.SGE.Entidade.ApontamentoDeControle" };
			// The boundary broker is built from a one-row SessionInfo table carrying the user
			// admin and culture pt-BR.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = new Brabevex.Server.Boundary.BrabevexBoundaryBroker(sessao))
			{
				DataSet tree = boundary.MountObjectTree(entidade, frm, null);
				// Remove(string) throws when the table is absent, so this line needs the mount to
				// return a CustomValue table.
				tree.Tables.Remove("CustomValue");
				DataTable apontamentos = tree.Tables["ApontamentoDeControle"], lubrificacoes = tree.Tables["ServicoLubrificacaoApontado"];
				Assert.NotNull(lubrificacoes);
				foreach (DataTable t in new DataTable[] { apontamentos, lubrificacoes })
					if (!t.Columns.Contains("BrabevexObj_Ev"))
						t.Columns.Add("BrabevexObj_Ev", typeof(short));
				DataRow apontamento = apontamentos.NewRow();
				// Both new rows get AutoId -1, and the lubrication's Apontamento of -1 links it to
				// the reading in the same tree. The read-back later checks that this link now
				// holds the reading's real id.
				apontamento["AutoId"] = -1;
				apontamento["Observacao"] = "SG16";
				apontamento["Data"] = new DateTime(2026, 12, 1);
				apontamento["BrabevexObj_Ev"] = (short)1;
				apontamentos.Rows.Add(apontamento);
				DataRow lubrificacao = lubrificacoes.NewRow();
				lubrificacao["AutoId"] = -1;
				lubrificacao["Apontamento"] = -1;
				lubrificacao["LubrificanteUtilizado"] = lubrificante;
				lubrificacao["Quantidade"] = 2.5m;
				lubrificacao["BrabevexObj_Ev"] = (short)1;
				lubrificacoes.Rows.Add(lubrificacao);
				DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "ApontamentoDeControle", "0", "ApontamentoDeControle", "0" }, frm, "", null);
				// When the reply has an Exception table with rows, the assertion message shows the
				// first description.
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0,
					ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
				int id = Convert.ToInt32(pb.ExecuteQuery("select autoid from apontamentosdecontrole where observacao = 'SG16'").Rows[0][0]);

				// Builds a filter set whose main row has the single field AutoId = id and reads
				// that reading's tree back through the boundary.
				DataSet filtros = Brabevex.Flow.BrabevexFilter.MountSet();
				Brabevex.Flow.BrabevexFilter.CreateSimpleField(Brabevex.Flow.BrabevexFilter.CreateMainRow(filtros), "AutoId", id, filtros);
				DataSet lido = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, entidade, frm, "", null);
				// Exactly one lubrication row must come back, with the lubricant, quantity and
				// parent id that were saved.
				DataRow linha = (DataRow)Assert.Single(lido.Tables["ServicoLubrificacaoApontado"].Rows);
				Assert.Equal(lubrificante, Convert.ToInt32(linha["LubrificanteUtilizado"]));
				Assert.Equal(2.5m, Convert.ToDecimal(linha["Quantidade"]));
				Assert.Equal(id, Convert.ToInt32(linha["Apontamento"]));
			}
		}

		/// <summary>092 from its menu row (776, Ordem de Serviço Interna): the search first, then the screen, whose lubrications' grid opens its row form.</summary>
		[Fact]
		public void FrmApontamentoDeControleOpensFromItsMenuRowAndItsLubricationsGridOpensTheRowForm()
		{
			ClientThread thread = Logado();
			List<string> mensagens = new List<string>();
			PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.FrmApontamentoDeControle frm = AbrirMenu<PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.FrmApontamentoDeControle>(
				thread, 776, form => form is IFrmBrabevexSearch && (form.DialogResult = DialogResult.Cancel) == DialogResult.Cancel, mensagens);
			try
			{
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// The lubricant is seeded only after the screen is open. The row form later finds
				// it by its code.
				pb.ExecuteNonQuery("insert into lubrificantes (codigo, descricao) values ('SG16L', 'Graxa SG16')");
				Responder(delegate { frm.btnBrabevexNew_Click(null, EventArgs.Empty); });
				// lubrications belong to a fueling: the screen refuses them with its box unchecked
				CheckBox abastecimento = (CheckBox)frm.Controls.Find("cpoAbastecimento", true)[0];
				abastecimento.Checked = true;
				// The box is checked and then validated by hand, since setting Checked alone does
				// not run the screen's validating handler.
				frm.cpoAbastecimento_Validating(abastecimento, new CancelEventArgs());
				List<string> recusas = new List<string>();
				mensagens = Responder(delegate { frm.dgLubrificacoes_New_Click(null, EventArgs.Empty); }, form =>
				{
					var linha = form as PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.FrmServicoLubrificacaoApontado;
					if (linha == null)
						return false;
					recusas.AddRange(Responder(delegate
					{
						// Types the lubricant code and quantity, and closing the row form puts the
						// line into the grid.
						Assert.True(Digitar(linha, "LubrificanteUtilizado", "SG16L"));
						Assert.True(Digitar(linha, "Quantidade", 1.5m.ToString()));
					}));
					linha.btnBrabevexClose_Click(null, EventArgs.Empty);
					return true;
				});
				Assert.True(mensagens.Count == 0 && recusas.Count == 0, string.Join(" | ", mensagens) + string.Join(" | ", recusas));
				// The grid's only row must show the lubricant's description, not just its code.
				ListViewItem item = Assert.Single(((ListView)frm.Controls.Find("dgLubrificacoes", true)[0]).Items.Cast<ListViewItem>());
				Assert.Contains(item.SubItems.Cast<ListViewItem.ListViewSubItem>(), sub => sub.Text == "Graxa SG16");
			}
			finally
			{
				frm.Dispose();
			}
		}

		/// <summary>016's "Selecionar Contratos" opens ActSelecionarContratos, which lists the active contracts; the one marked comes back into 016's grid.</summary>
		[Fact]
		public void TheContractsMarkedInTheSelectionComeBackIntoTheReceivablesScreensGrid()
		{
			// Creates two SG6 contracts: one active with start, end and grace dates, and one
			// inactive with no dates.
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'SG6' where not exists (select 1 from empresas where codigo = 'SG6');" +
				"insert into contratos (datainicio, datatermino, datacarencia, ativo, observacao, filtroempresa) select '2026-01-01', '2026-12-31', '2026-02-01', true, 'SG16', autoid" +
				" from empresas where codigo = 'SG6'; insert into contratos (ativo, observacao, filtroempresa) select false, 'SG16', autoid from empresas where codigo = 'SG6'");
			int contrato = Convert.ToInt32(pb.ExecuteQuery("select autoid from contratos where observacao = 'SG16' and ativo").Rows[0][0]);
			ClientThread thread = Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = "SG6";
			List<string> mensagens = new List<string>();
			// Menu 487 opens the receivables screen directly. No handler is given, so any form
			// that appears is not handled.
			var tela = AbrirMenu<PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.ActGerarDocumentosReceberContratos>(thread, 487, null, mensagens);
			try
			{
				List<string> listados = new List<string>();
				mensagens = Responder(delegate { tela.btnSelecionarContratos_Click(null, EventArgs.Empty); }, form =>
				{
					var selecao = form as PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.ActSelecionarContratos;
					if (selecao == null)
						return false;
					foreach (ListViewItem item in ((ListView)selecao.Controls.Find("dgContratos", true)[0]).Items)
					{
						// The second column holds the contract id. Only the active contract's row
						// is checked.
						listados.Add(item.SubItems[1].Text);
						item.Checked = item.SubItems[1].Text == contrato.ToString();
					}
					// Finishes only when the active contract was listed. Otherwise it cancels, so
					// the failure shows at the Contains assertion.
					if (listados.Contains(contrato.ToString()))
						selecao.btnBrabevexFinish_LinkClicked(null, null);
					else
						selecao.DialogResult = DialogResult.Cancel;
					return true;
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Contains(contrato.ToString(), listados);
				// Checks the id one above the active contract's, the one the inactive contract
				// inserted after it would take from a sequential key.
				Assert.DoesNotContain((contrato + 1).ToString(), listados);
				ListViewItem escolhido = Assert.Single(((ListView)tela.Controls.Find("dgContratos", true)[0]).Items.Cast<ListViewItem>());
				Assert.Equal(contrato.ToString(), escolhido.SubItems[1].Text);
				// The eighth column must show the datacarencia value given to the active contract.
				Assert.Equal(new DateTime(2026, 2, 1), Convert.ToDateTime(escolhido.SubItems[7].Text));
			}
			finally
			{
				tela.Dispose();
			}
		}
	}
}
