/*
 * Drives supplies and workshop screens end to end against a live database, either through screens
 * opened as their menu rows open them or through the in-process boundary. Each test inserts its
 * own rows, tagged with a random three-digit value so this run's codes stand apart from those left
 * by earlier runs. It then types into the screens with the RegistroTeste helpers, answers the
 * dialogs that appear and checks the saved rows with direct queries. Aplicacao seeds an asset and
 * a control point for the two asset tests. Linha drives one row form of a contract grid and
 * reports what it refused alongside the messages shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Supplies and workshop screens: 090's asset movements (FrmMovimento), FrmContrato's (105) fee, tax, responsible and adjustment row forms,
	/// the control point of an asset registered outside 090's grid (091/092's point field), 009's contract page, 141's order numbers.
	/// Rows SR*/R* are the test's own. Needs the database of db/setup.sh.
	/// </summary>
	public class SuprimentosRevisaoTests
	{
		private const string NS = "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira";
		/// <summary>
		/// Random.Next(100, 999) yields 100 to 998, so the tag always has three digits. As a static
		/// readonly field it is computed once per class load and shared by every test here, which
		/// is why prefixes and suffixes such as SR, R, T, P and M keep the tests' rows apart.
		/// </summary>
		private static readonly string marca = new Random().Next(100, 999).ToString();

		/// <summary>An asset SRE.SRA&lt;marca&gt;&lt;sufixo&gt; and a control point K&lt;marca&gt;&lt;sufixo&gt; in the registers; returns the asset's autoid.</summary>
		private static int Aplicacao(BrabevexPersistenceBroker pb, string sufixo)
		{
			// The company SRE is inserted only when missing, so repeated runs reuse one row. The
			// point and the asset carry the tag and the suffix, and the asset is linked to SRE
			// through empresaaplicacao, which is why it is typed as SRE.SRA followed by tag and
			// suffix.
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'SRE' where not exists (select 1 from empresas where codigo = 'SRE');" +
				"insert into pontoscontrole (codigo, descricao) values (@p0, 'Horímetro SR');" +
				"insert into aplicacoespatrimoniais (codigo, descricao, empresaaplicacao) select @p1, 'Trator SR', autoid from empresas where codigo = 'SRE'",
				"K" + marca + sufixo, "SRA" + marca + sufixo);
			// The autoid is read back by the asset's code; it is the value the later queries
			// filter on.
			return Convert.ToInt32(pb.ExecuteQuery("select autoid from aplicacoespatrimoniais where codigo = @p0", "SRA" + marca + sufixo).Rows[0][0]);
		}

		/// <summary>091/092's point field: its search's New opens FrmPontoControleAplicacao alone, where the asset is typed and the point saved with it.</summary>
		[Fact]
		public void AControlPointIsRegisteredForTheAssetTypedOutsideTheAssetsGrid()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Suffix P keeps this asset and point apart from the movement test's M, since both
				// use the same tag.
				int aplicacao = Aplicacao(pb, "P");
				ClientThread thread = Logado();
				IFrmBrabevex aberta = null;
				// The point form is reached through its search. The handler acts only on
				// SelPontoControleAplicacao, presses its New so FrmPontoControleAplicacao opens
				// with no row chosen, and returns false for any other form; any message collected
				// here fails the test.
				List<string> mensagens = RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmPontoControleAplicacao"),
					ref aberta, "", 0, thread); }, busca =>
				{
					if (!(busca is PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.SelPontoControleAplicacao))
						return false;
					((PelsaZa.SGE.Siderurgia.Carvao.Fronteira.SelCadastroCarvao)busca).dgBrabevexObjs_New_Click(null, EventArgs.Empty);
					return true;
				});
				// PrepareForm fills aberta through its ref argument, and Assert.IsType fails
				// unless it is exactly the point form.
				Form tela = Assert.IsType<PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.FrmPontoControleAplicacao>(aberta);
				try
				{
					// The description recorded on the client thread is appended so a failure shows
					// the error next to the messages.
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
					// The form is shown before typing, as it is on screen when used.
					tela.Show();
					// The asset is typed as company code, a dot and asset code.
					RegistroTeste.Digitar(tela, "Aplicacao=SRE.SRA" + marca + "P");
					RegistroTeste.Digitar(tela, "PontoControle=K" + marca + "P");
					RegistroTeste.Digitar(tela, "ValorReferencia=500");
					// Clearing the recorded exception makes the next assertion report only what
					// the save raised.
					thread.Exception.Clear();
					// The save handler is called directly, and Responder collects any message it
					// raises.
					mensagens = RegistroTeste.Responder(delegate { ((PelsaZa.SGE.Siderurgia.Carvao.Fronteira.FrmCadastroCarvao)tela).btnBrabevexSave_Click(null, EventArgs.Empty); });
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
					// The point row is found by the asset's autoid and the point's code, so the
					// 500 typed in ValorReferencia must come back as the stored reference value.
					Assert.Equal(500m, Convert.ToDecimal(pb.ExecuteQuery("select p.valorreferencia from pontoscontroleaplicacao p join pontoscontrole k on k.autoid = p.pontocontrole" +
						" where p.aplicacao = @p0 and k.codigo = @p1", aplicacao, "K" + marca + "P").Rows[0][0]));
				}
				finally
				{
					// Disposed in finally, so a failed assertion still releases the form.
					tela.Dispose();
				}
			}
		}

		/// <summary>090's Localização: a movement typed in FrmMovimento (its search's New) is saved and becomes its asset's location; a later one replaces it.</summary>
		[Fact]
		public void AnAssetsMovementIsSavedAndTheLatestIsItsLocation()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int aplicacao = Aplicacao(pb, "M");
				// Verificar is given the form, its search, the table movimentos and the
				// Campo=valor pairs to type. The first movement, SRL, is dated 05/05/2026 at
				// 08:30.
				RegistroTeste.Verificar(NS, "FrmMovimento", "SelMovimento", "movimentos", "Codigo=SRL" + marca, "Aplicacao=SRE.SRA" + marca + "M",
					"Descricao=Oficina SR", "Data=05/05/2026", "Hora=08:30");
				// A second movement, SRM, is dated 06/06/2026, which is later than SRL, so the
				// asset's location must now point at SRM.
				RegistroTeste.Verificar(NS, "FrmMovimento", "SelMovimento", "movimentos", "Codigo=SRM" + marca, "Aplicacao=SRE.SRA" + marca + "M",
					"Descricao=Pátio SR", "Data=06/06/2026");
				Assert.Equal("SRM" + marca, Convert.ToString(pb.ExecuteQuery("select m.codigo from aplicacoespatrimoniais a join movimentos m on m.autoid = a.localizacao" +
					" where a.autoid = @p0", aplicacao).Rows[0][0]));
				// SRM is backdated in the database to 2026-05-01, behind SRL's 2026-05-05, without
				// going through the screen.
				pb.ExecuteNonQuery("update movimentos set data = '2026-05-01' where codigo = @p0", "SRM" + marca);
				// SRN, dated 04/04/2026, is the earliest of the three. After it is saved the
				// location is SRL, the latest date (05-05 against 05-01 and 04-04) rather than the
				// movement saved last, so a save recalculates the location by date.
				RegistroTeste.Verificar(NS, "FrmMovimento", "SelMovimento", "movimentos", "Codigo=SRN" + marca, "Aplicacao=SRE.SRA" + marca + "M", "Data=04/04/2026");
				Assert.Equal("SRL" + marca, Convert.ToString(pb.ExecuteQuery("select m.codigo from aplicacoespatrimoniais a join movimentos m on m.autoid = a.localizacao" +
					" where a.autoid = @p0", aplicacao).Rows[0][0]));
			}
		}

		/// <summary>The registers of the fee and adjustment type fields of FrmContrato's row forms.</summary>
		[Theory]
		[InlineData("Taxa", "taxas")]
		[InlineData("TipoAjuste", "tiposajuste")]
		public void TheFeeAndAdjustmentTypeRegistersSaveWhatIsTypedAndTheirSearchListsIt(string entidade, string tabela)
		{
			// Both registers use the same code, T plus the tag, which live in separate tables. The
			// form and search names come from the entity: FrmTaxa and SelTaxa, or FrmTipoAjuste
			// and SelTipoAjuste.
			RegistroTeste.Verificar("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "Frm" + entidade, "Sel" + entidade, tabela, "Codigo=T" + marca, "Descricao=SR " + entidade);
		}

		/// <summary>FrmContrato's fee, tax, responsible and adjustment grids open their row forms; the rows typed there are saved with the contract.</summary>
		[Fact]
		public void AContractsFeeTaxResponsibleAndAdjustmentTypedInTheirRowFormsAreSavedWithIt()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// One batch seeds everything the contract refers to. That is the person SR plus
				// tag as client, a currency, fee, adjustment type, impostosnafonte row with
				// percentualpadrao 0.015, responsible, contract type and establishment type coded
				// R plus tag, and a result center with structure SR plus tag. Last comes the
				// contract of company SRE, with the new currency as adjustment index and the
				// newest client by max(autoid).
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'SRE' where not exists (select 1 from empresas where codigo = 'SRE');" +
					"insert into pessoas (nome) values (@p0); insert into clientes (pessoacliente) select autoid from pessoas where nome = @p0;" +
					"insert into moedas (codigo, nome) values (@p1, @p0); insert into taxas (codigo, descricao) values (@p1, @p0); insert into tiposajuste (codigo, descricao) values (@p1, @p0);" +
					"insert into impostosnafonte (codigo, percentualpadrao) values (@p1, 0.015); insert into responsaveis (codigo, nome) values (@p1, @p0);" +
					"insert into tiposcontrato (codigo, descricao) values (@p1, @p0); insert into tiposestabelecimento (codigo, descricao) values (@p1, @p0);" +
					"insert into centrosresultados (estrutura, descricao) values (@p0, @p0); insert into contratos (filtroempresa, cliente, tipocontrato, tipoestabelecimento," +
					" centroresultadocontrato, indicereajuste, datainicio, datatermino, diapagamentomensal, periodoreajuste, ativo, observacao) select (select autoid from empresas where codigo = 'SRE')," +
					" (select max(autoid) from clientes), (select autoid from tiposcontrato where codigo = @p1), (select autoid from tiposestabelecimento where codigo = @p1)," +
					" (select autoid from centrosresultados where estrutura = @p0), (select autoid from moedas where codigo = @p1), '2026-01-01', '2026-12-31', 10, 12, true, @p0", "SR" + marca, "R" + marca);
				// The contract's observation, SR plus tag, is how it is found again.
				int contrato = Convert.ToInt32(pb.ExecuteQuery("select autoid from contratos where observacao = @p0", "SR" + marca).Rows[0][0]);
				ClientThread thread = Logado();
				// The current company is set to SRE, the company the contract was inserted under.
				thread.Session.CustomValue["EmpresaCorrente"] = "SRE";
				IFrmBrabevex aberta = null;
				// Menu 1239 opens FrmContrato through SelContrato. The handler types the
				// contract's AutoID, presses Recover to list it and Select to open it, and returns
				// false for any other form.
				List<string> mensagens = RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE",
					"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmContrato"), ref aberta, "", 1239, thread); }, form =>
				{
					var sel = form as PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.SelContrato;
					if (sel == null)
						return false;
					RegistroTeste.Digitar(sel, "AutoID=" + contrato);
					((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					sel.dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
					return true;
				});
				var frm = Assert.IsType<PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmContrato>(aberta);
				try
				{
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
					// The contract is put in editing first, and its messages start the list that
					// the row forms and the save extend.
					mensagens = RegistroTeste.Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
					// Each Linha call presses one grid's New, fills the row form of the given type
					// and closes it; what the form lacked or refused is added to the same list.
					mensagens.AddRange(Linha(frm.dgTaxasContrato_New_Click, typeof(PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmTaxaContrato), "Taxa=R" + marca, "Valor=150"));
					// The tax rate is typed as 2, and the check below expects 0.02 stored, so a
					// rate typed as a whole percent is saved as a fraction.
					mensagens.AddRange(Linha(frm.dgImpostos_New_Click, typeof(PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmAliquotaContrato), "Imposto=R" + marca, "Valor=2"));
					mensagens.AddRange(Linha(frm.dgListaResponsavel_New_Click, typeof(PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmResponsavelContrato), "Responsavel=R" + marca));
					// The adjustment names the seeded adjustment type and the seeded currency as
					// IndiceReajuste, both coded R plus tag. The 4 typed as applied percentage is
					// read back as 0.04.
					mensagens.AddRange(Linha(frm.dgAjustes_New_Click, typeof(PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmAjusteContratual), "Data=01/07/2026",
						"TipoAjuste=R" + marca, "IndiceReajuste=R" + marca, "PercReajusteAcumulado=4", "PercentualReajusteAplicado=4", "Observacoes=Reajuste SR"));
					// A single save of the contract is expected to store the rows of all four
					// grids.
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
					Assert.Equal(150m, Convert.ToDecimal(pb.ExecuteQuery("select valor from taxascontrato where contrato = @p0", contrato).Rows[0][0]));
					Assert.Equal(0.02m, Convert.ToDecimal(pb.ExecuteQuery("select valor from aliquotascontrato where contrato = @p0", contrato).Rows[0][0]));
					Assert.Equal("R" + marca, Convert.ToString(pb.ExecuteQuery("select r.codigo from responsaveiscontrato c join responsaveis r on r.autoid = c.responsavel" +
						" where c.contrato = @p0", contrato).Rows[0][0]));
					// The row's two values are formatted invariantly with two decimals, so 0.04
					// and Reajuste SR give "0.04 Reajuste SR".
					Assert.Equal("0.04 Reajuste SR", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.00} {1}", pb.ExecuteQuery(
						"select percentualreajusteaplicado, observacoes from ajustescontratuais where contrato = @p0", contrato).Rows[0].ItemArray));
				}
				finally
				{
					frm.Dispose();
				}
			}
		}

		/// <summary>009 from its menu row: an empty run is refused with its own message; the clauses typed give the contract page.</summary>
		[Fact]
		public void TheContractorsContractIsWrittenFromTheClausesTypedAndAnEmptyOneRefused()
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "ActContratosEmpreiteiros"), ref aberta, "", 0, thread);
			var act = Assert.IsType<PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.ActContratosEmpreiteiros>(aberta);
			try
			{
				act.Show();
				// The contract page is written under rpt in the program's base directory with this
				// fixed name. Deleting it first means that if it exists afterwards, this run wrote
				// it.
				string pagina = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rpt", "ContratoEmpreiteiroadmin.html");
				System.IO.File.Delete(pagina);
				// Finish with no clause typed must raise exactly one message and write no page.
				Assert.Single(RegistroTeste.Responder(delegate { act.btnBrabevexFinish_LinkClicked(null, null); }));
				Assert.False(System.IO.File.Exists(pagina));
				// Only the contracted party is typed; that is enough to get the page, and the
				// typed text must appear in it.
				act.Controls.Find("cpoParteContratada", true)[0].Text = "Construtora SR" + marca;
				// Cleared so the assertion's description shows only what the second Finish
				// recorded.
				thread.Exception.Clear();
				List<string> mensagens = RegistroTeste.Responder(delegate { act.btnBrabevexFinish_LinkClicked(null, null); });
				Assert.True(System.IO.File.Exists(pagina), string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				Assert.Contains("Construtora SR" + marca, System.IO.File.ReadAllText(pagina));
			}
			finally
			{
				act.Dispose();
			}
		}

		/// <summary>141: a new order saved without a number gets its company's next one.</summary>
		[Fact]
		public void ANewMaintenanceOrderGetsItsCompanysNextNumber()
		{
			// This is the form descriptor the boundary is called with, as the screen's components
			// send it.
			string[] frm = { "", "FrmOrdemServicoManutencao", NS, "FrmOrdemServicoManutencao", "", "frm:3379", "OrdemServicoManutencao" };
			// The company code is R plus the tag, and its orders are the only rows the final query
			// reads.
			string entidade = "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.OrdemServicoManutencao", empresa = "R" + marca;
			// A hand-built session set with one SessionInfo row (user admin, culture pt-BR); each
			// BrabevexBoundaryBroker below is made from it.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Two orders exist beforehand: one numbered 41 and one numbered X7, which is not a
				// number.
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into ordensservicomanutencao (numero, filtroempresa) values ('41', @p0), ('X7', @p0)", empresa);
				try
				{
					int idEmpresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo = @p0", empresa).Rows[0][0]);
					// Two orders are saved, each through a fresh boundary, to see the numbering
					// continue from one save to the next.
					for (int i = 0; i < 2; i++)
						using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao))
						{
							// MountObjectTree gives the empty tree of the order entity. Its
							// CustomValue table is removed before the tree is posted back, as in
							// the other tests that post trees.
							DataSet tree = boundary.MountObjectTree(new string[] { "OrdemServicoManutencao", "0", entidade }, frm, null);
							tree.Tables.Remove("CustomValue");
							DataTable ordens = tree.Tables["OrdemServicoManutencao"];
							// BrabevexObj_Ev carries the row's event, and 1 marks the row as new.
							ordens.Columns.Add("BrabevexObj_Ev", typeof(short));
							// Only the company is set; numero is not given, so the number must
							// come from the server.
							ordens.Rows.Add(ordens.NewRow());
							ordens.Rows[0]["FiltroEmpresa"] = idEmpresa;
							ordens.Rows[0]["BrabevexObj_Ev"] = (short)1;
							DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "OrdemServicoManutencao", "0", "OrdemServicoManutencao", "0" }, frm, "", null);
							// An Exception table with rows in the reply means the save failed.
							Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
						}
					// Ordered as text, the numbers read 41 42 43 X7. The two saves got 42 and then
					// 43, each one past the highest numeric order, and X7 did not affect the
					// count.
					Assert.Equal("41 42 43 X7", string.Join(" ", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DataRow>(pb.ExecuteQuery(
						"select numero from ordensservicomanutencao where filtroempresa = @p0 order by numero", empresa).Rows), r => Convert.ToString(r[0]))));
				}
				finally
				{
					// Cleanup runs even when an assertion fails, and the orders go before the
					// company they refer to.
					pb.ExecuteNonQuery("delete from ordensservicomanutencao where filtroempresa = @p0; delete from empresas where codigo = @p0", empresa);
				}
			}
		}

		/// <summary>Runs a grid's New; its row form (of type tela) gets the values typed and is closed.</summary>
		private static List<string> Linha(EventHandler novo, Type tela, params string[] digitados)
		{
			// Collects the fields the row form lacked or refused, kept apart from the messages
			// Responder returns until the end.
			List<string> erros = new List<string>();
			List<string> mensagens = RegistroTeste.Responder(delegate { novo(null, EventArgs.Empty); }, form =>
			{
				// Forms of another type are left to Responder. The type must match exactly; a
				// derived type does not count.
				if (form.GetType() != tela)
					return false;
				foreach (string d in digitados)
				{
					// The pair is split at the first '=' only, so a value may itself contain '='.
					string[] par = d.Split(new char[] { '=' }, 2);
					// Fields are found by the cpo prefix, searching nested containers too.
					Control[] caixas = form.Controls.Find("cpo" + par[0], true);
					if (caixas.Length == 0)
					{
						// A missing field is recorded and the remaining pairs are still typed.
						erros.Add(form.Name + " has no " + par[0]);
						continue;
					}
					caixas[0].Text = par[1];
					CancelEventArgs e = new CancelEventArgs();
					// Control.OnValidating is protected, so it is reached through reflection.
					// Raising it runs the field's Validating handlers as leaving the field would,
					// and a handler that sets Cancel marks the value as refused.
					typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixas[0], new object[] { e });
					if (e.Cancel)
						erros.Add(form.Name + " refuses " + d);
				}
				// Close is looked up by name through reflection because the form's type is known
				// only at run time.
				form.GetType().GetMethod("btnBrabevexClose_Click").Invoke(form, new object[] { null, EventArgs.Empty });
				return true;
			});
			// Refusals are appended after the messages, so one list reports both.
			mensagens.AddRange(erros);
			return mensagens;
		}
	}
}
