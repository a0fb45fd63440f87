/*
 * Tests the workshop asset screen (090) and the service order screen (141) end to end against a
 * live database. The first test checks the lookup registers. The asset test seeds its own OG-coded
 * rows, opens 090 through its search, and fills one row in each of the four grids through that
 * grid's row form. It then saves and reads each child table back by the asset's id. The service
 * order test does the same for one labour row. Linha and Digitar drive the row forms by reflection
 * and collect refusals and exceptions instead of failing at once, so that one assert can report
 * them all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// FrmAplicacaoPatrimonial's (090) four grids open their row forms (in no part before): a row typed in each is saved with the asset.
	/// Rows OG* are the test's own. Needs the database of db/setup.sh.
	/// </summary>
	public class OficinaGradesTests
	{
		/// <summary>
		/// Deletes the children of asset OGA1 before the asset itself and then the lookups it
		/// refers to, so no foreign key is left pointing at a deleted row. It runs both before and
		/// after the asset test.
		/// </summary>
		private const string LIMPAR = "delete from propriedadesaplicacao where aplicacao in (select autoid from aplicacoespatrimoniais where codigo = 'OGA1');" +
			"delete from pontoscontroleaplicacao where aplicacao in (select autoid from aplicacoespatrimoniais where codigo = 'OGA1');" +
			"delete from acervostecnicos where aplicacaopatrimonial in (select autoid from aplicacoespatrimoniais where codigo = 'OGA1');" +
			"delete from distribuidoresaplicacaopatrimonial where aplicacao in (select autoid from aplicacoespatrimoniais where codigo = 'OGA1');" +
			"delete from aplicacoespatrimoniais where codigo = 'OGA1'; delete from propriedadesmodelo where codigo = 'OGP'; delete from pontoscontrole where codigo = 'OGK';" +
			"delete from localizacoesqualidade where codigo = 'OGL'; delete from pessoas where nome = 'OG Distribuidora'; delete from tiposaplicacao where codigo = 'OGT';" +
			"delete from categoriasctrlmanutencao where codigo = 'OGC'; delete from centrosresultados where estrutura = 'OG9'; delete from empresas where codigo = 'OGEMP'";

		/// <summary>
		/// A three-digit suffix (Next's upper bound is exclusive, so 100 to 998), drawn once per
		/// class load and shared by every test here.
		/// </summary>
		private static readonly string marca = new Random().Next(100, 999).ToString();

		/// <summary>The registers of the row forms' lookups and of 091/092's nozzle field: each saves what is typed and its search lists it.</summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "PropriedadeModelo", "propriedadesmodelo", "Codigo=P", "Descricao=Potência OG")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "LocalizacaoQualidade", "localizacoesqualidade", "Codigo=L", "Descricao=Arquivo OG")]
		[InlineData("PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Fronteira", "BombaCombustivel", "bombascombustivel", "Codigo=B", "Descricao=Bomba OG", "EmpresaBomba=OGB",
			"EnderecoControlador=10.0.0.7", "PortaControlador=4001")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "Bico", "bicos", "Codigo=B", "Descricao=Bico OG", "Bomba=OGB.OGB1")]
		public void EachRegisterSavesWhatIsTypedAndItsSearchListsIt(string ns, string entidade, string tabela, params string[] digitados)
		{
			// Seeds company OGB and its pump OGB1 only when they are missing, so the Bico case's
			// "Bomba=OGB.OGB1" has a pump to find. Rerunning this for each theory case adds
			// nothing.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'OGB' where not exists (select 1 from empresas where codigo = 'OGB');" +
					"insert into bombascombustivel (empresabomba, codigo, descricao) select autoid, 'OGB1', 'Bomba OG' from empresas where codigo = 'OGB'" +
					" and not exists (select 1 from bombascombustivel where codigo = 'OGB1')");
			// Gives each run its own code: with marca 512, "Codigo=P" becomes "Codigo=P512".
			digitados[0] += marca;
			RegistroTeste.Verificar(ns, "Frm" + entidade, "Sel" + entidade, tabela, digitados);
		}

		[Fact]
		public void ARowTypedInEachGridsRowFormIsSavedWithTheAsset()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Clears any rows an earlier failed run left behind, because the plain inserts
				// that follow would otherwise duplicate the OG codes.
				pb.ExecuteNonQuery(LIMPAR);
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('OGEMP'); insert into tiposaplicacao (codigo, descricao) values ('OGT', 'Veículo');" +
					"insert into categoriasctrlmanutencao (codigo, descricao) values ('OGC', 'Leve'); insert into centrosresultados (estrutura, descricao) values ('OG9', 'Oficina');" +
					"insert into propriedadesmodelo (codigo, descricao) values ('OGP', 'Potência'); insert into pontoscontrole (codigo, descricao) values ('OGK', 'Horímetro');" +
					"insert into localizacoesqualidade (codigo, descricao) values ('OGL', 'Arquivo 1'); insert into pessoas (nome, razaosocial, tipo) values ('OG Distribuidora', 'OG Ltda', 'J');" +
					"insert into aplicacoespatrimoniais (codigo, descricao, empresaaplicacao, tipoaplicacao, categoria, centroresultado) select 'OGA1', 'Caminhão OG'," +
					" (select autoid from empresas where codigo = 'OGEMP'), (select autoid from tiposaplicacao where codigo = 'OGT'), (select autoid from categoriasctrlmanutencao where codigo = 'OGC')," +
					" (select autoid from centrosresultados where estrutura = 'OG9')");
				// The asset's id, which every check below uses to filter the child tables.
				int aplicacao = Convert.ToInt32(pb.ExecuteQuery("select autoid from aplicacoespatrimoniais where codigo = 'OGA1'").Rows[0][0]);
				// Kept as a string because it is typed into the distributor's person field and is
				// also concatenated into the contato query.
				string pessoa = Convert.ToString(pb.ExecuteQuery("select autoid from pessoas where nome = 'OG Distribuidora'").Rows[0][0]);
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				IFrmBrabevex aberta = null;
				List<string> erros = new List<string>();
				// Opens 090 from menu 1339. The callback handles only the SelAplicacaoPatrimonial
				// search it raises: it types OGA1, recovers, and selects the found row, which
				// loads that asset into aberta. Other forms get false.
				List<string> mensagens = RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
					"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmAplicacaoPatrimonial"), ref aberta, "", 1339, thread); }, form =>
				{
					SelAplicacaoPatrimonial sel = form as SelAplicacaoPatrimonial;
					if (sel == null)
						return false;
					Digitar(sel, "Codigo=OGA1", erros);
					((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					sel.dgBrabevexObjs_Select_Click(null, EventArgs.Empty);
					return true;
				});
				// Fails here if the search did not hand back the asset's form.
				FrmAplicacaoPatrimonial frm = Assert.IsType<FrmAplicacaoPatrimonial>(aberta);
				try
				{
					// Opening the asset must not have raised any message.
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
					// Edit mode has to come first, or the description box and the grids' New would
					// not take input; mensagens now restarts with Edit's messages.
					mensagens = RegistroTeste.Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
					string descricao = "Caminhão OG " + new string('d', 300); // the description box takes any length (BrabevexText, no size)
					Digitar(frm, "Descricao=" + descricao, erros);
					// Each lookup field is typed by its code (OGP, OGK, OGL), while the
					// distributor field is typed by the person's id.
					mensagens.AddRange(Linha(frm.dgPropriedades_New_Click, typeof(FrmPropriedadeAplicacao), erros, "Propriedade=OGP", "ValorReferencia=420 cv", "Observacao=Motor OG"));
					mensagens.AddRange(Linha(frm.dgPontosControleAplicacao_New_Click, typeof(FrmPontoControleAplicacao), erros, "PontoControle=OGK", "ValorReferencia=250", "Tolerancia=10"));
					mensagens.AddRange(Linha(frm.dgAcervoTecnico_New_Click, typeof(FrmAcervoTecnico), erros, "Descricao=Manual OG", "Localizacao=OGL"));
					mensagens.AddRange(Linha(frm.dgDistribuidor_New_Click, typeof(FrmDistribuidorAplicacaoPatrimonial), erros, "PessoaDistribuidor=" + pessoa, "Contato=Ana", "Telefone=5550101"));
					// Saving the asset is what writes the four grid rows with it.
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
					// The failure text joins the messages, the typing errors and the client
					// thread's last exception, so one run shows every cause.
					Assert.True(mensagens.Count == 0 && erros.Count == 0, string.Join(" | ", mensagens) + " " + string.Join(" | ", erros) + " " + thread.Exception.FullDescription);
					// Each check joins the child row to its lookup by code and filters by the
					// asset's id, which proves the row was saved under this asset.
					Assert.Equal("420 cv", Convert.ToString(pb.ExecuteQuery("select p.valorreferencia from propriedadesaplicacao p join propriedadesmodelo m on m.autoid = p.propriedade" +
						" where m.codigo = 'OGP' and p.aplicacao = @p0", aplicacao).Rows[0][0]));
					// The control point's reference value is compared as a decimal (250m), so the
					// stored scale does not matter.
					Assert.Equal(250m, Convert.ToDecimal(pb.ExecuteQuery("select p.valorreferencia from pontoscontroleaplicacao p join pontoscontrole k on k.autoid = p.pontocontrole" +
						" where k.codigo = 'OGK' and p.aplicacao = @p0", aplicacao).Rows[0][0]));
					Assert.Equal("OGL", Convert.ToString(pb.ExecuteQuery("select l.codigo from acervostecnicos a join localizacoesqualidade l on l.autoid = a.localizacao" +
						" where a.descricao = 'Manual OG' and a.aplicacaopatrimonial = @p0", aplicacao).Rows[0][0]));
					Assert.Equal("Ana", Convert.ToString(pb.ExecuteQuery("select contato from distribuidoresaplicacaopatrimonial where pessoadistribuidor = " + pessoa + " and aplicacao = @p0",
						aplicacao).Rows[0][0]));
					// Checks that the 300 extra characters were saved whole.
					Assert.Equal(descricao, Convert.ToString(pb.ExecuteQuery("select descricao from aplicacoespatrimoniais where autoid = @p0", aplicacao).Rows[0][0]));
				}
				finally
				{
					// Runs even when an assert fails. The rows are then left for LIMPAR at the
					// start of the next run, because the cleanup at the end is not reached.
					frm.Dispose();
				}
				// 091/092's control point field searches the asset's points in SelPontoControleAplicacao
				IFrmBrabevex busca = null;
				// Opens the search on its own (menu 0) to check the point just saved is listed for
				// this asset.
				Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira",
					"SelPontoControleAplicacao"), ref busca, "", 0, thread);
				Form lista = Assert.IsAssignableFrom<Form>(busca);
				try
				{
					lista.Show();
					// The asset is typed as company code, a dot, then asset code.
					RegistroTeste.Digitar(lista, "Aplicacao=OGEMP.OGA1");
					((Button)lista.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
					// Exactly one row is expected, because the asset has only its OGK point.
					ListViewItem achado = Assert.Single(System.Linq.Enumerable.Cast<ListViewItem>(((ListView)typeof(PelsaZa.SGE.Siderurgia.Carvao.Fronteira.SelCadastroCarvao).GetField("dgBrabevexObjs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lista)).Items));
					// The asset, the point's code and its reference value have to appear next to
					// each other in that order in the row's cells.
					Assert.Contains("OGEMP.OGA1 OGK 250", string.Join(" ", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<ListViewItem.ListViewSubItem>(achado.SubItems), c => c.Text)));
				}
				finally
				{
					lista.Dispose();
					pb.ExecuteNonQuery(LIMPAR);
				}
			}
		}

		/// <summary>141 from its menu row (454): a labour row typed in the Mão-de-Obra grid's row form, its hours a time (HH:mm), is saved with the order.</summary>
		[Fact]
		public void ALabourRowTypedInTheServiceOrderIsSavedWithItsHours()
		{
			// One code for every row of this test: with marca 512, c is "75124" and the company is
			// "OG75124".
			string c = "7" + marca + "4";
			// The labour rows go first, then the order, then the rows the order points to. @p0 is
			// c throughout.
			string limpar = "delete from maosobrautilizadas where ordemservico in (select autoid from ordensservicomanutencao where numero = @p0);" +
				"delete from ordensservicomanutencao where numero = @p0; delete from aplicacoespatrimoniais where codigo = @p0; delete from setores where codigo = @p0;" +
				"delete from prioridadesmanutencao where codigo = @p0; delete from funcionarios where codigo = @p0; delete from empresas where codigo = 'OG' || @p0";
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The order points to a status looked up by situacao 'A'. Its filtroempresa is the
				// same "OG"+c that the session's current company is set to below.
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('OG' || @p0); insert into funcionarios (codigo, nome) values (@p0, 'Mecânico OG');" +
					"insert into prioridadesmanutencao (codigo, descricao) values (@p0, 'Alta'); insert into setores (codigo, estrutura) values (@p0, '9.' || @p0);" +
					"insert into aplicacoespatrimoniais (codigo, descricao) values (@p0, 'Caminhão OG'); insert into ordensservicomanutencao (numero, dataprogramada, filtroempresa," +
					" aplicacao, prioridade, setorsolicitante, situacaoos) select @p0, current_date, 'OG' || @p0, (select autoid from aplicacoespatrimoniais where codigo = @p0)," +
					" (select autoid from prioridadesmanutencao where codigo = @p0), (select autoid from setores where codigo = @p0), (select autoid from situacoesosmanutencao where situacao = 'A')", c);
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				thread.Session.CustomValue["EmpresaCorrente"] = "OG" + c;
				// Opens 141 from menu 454 and finds the seeded order by its number.
				FrmOrdemServicoManutencao frm = Assert.IsType<FrmOrdemServicoManutencao>(AbrirNaBusca(thread, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmOrdemServicoManutencao", 454, "Numero=" + c));
				try
				{
					List<string> erros = new List<string>();
					List<string> mensagens = RegistroTeste.Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); });
					// The hours are typed as a time, "02:30", and not as a number of hours.
					mensagens.AddRange(Linha(frm.dgGridMaoObra_New_Click, typeof(FrmMaoObraUtilizada), erros, "FuncionarioMaoObra=" + c, "HorasTrabalhadas=02:30"));
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
					Assert.True(mensagens.Count == 0 && erros.Count == 0, string.Join(" | ", mensagens) + " " + string.Join(" | ", erros));
					// The stored value must read back as the same "02:30" text.
					Assert.Equal("02:30", Convert.ToString(pb.ExecuteQuery("select m.horastrabalhadas from maosobrautilizadas m join ordensservicomanutencao o on o.autoid = m.ordemservico" +
						" where o.numero = @p0", c).Rows[0][0]));
				}
				finally
				{
					frm.Dispose();
					// Deletes the seeded rows even when an assert failed.
					pb.ExecuteNonQuery(limpar, c);
				}
			}
		}

		/// <summary>Runs a grid's New; its row form (of type tela) gets the values typed and is closed; typing errors go to erros.</summary>
		private static List<string> Linha(EventHandler novo, Type tela, List<string> erros, params string[] digitados)
		{
			// Only a form of exactly type tela is answered; a subclass or any other form gets
			// false and is left alone.
			return RegistroTeste.Responder(delegate { novo(null, EventArgs.Empty); }, form =>
			{
				if (form.GetType() != tela)
					return false;
				foreach (string d in digitados)
					Digitar(form, d, erros);
				// btnBrabevexClose_Click is called by reflection, so the handler has to be public
				// on the row form's type.
				form.GetType().GetMethod("btnBrabevexClose_Click").Invoke(form, new object[] { null, EventArgs.Empty });
				return true;
			});
		}

		/// <summary>Types "Campo=valor" in the box cpoCampo and leaves it; records a refusal instead of asserting (a timer tick runs it).</summary>
		private static void Digitar(Form tela, string digitado, List<string> erros)
		{
			try
			{
				// Splits on the first '=' only, so a value may itself hold one: "Bomba=OGB.OGB1"
				// gives "Bomba" and "OGB.OGB1".
				string[] par = digitado.Split(new char[] { '=' }, 2);
				// Searches nested containers as well and takes the first match. A missing box
				// throws, and the catch below records it.
				Control caixa = tela.Controls.Find("cpo" + par[0], true)[0];
				caixa.Text = par[1];
				CancelEventArgs e = new CancelEventArgs();
				// Calls the protected OnValidating so the box's Validating handlers run as when
				// focus leaves it. A handler refuses the value by setting Cancel.
				typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { e });
				if (e.Cancel)
					erros.Add(tela.Name + " refuses " + digitado);
			}
			catch (Exception ex)
			{
				// Exceptions are recorded rather than rethrown, so the test's single assert lists
				// every failed field.
				erros.Add(tela.Name + " " + digitado + ": " + ex.Message);
			}
		}
	}
}
