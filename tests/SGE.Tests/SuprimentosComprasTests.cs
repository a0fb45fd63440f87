/*
 * Tests the purchase-order screens and server classes against the database, using rows coded SG17,
 * 9971, 9717 or 99 followed by more digits. The constructor clears those rows and seeds one
 * material, one supplier, one authorising responsible, one unit, one released requisition line
 * (971, ten pending) and one purchase process. Dispose clears them again. Helpers type into cpo
 * boxes through the control's own validation, click public handlers by name and collect the text
 * of a control tree. TicketAceita asks the server, through the boundary, whether an order line is
 * authorised. The first test runs that path from typing an order to authorising it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Collections;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;
using PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Purchase orders: an order typed in FrmOrdemCompra, authorised in 006 ActAutorizarCompras and then
	/// accepted by 158's ticket; the authorisation's rules; the registers written from their callers. Rows "SG17..."; needs db/setup.sh's database.
	/// </summary>
	public class SuprimentosComprasTests : IDisposable
	{
		private const string NS = "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";
		/// <summary>
		/// Server broker with a session whose UserId is admin, built in the constructor and
		/// disposed in Dispose; it seeds rows and reads back what the screens saved.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public SuprimentosComprasTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			// Clears rows a run that never reached Dispose may have left, so the seed inserts with
			// fixed codes don't meet duplicates.
			Limpar();
			pb.ExecuteNonQuery("insert into materiais (codigo, descricao) values ('SG17M', 'Parafuso SG17');" +
				"insert into pessoas (nome, tipo) values ('SG17 Fornecedor', 'J'); insert into credores (codigo, pessoacredor) select 9971, autoid from pessoas where nome = 'SG17 Fornecedor';" +
				"insert into responsaveis (codigo, nome) values ('SG17R', 'SG17 Autorizante'); insert into unidades (codigo, descricao) values ('S17U', 'SG17 peça');" +
				"insert into itenspedidoscompra (codigo, material, unidade, quantidade, quantidadependente, liberado, dataobjetiva) select 971, m.autoid, u.autoid, 10, 10, true, now()" +
				" from materiais m, unidades u where m.codigo = 'SG17M' and u.codigo = 'S17U'; insert into processoscompras (codigo, descricao) values (9717, 'SG17 Processo')");
		}

		private void Limpar()
		{
			// Rows that reference others by autoid are deleted before those rows. Relations go
			// before requisition and order lines, lines before their orders, and orders before the
			// supplier, the person and the material. SG17E is inserted by only one test and
			// removed here for all.
			pb.ExecuteNonQuery("delete from relacoesitenspcoc where itempedido in (select i.autoid from itenspedidoscompra i join materiais m on m.autoid = i.material where m.codigo = 'SG17M');" +
				"delete from itenspedidoscompra where material in (select autoid from materiais where codigo = 'SG17M'); delete from unidades where codigo = 'S17U';" +
				"delete from processoscompras where codigo = 9717;" +
				"delete from itensordenscompra where ordemcompra in (select o.autoid from ordenscompra o join credores c on c.autoid = o.fornecedor where c.codigo = 9971);" +
				"delete from ordenscompra where fornecedor in (select autoid from credores where codigo = 9971); delete from credores where codigo = 9971;" +
				"delete from pessoas where nome = 'SG17 Fornecedor'; delete from responsaveis where codigo = 'SG17R'; delete from materiais where codigo = 'SG17M';" +
				"delete from elementosquimicos where codigo = 'SG17E'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>
		/// Joins the control's own Text with those of all its children, depth first. Grid cells and
		/// list subitems are added too, because their text is not held in child controls. The
		/// result is trimmed, so assertions can look for a word anywhere in a screen.
		/// </summary>
		private static string Textos(Control pai)
		{
			string texto = pai.Text;
			foreach (Control filho in pai.Controls)
				texto += " " + Textos(filho);
			if (pai is DataGridView)
				foreach (DataGridViewRow row in ((DataGridView)pai).Rows)
					foreach (DataGridViewCell cell in row.Cells)
						texto += " " + cell.Value;
			if (pai is ListView)
				foreach (ListViewItem item in ((ListView)pai).Items)
					foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						texto += " " + sub.Text;
			return texto.Trim();
		}

		/// <summary>Types texto in box cpo+campo and leaves it, as a user does; false when refused.</summary>
		private static bool Digitar(Form tela, string campo, string texto)
		{
			// Throws IndexOutOfRangeException when the form has no box cpo followed by campo.
			Control caixa = tela.Controls.Find("cpo" + campo, true)[0];
			caixa.Text = texto;
			CancelEventArgs e = new CancelEventArgs();
			// Calling the protected OnValidating raises the box's Validating event, so the form's
			// own handlers judge the value; a handler that sets Cancel refuses it.
			typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { e });
			return !e.Cancel;
		}

		private static void Clicar(object tela, string metodo)
		{
			tela.GetType().GetMethod(metodo).Invoke(tela, new object[] { null, EventArgs.Empty });
		}

		/// <summary>158's server answer for the order line (FrmTicketMP's VerificarSeOrdemCompraAutorizada1082 through the boundary).</summary>
		private static bool TicketAceita(int idItem)
		{
			// The boundary reads the session from a SessionInfo table with one row; this one logs
			// in as admin/admin with culture pt-BR.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = new Brabevex.Server.Boundary.BrabevexBoundaryBroker(sessao))
			{
				ServerThread thread = new ServerThread(new ServerSession(new ServerApp()));
				BrabevexHashTable pars = new BrabevexHashTable();
				pars["idItemOrdemCompra"] = idItem;
				// The parameters are packed for the server thread, and the two string arrays name
				// the operation and the form it is run for. GetReturnedValue unpacks the result
				// that is converted to bool.
				DataSet ret = boundary.ProcessOperation(Brabevex.Flow.BrabevexRemoteMethod.MountParametersSet(pars, thread),
					new string[] { "TicketMP", "0", "VerificarSeOrdemCompraAutorizada1082" },
					new string[] { "", "FrmTicketMP", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTicketMP", "", "frm:2090", "" });
				return Convert.ToBoolean(Brabevex.Flow.BrabevexRemoteMethod.GetReturnedValue(ret, thread));
			}
		}

		[Fact]
		public void AnOrderTypedInItsScreenIsAuthorisedBy006AndThenAcceptedBy158sTicket()
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			List<string> mensagens = Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmOrdemCompra"), ref aberta, "", 1115, thread); },
				form => form is IFrmBrabevexSearch && Responder(delegate { Clicar(form, "dgBrabevexObjs_New_Click"); }).Count >= 0);
			FrmOrdemCompra ordem = Assert.IsType<FrmOrdemCompra>(aberta);
			int numero;
			try
			{
				ordem.Show();
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// A refusal puts the framework's full error description in the assertion message.
				Assert.True(Digitar(ordem, "Fornecedor", "9971"), thread.Exception.FullDescription);
				List<string> recusas = new List<string>();
				mensagens = Responder(delegate { ((Brabevex.Client.Component.Compounds.BrabevexGrid)ordem.FormCompon
					.CompoundCompons["Itens"]).NewHandler(null, EventArgs.Empty); }, form =>
				{
					FrmItemOrdemCompra item = form as FrmItemOrdemCompra;
					if (item == null)
						return false;
					// Messages from inside the line form are kept apart in recusas; both lists
					// must be empty below.
					recusas.AddRange(Responder(delegate
					{
						// the line comes from a released requisition line: its material, unit and pending quantity
						Assert.True(Digitar(item, "AdicionarItemPedido", "971"));
						Assert.True(Digitar(item, "PrecoUnitario", "3"));
					}));
					Assert.Equal("SG17M", item.Controls.Find("cpoMaterial", true)[0].Text);
					recusas.AddRange(Responder(delegate { item.btnBrabevexClose_Click(null, EventArgs.Empty); }));
					return true;
				});
				// Exactly one line in dgItens shows that the line form's close handed the new line
				// back to the order.
				Assert.True(mensagens.Count == 0 && recusas.Count == 0, string.Join(" | ", mensagens) + string.Join(" | ", recusas));
				Assert.Single(((ListView)ordem.Controls.Find("dgItens", true)[0]).Items);
				// Clears any error left from typing, so the description shown if the save fails is
				// the save's own.
				thread.Exception.Clear();
				mensagens = Responder(delegate { ordem.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				// The joins require the order line to have a relation in relacoesitenspcoc.
				// Assert.Single fails if the save wrote no line, no relation, or more than one.
				DataRow salva = (DataRow)Assert.Single(pb.ExecuteQuery("select o.codigo, o.situacao, i.autoid, i.codigo as item, i.valorfinal from ordenscompra o join credores c on c.autoid = o.fornecedor " +
					"join itensordenscompra i on i.ordemcompra = o.autoid join relacoesitenspcoc r on r.itemordem = i.autoid where c.codigo = 9971").Rows);
				// 10 pending units at unit price 3 give a final value of 30.
				Assert.Equal(30m, Convert.ToDecimal(salva["valorfinal"]));
				Assert.Equal(1, Convert.ToInt32(salva["item"]));
				// A saved order starts with situation N, and the ticket check on its line answers
				// false until the authorisation below.
				Assert.Equal("N", salva["situacao"]);
				numero = Convert.ToInt32(salva["codigo"]);
				Assert.False(TicketAceita(Convert.ToInt32(salva["autoid"])));
			}
			finally
			{
				ordem.Dispose();
			}

			// the approver defaults to the user's responsible (code = login)
			pb.ExecuteNonQuery("insert into responsaveis (codigo, nome) select 'admin', 'Administrador' where not exists (select 1 from responsaveis where codigo = 'admin')");
			IFrmBrabevex acao = null;
			mensagens = Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "ActAutorizarCompras"), ref acao, "", 613, thread); });
			ActAutorizarCompras autorizar = Assert.IsType<ActAutorizarCompras>(acao);
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			try
			{
				autorizar.Show();
				// The start and end numbers are both the saved order's code, so the list can hold
				// only that order.
				Assert.True(Digitar(autorizar, "NumeroInicial", numero.ToString()) && Digitar(autorizar, "NumeroFinal", numero.ToString()));
				mensagens = Responder(delegate { autorizar.btnRecuperar_Click(null, EventArgs.Empty); });
				ListView lista = (ListView)autorizar.Controls.Find("dgOrdensEncontradas", true)[0];
				ListViewItem linha = Assert.Single(lista.Items.Cast<ListViewItem>());
				Assert.Equal(numero.ToString(), linha.SubItems[1].Text);
				Assert.Contains("SG17 Fornecedor", Textos(lista));
				// Checking the row marks the order for authorisation, and the authorising
				// responsible is typed after it.
				linha.Checked = true;
				Assert.True(Digitar(autorizar, "Autorizante", "SG17R"), thread.Exception.FullDescription);
				string resultado = null;
				// The finish handler is called with null sender and arguments. The message list
				// form it opens is caught, its text is kept and it is closed with OK; other forms
				// are left alone.
				mensagens = Responder(delegate { autorizar.btnBrabevexFinish_LinkClicked(null, null); }, form =>
				{
					if (!(form is PelsaZa.OfficeManager.ControleCl.ListaMensagens))
						return false;
					resultado = Textos(form);
					form.DialogResult = DialogResult.OK;
					return true;
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				Assert.Contains("AUTORIZADA", resultado);
				// NÃO AUTORIZADA also contains AUTORIZADA, so both checks are needed to know the
				// order was authorised.
				Assert.DoesNotContain("NÃO AUTORIZADA", resultado);
			}
			finally
			{
				autorizar.Dispose();
			}
			// The join through autorizante requires the order to point at a responsible, and its
			// code must be SG17R, the one typed rather than the default.
			DataRow autorizada = (DataRow)Assert.Single(pb.ExecuteQuery("select o.situacao, r.codigo, i.autoid from ordenscompra o join responsaveis r on r.autoid = o.autorizante " +
				"join itensordenscompra i on i.ordemcompra = o.autoid where o.codigo = @p0", numero).Rows);
			Assert.Equal("A", autorizada["situacao"]);
			Assert.Equal("SG17R", autorizada["codigo"]);
			// The same line the ticket refused before the authorisation is now accepted.
			Assert.True(TicketAceita(Convert.ToInt32(autorizada["autoid"])));
		}

		/// <summary>
		/// 125 FrmItemOrdemCompra as a saved order's Itens grid opens it (FrmOrdemCompra from its menu row, Alterar, Itens Edit): its Faixas row
		/// form takes its chemical element from the list of elements (the order's objects had left an empty table of that name, so the list was empty).
		/// </summary>
		[Fact]
		public void ASavedOrdersLineTakesARangeOfAnElementChosenFromTheList()
		{
			pb.ExecuteNonQuery("insert into elementosquimicos (codigo, descricao) values ('SG17E', 'Elemento SG17');" +
				"insert into ordenscompra (codigo, fornecedor, data) select 99171, autoid, now() from credores where codigo = 9971;" +
				"insert into itensordenscompra (codigo, ordemcompra, material, unidade, quantidadeordenada, precounitario) select 1, o.autoid, m.autoid, u.autoid, 10, 3" +
				" from ordenscompra o, materiais m, unidades u where o.codigo = 99171 and m.codigo = 'SG17M' and u.codigo = 'S17U'");
			Form ordem = AbrirNaBusca(Logado(), NS, "FrmOrdemCompra", 1115, "Fornecedor=9971");
			bool? escolhido = null;
			try
			{
				ordem.Show();
				// Alterar puts the saved order in edit mode before its Itens grid opens the line.
				Responder(delegate { Clicar(ordem, "btnBrabevexEdit_Click"); });
				Responder(delegate { ((Brabevex.Client.Component.Compounds.BrabevexGrid)((FrmOrdemCompra)ordem).FormCompon.CompoundCompons["Itens"]).EditHandler(null, EventArgs.Empty); }, form =>
				{
					FrmItemOrdemCompra item = form as FrmItemOrdemCompra;
					if (item == null)
						return false;
					// New in the line form's Faixas grid opens the range form. The element is
					// typed by its description, and the combo must then have an item selected.
					Responder(delegate { ((Brabevex.Client.Component.Compounds.BrabevexGrid)item.FormCompon.CompoundCompons["Faixas"]).NewHandler(null, EventArgs.Empty); }, faixa =>
					{
						if (!(faixa is FrmFaixaMaterialOrdemCompra))
							return false;
						Responder(delegate { escolhido = Digitar(faixa, "Elemento", "Elemento SG17") && ((ComboBox)faixa.Controls.Find("cpoElemento", true)[0]).SelectedIndex >= 0; });
						// Undo then Close discards the range. Yes is passed to Responder for forms
						// matching this one, to answer what the close asks.
						Responder(delegate { Clicar(faixa, "btnBrabevexUndo_Click"); Clicar(faixa, "btnBrabevexClose_Click"); }, f => f == faixa, DialogResult.Yes);
						return true;
					});
					Responder(delegate { item.btnBrabevexUndo_Click(null, EventArgs.Empty); item.btnBrabevexClose_Click(null, EventArgs.Empty); }, f => f == item, DialogResult.Yes);
					return true;
				});
			}
			finally
			{
				ordem.Dispose();
			}
			// escolhido is null if the range form never opened; Assert.True fails on null as on
			// false.
			Assert.True(escolhido);
		}

		/// <summary>125 on a saved order's line (10 ordered at 3): a cancelled quantity of 4 gives a final value of 18; a negative one is refused and
		/// the final value stays 18 (it was worked out with the quantity refused, and only the quantity was put back).</summary>
		[Fact]
		public void ACancelledQuantityRefusedLeavesTheLinesValuesAsTheQuantityKept()
		{
			pb.ExecuteNonQuery("insert into ordenscompra (codigo, fornecedor, data) select 99174, autoid, now() from credores where codigo = 9971;" +
				"insert into itensordenscompra (codigo, ordemcompra, material, unidade, quantidadeordenada, precounitario) select 1, o.autoid, m.autoid, u.autoid, 10, 3" +
				" from ordenscompra o, materiais m, unidades u where o.codigo = 99174 and m.codigo = 'SG17M' and u.codigo = 'S17U'");
			Form ordem = AbrirNaBusca(Logado(), NS, "FrmOrdemCompra", 1115, "Fornecedor=9971");
			bool aceito = false, recusado = false;
			decimal? aceita = null, recusada = null;
			List<string> mensagens = new List<string>();
			try
			{
				ordem.Show();
				Responder(delegate { Clicar(ordem, "btnBrabevexEdit_Click"); });
				Responder(delegate { ((Brabevex.Client.Component.Compounds.BrabevexGrid)((FrmOrdemCompra)ordem).FormCompon.CompoundCompons["Itens"]).EditHandler(null, EventArgs.Empty); }, form =>
				{
					FrmItemOrdemCompra item = form as FrmItemOrdemCompra;
					if (item == null)
						return false;
					Control final = item.Controls.Find("cpoValorFinal", true)[0];
					// A cancelled quantity of 4 leaves 10 − 4 = 6 units, and 6 × 3 gives a final
					// value of 18.
					mensagens.AddRange(Responder(delegate { aceito = Digitar(item, "QuantidadeCancelada", "4"); }, f => f == item));
					aceita = Convert.ToDecimal(final.Text);
					// Digitar returns false when validation cancels, so the negative value sets
					// recusado. The refusal is the one message expected below.
					mensagens.AddRange(Responder(delegate { recusado = !Digitar(item, "QuantidadeCancelada", "-2"); }, f => f == item));
					recusada = Convert.ToDecimal(final.Text);
					Responder(delegate { item.btnBrabevexUndo_Click(null, EventArgs.Empty); item.btnBrabevexClose_Click(null, EventArgs.Empty); }, f => f == item, DialogResult.Yes);
					return true;
				});
			}
			finally
			{
				ordem.Dispose();
			}
			// Exactly one message: the refusal of −2. The accepted 4 raised none.
			Assert.True(aceito && recusado && mensagens.Count == 1, string.Join(" | ", mensagens));
			Assert.Equal(18m, aceita);
			// The final value stays 18 after the refusal instead of being worked out again from
			// −2.
			Assert.Equal(18m, recusada);
		}

		/// <summary>FrmOrdemCompra opened on the first of two orders its search lists, each with a line 1: Next shows the second with its own lines (the line codes clashed).</summary>
		[Fact]
		public void NextShowsTheNextOrderWithItsLinesWhenBothHaveALineOne()
		{
			pb.ExecuteNonQuery("insert into ordenscompra (codigo, fornecedor, data) select c, (select autoid from credores where codigo = 9971), now() from unnest(array[99172, 99173]) c;" +
				"insert into itensordenscompra (codigo, ordemcompra, material, unidade, quantidadeordenada, precounitario) select q, o.autoid, m.autoid, u.autoid, 10, 3" +
				" from ordenscompra o, materiais m, unidades u, unnest(array[1, 2]) q where o.codigo in (99172, 99173) and m.codigo = 'SG17M' and u.codigo = 'S17U' and (o.codigo = 99173 or q = 1)");
			Form ordem = AbrirNaBusca(Logado(), NS, "FrmOrdemCompra", 1115, "Fornecedor=9971");
			try
			{
				ordem.Show();
				Assert.Empty(Responder(delegate { ((Button)ordem.Controls.Find("btnBrabevexNext", true)[0]).PerformClick(); }));
				Assert.Equal("99173", ordem.Controls.Find("cpoCodigo", true)[0].Text);
				Assert.Equal(2, ((ListView)ordem.Controls.Find("dgItens", true)[0]).Items.Count);
			}
			finally
			{
				ordem.Dispose();
			}
		}

		/// <summary>100's parent: a supplier's collection made in FrmColetaPreco's grid imports the requisition lines of the collection's process.</summary>
		[Fact]
		public void ASuppliersCollectionMadeInThePriceCollectionImportsItsProcesssRequisitionLines()
		{
			pb.ExecuteNonQuery("update itenspedidoscompra set processocompra = (select autoid from processoscompras where codigo = 9717) where codigo = 971");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			List<string> mensagens = Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmColetaPreco"), ref aberta, "", 1116, thread); },
				form => form is IFrmBrabevexSearch && Responder(delegate { Clicar(form, "dgBrabevexObjs_New_Click"); }).Count >= 0);
			FrmColetaPreco coleta = Assert.IsType<FrmColetaPreco>(aberta);
			try
			{
				coleta.Show();
				// Descricao is typed first and Processo second; the process is what the supplier's
				// collection takes its lines from.
				Assert.True(Digitar(coleta, "Descricao", "SG17 Coleta") && Digitar(coleta, "Processo", "9717"), thread.Exception.FullDescription);
				List<string> materiais = null, recusas = new List<string>();
				mensagens.AddRange(Responder(delegate { ((Brabevex.Client.Component.Compounds.BrabevexGrid)coleta.FormCompon
					.CompoundCompons["Fornecedores"]).NewHandler(null, EventArgs.Empty); }, form =>
				{
					FrmColetaPrecoFornecedor fornecedor = form as FrmColetaPrecoFornecedor;
					if (fornecedor == null)
						return false;
					// The list's text is read while the supplier form is open, then the form is
					// undone and closed.
					materiais = ((ListView)fornecedor.Controls.Find("dgMateriais", true)[0]).Items.Cast<ListViewItem>().Select(i => Textos(fornecedor.Controls.Find("dgMateriais", true)[0])).ToList();
					recusas.AddRange(Responder(delegate { fornecedor.btnBrabevexUndo_Click(null, EventArgs.Empty); fornecedor.btnBrabevexClose_Click(null, EventArgs.Empty); }));
					return true;
				}));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// One row is listed, and it names material SG17M.
				Assert.Contains("SG17M", Assert.Single(materiais));
			}
			finally
			{
				coleta.Dispose();
			}
		}

		/// <summary>006's server: lists only new orders of the filters; an order without lines or already authorised is not authorised;
		/// no order marked or no responsible: refused.</summary>
		[Fact]
		public void TheAuthorisationRefusesOrdersWithoutLinesOrAlreadyAuthorisedAndListsOnlyNewOnes()
		{
			// Order 997101 is new and has no lines; 997102 is already authorised (A). Neither has
			// lines, and both are in the number range filtered below.
			pb.ExecuteNonQuery("insert into ordenscompra (codigo, data, situacao, fornecedor) select 997101, now(), 'N', autoid from credores where codigo = 9971;" +
				"insert into ordenscompra (codigo, data, situacao, fornecedor) select 997102, now(), 'A', autoid from credores where codigo = 9971");
			int semItens = Convert.ToInt32(pb.ExecuteQuery("select autoid from ordenscompra where codigo = 997101").Rows[0][0]);
			int autorizada = Convert.ToInt32(pb.ExecuteQuery("select autoid from ordenscompra where codigo = 997102").Rows[0][0]);
			int responsavel = Convert.ToInt32(pb.ExecuteQuery("select autoid from responsaveis where codigo = 'SG17R'").Rows[0][0]);
			ActAutorizarComprasSv sv = new ActAutorizarComprasSv(pb);
			BrabevexHashTable filtros = new BrabevexHashTable();
			filtros["NumeroInicial"] = 997101;
			filtros["NumeroFinal"] = 997102;
			// Only the new order is listed; the authorised one is left out even though its number
			// is in range.
			DataRow listada = (DataRow)Assert.Single(sv.RecuperarOrdens(filtros).Rows);
			Assert.Equal(semItens, Convert.ToInt32(listada["AutoId"]));
			// Both orders are passed to Autorizar, and the result reports each order's number with
			// its reason for refusal.
			string resultado = sv.Autorizar(new object[] { semItens, autorizada }, responsavel);
			Assert.Contains("997101þNÃO AUTORIZADA: a ordem não tem itens", resultado);
			Assert.Contains("997102þNÃO AUTORIZADA: já autorizada", resultado);
			// The refused order keeps situation N.
			Assert.Equal("N", pb.ExecuteQuery("select situacao from ordenscompra where autoid = @p0", semItens).Rows[0][0]);
			// An empty list of orders and a responsible of 0 each throw InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => sv.Autorizar(new object[0], responsavel));
			Assert.Throws<InvalidOperationException>(() => sv.Autorizar(new object[] { semItens }, 0));
		}

		/// <summary>The registers callers open by name (their search's New, a save refused with the first field empty, the search listing it).</summary>
		[Theory]
		[InlineData(NS, "FrmProcessoCompra", "SelProcessoCompra", "processoscompras", "Descricao=SG17 Processo", "Codigo=917")]
		[InlineData(NS, "FrmNaturezaAplicacao", "SelNaturezaAplicacao", "naturezasaplicacao", "Descricao=SG17 Natureza")]
		[InlineData(NS, "FrmGrupoMateriais", "SelGrupoMateriais", "gruposmateriais", "Estrutura=SG17", "Descricao=SG17 Grupo")]
		[InlineData(NS, "FrmItemPedidoCompra", "SelItemPedidoCompra", "itenspedidoscompra", "Codigo=1", "Material=SG17M", "Quantidade=4")]
		[InlineData(NS, "FrmColetaPreco", "SelColetaPreco", "coletasprecos", "Descricao=SG17 Coleta")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmSetor", "SelSetor", "setores", "Codigo=SG17", "Descricao=SG17 Setor")]
		[InlineData("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmGrupoServicos", "SelGrupoServicos", "gruposservicos", "Estrutura=SG17", "Descricao=SG17 Serviços")]
		[InlineData("PelsaZa.SGE.Controladoria.RPA.Fronteira", "FrmTipoPrestadorServico", "SelTipoPrestadorServico", "tiposprestadoresservicos", "Codigo=S17", "Descricao=SG17 Autônomo")]
		public void ARegisterSavesWhatIsTypedAndItsSearchListsIt(string ns, string frm, string sel, string tabela, params string[] digitados)
		{
			// A three-digit suffix from 100 to 999 keeps the first typed value apart from rows an
			// earlier run saved.
			string unico = new Random().Next(100, 999).ToString();
			// Only the first value gets the suffix. With a suffix of 482, Codigo=1 becomes
			// Codigo=182: its last two digits are dropped so the code keeps three digits.
			// Codigo=SG17 becomes Codigo=SG17482, and Descricao=SG17 Natureza becomes
			// Descricao=SG17 Natureza482.
			digitados[0] += digitados[0].StartsWith("Codigo=1") ? unico.Substring(1) : unico;
			if (frm == "FrmItemPedidoCompra")
				pb.ExecuteNonQuery("delete from itenspedidoscompra where material in (select autoid from materiais where codigo = 'SG17M')");
			try
			{
				RegistroTeste.Verificar(ns, frm, sel, tabela, digitados);
			}
			finally
			{
				if (frm == "FrmItemPedidoCompra")
					pb.ExecuteNonQuery("delete from itenspedidoscompra where material in (select autoid from materiais where codigo = 'SG17M')");
			}
		}
	}
}
