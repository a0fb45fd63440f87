/*
 * Opens material and purchase-order screens the way a user reaches them from the menu, using a
 * client thread from Logado and the helpers of RegistroTeste, and checks what the screens hold or
 * refuse. Each test opens its screen through BrabevexMenuThread.PrepareForm or AbrirNaBusca and
 * drives it inside Responder callbacks. Each closes or disposes the screen before its assertions
 * run, and asserts only on values captured into locals. The third test seeds its own rows with a
 * server-side persistence broker and deletes them before asserting, so a failed assertion leaves
 * no data behind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// No state is shared between tests: every screen, message list and captured value lives in the
	/// test's locals.
	/// </summary>
	public class MaterialMenuTests
	{
		/// <summary>
		/// 127 from its menu row: the SelMaterial that opens before any search lists into a table that holds its grid's custom column
		/// CodigoFiscal, so a material saved from its N (copied into that table) no longer raises BrabevexCl 12 "Column 'CodigoFiscal' does not belong".
		/// </summary>
		[Fact]
		public void TheUnsearchedSelMaterialTableHoldsItsGridsCodigoFiscalColumn()
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			// Kept nullable so that Assert.True fails when the search never reached the callback,
			// instead of passing or failing on a default false.
			bool? temColuna = null;
			// The callback is handed the forms Responder sees and returns false for any that is
			// not the search, leaving it alone.
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial"), ref aberta, "", 1237, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				// The grid's table is read before any search has listed rows, so the check sees
				// the columns the table was built with when the search opened.
				BrabevexForm sel = (BrabevexForm)busca.GetType().GetProperty("FormCompon").GetValue(busca, null);
				temColuna = sel.Objects.BrabevexObjectsTable.Columns.Contains("CodigoFiscal");
				// Closing the search through its own close handler lets PrepareForm return so the
				// test can go on; returning true marks the form as handled.
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			// The type test also covers aberta being left null, so nothing is closed in that case.
			if (aberta is System.Windows.Forms.Form)
				((System.Windows.Forms.Form)aberta).Close();
			Assert.True(temColuna);
		}

		/// <summary>
		/// 125 FrmItemOrdemCompra as a new purchase order's Itens grid opens it (FrmOrdemCompra from its menu row, its search's New): a unit
		/// price of zero is refused with its own message (f-Suprimentos 8); with no row for it the box said only "f-Suprimentos 8".
		/// </summary>
		[Fact]
		public void AnOrdersNewLineRefusesAUnitPriceOfZeroWithItsMessage()
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmOrdemCompra"), ref aberta, "", 1115, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				// Invoking the search's New handler makes PrepareForm leave aberta holding a new
				// order screen, which Assert.IsType then requires.
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			FrmOrdemCompra ordem = Assert.IsType<FrmOrdemCompra>(aberta);
			List<string> mensagens = null;
			// Created outside the callbacks so the Cancel flag set by the validating handler can
			// still be asserted after the order screen is disposed.
			CancelEventArgs e = new CancelEventArgs();
			try
			{
				ordem.Show();
				// Firing the Itens grid's New handler opens the line screen; the callback ignores
				// every form that is not a FrmItemOrdemCompra.
				Responder(delegate { ((BrabevexGrid)ordem.FormCompon.CompoundCompons["Itens"]).NewHandler(null, EventArgs.Empty); }, form =>
				{
					FrmItemOrdemCompra item = form as FrmItemOrdemCompra;
					if (item == null)
						return false;
					TextBox caixa = (TextBox)item.Controls.Find("cpoPrecoUnitario", true)[0];
					// Zero is the boundary value that the unit-price check must refuse.
					caixa.Text = "0";
					// The nested Responder collects the boxes raised while the price validates;
					// its predicate matches only the line screen itself.
					mensagens = Responder(delegate { item.cpoPrecoUnitario_Validating(caixa, e); }, f => f == item);
					// Desfazer and Voltar, the new line's boxes answered Sim
					Responder(delegate { item.btnBrabevexUndo_Click(null, EventArgs.Empty); item.btnBrabevexClose_Click(null, EventArgs.Empty); }, f => f == item, DialogResult.Yes);
					return true;
				});
			}
			finally
			{
				// Disposed in finally so the order screen goes away even when a step above throws;
				// the assertions that follow use only captured values.
				ordem.Dispose();
			}
			Assert.True(e.Cancel);
			// Assert.Single needs exactly one message, so no box or a second box fails as well.
			Assert.Contains("O preço unitário tem que ser um número positivo.", Assert.Single(mensagens));
		}

		/// <summary>
		/// 127 FrmMaterial opened from its menu row on a material with a supplier, a variant and an element range: its grids list them
		/// (they were laid out but never bound: empty lists); the supplier deleted in its grid is gone after the save.
		/// </summary>
		[Fact]
		public void FrmMaterialListsItsSuppliersAndVariantsAndDeletesASupplier()
		{
			// The random six-digit number keeps this run's rows apart from other data; for example
			// 123456 gives codigo "M9123456".
			int numero = new Random().Next(100000, 999999);
			string codigo = "M9" + numero;
			var session = new Brabevex.Server.Context.BrabevexSessionContext(new Brabevex.Server.Context.BrabevexApplicationContext());
			session.UserId = "admin";
			var pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(new Brabevex.Server.Context.BrabevexThreadContext(session));
			// One batch seeds a supplier person and creditor, a company, a unit, a material group
			// that the company is interested in, the material with one variant, a chemical element
			// with a range on the material, and the supply row linking material and creditor. @p0
			// is codigo and @p1 is numero. The creditor code is numero % 30000, so 123456 gives
			// 3456.
			pb.ExecuteNonQuery("insert into pessoas (nome, tipo) values ('Forn ' || @p0, 'J'); insert into credores (codigo, pessoacredor) select @p1 % 30000, autoid from pessoas where nome = 'Forn ' || @p0;" +
				"insert into empresas (codigo) values (@p0); insert into unidades (codigo) values (@p0); insert into gruposmateriais (estrutura, descricao) values (@p0, 'Grupo M9'); insert into interessesempresagrupomateriais " +
				"(empresainteressada, grupointeresse) select (select autoid from empresas where codigo is not null order by autoid limit 1), autoid from gruposmateriais where estrutura = @p0;" +
				"insert into materiais (codigo, descricao, grupo, unidadeestoque) select @p0, 'Material M9', g.autoid, u.autoid from gruposmateriais g, unidades u where g.estrutura = @p0 and u.codigo = @p0; insert into variantes (descricao, materialaplicavel) select 'Camada M9', autoid from materiais where codigo = @p0;" +
				"insert into elementosquimicos (codigo, descricao) values (@p0, 'Elemento M9'); insert into faixasmaterial (materialfaixalote, elementofaixalote) " +
				"select m.autoid, e.autoid from materiais m, elementosquimicos e where m.codigo = @p0 and e.codigo = @p0;" +
				"insert into fornecimentos (materialfornecido, fornecedor, tempotransporte) select m.autoid, c.autoid, 4 from materiais m, credores c, pessoas p where m.codigo = @p0 and c.pessoacredor = p.autoid and p.nome = 'Forn ' || @p0", codigo, numero);
			// Filtering the search by Codigo makes the seeded material the record that opens.
			Form tela = AbrirNaBusca(Logado(), "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmMaterial", 1237, "Codigo=" + codigo);
			string fornecedores, variantes, faixas;
			try
			{
				tela.Show();
				ListView grade = (ListView)tela.Controls.Find("dgFornecedores", true)[0];
				// Walks up from the supplier grid and selects every tab page that encloses it, so
				// the grid is on a visible tab before its items are read and selected.
				for (Control c = grade; c.Parent != null; c = c.Parent)
					if (c is TabPage)
						((TabControl)c.Parent).SelectedTab = (TabPage)c;
				// The grid texts are captured before the edit and deletion, so the listing
				// assertions see what the screen loaded.
				fornecedores = Textos(grade);
				variantes = Textos(tela.Controls.Find("dgVariantes", true)[0]);
				faixas = Textos(tela.Controls.Find("dgFaixasMaterialProducao", true)[0]);
				Assert.NotEmpty(grade.Items);
				// Edit mode is entered before the row is selected and deleted, in the order a user
				// follows.
				Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				grade.Items[0].Selected = true;
				Responder(() => ((Button)tela.Controls.Find("btnDeleteFornecedores", true)[0]).PerformClick());
				// An empty list means the save raised no box; otherwise the joined messages become
				// the failure text.
				List<string> mensagens = Responder(() => tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			}
			finally
			{
				tela.Dispose();
			}
			// Counted before the cleanup, because the cleanup deletes these same rows.
			long restantes = Convert.ToInt64(pb.ExecuteQuery("select count(*) from fornecimentos f join materiais m on m.autoid = f.materialfornecido where m.codigo = @p0", codigo).Rows[0][0]);
			// Cleanup runs before any assertion and deletes rows before the rows they reference:
			// supplies, variants and ranges go before the element and the material, then the group
			// interest, the group, the company, the unit, the creditor and the person.
			pb.ExecuteNonQuery("delete from fornecimentos where materialfornecido in (select autoid from materiais where codigo = @p0); delete from variantes where materialaplicavel in " +
				"(select autoid from materiais where codigo = @p0); delete from faixasmaterial where elementofaixalote in (select autoid from elementosquimicos where codigo = @p0);" +
				"delete from elementosquimicos where codigo = @p0; delete from materiais where codigo = @p0;" +
				"delete from interessesempresagrupomateriais where grupointeresse in (select autoid from gruposmateriais where estrutura = @p0); delete from gruposmateriais where estrutura = @p0;" +
				"delete from empresas where codigo = @p0; delete from unidades where codigo = @p0; delete from credores where pessoacredor in (select autoid from pessoas where nome = 'Forn ' || @p0); delete from pessoas where nome = 'Forn ' || @p0", codigo);
			// The spaces on both sides make the assertion match only the seeded creditor code as a
			// whole value in the supplier grid's text.
			Assert.Contains(" " + numero % 30000 + " ", fornecedores);
			Assert.Contains("Camada M9", variantes);
			Assert.Contains("Elemento M9", faixas);
			// No supply row may remain, which holds only if the deletion made in the grid was
			// saved.
			Assert.Equal(0L, restantes);
		}
	}
}
