/*
 * Tests drive the maintenance, contract, patrimony and vehicle forms through the client menu and
 * compare what they show or save with rows read back from the database. The theory hands each
 * register's form and search names to RegistroTeste.Verificar, while the facts seed rows with the
 * broker's SQL, open a form by menu row, answer the dialogs and searches that pop up with
 * RegistroTeste.Responder or ResponderBusca, type values with Digitar and then query the tables.
 * Codes are suffixed with the class-wide marca so rows from one run don't collide with another's,
 * and most facts delete what they inserted in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The registers that FrmAplicacaoPatrimonial's (090), FrmOrdemServicoManutencao's (141), FrmContrato's (105), FrmCheckInVeiculoConcessionaria's (098) and ActGerarDocumentosReceberContratos' (016) lookup fields open and no part held: each one's search "new" opens it, it refuses
	/// its empty first field, saves what is typed and its search lists it. Needs the database of db/setup.sh.
	/// </summary>
	public class OficinaCadastrosTests
	{
		/// <summary>
		/// Drawn once per class load and shared by every test here: a three-digit string from 100
		/// to 998, for example "417", giving codes such as "T417", "RA417" or "PAT-OC417".
		/// </summary>
		private static readonly string marca = new Random().Next(100, 999).ToString();

		/// <summary>
		/// Each row gives the form's namespace, the entity name that builds both form and search
		/// names, the table the register saves to, and then "Field=value" pairs to type; only the
		/// first pair is made unique.
		/// </summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "TipoAplicacao", "tiposaplicacao", "Codigo=T", "Descricao=Tipo OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "CategoriaCtrlManutencao", "categoriasctrlmanutencao", "Codigo=C", "Descricao=Categoria OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "Modelo", "modelos", "Codigo=M", "Descricao=Modelo OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "TipoManutencao", "tiposmanutencao", "Codigo=TM", "Descricao=Tipo OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "PrioridadeManutencao", "prioridadesmanutencao", "Codigo=PM", "Descricao=Prioridade OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "NaturezaAvaria", "naturezasavaria", "Codigo=NA", "Descricao=Natureza OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "CausaAvaria", "causasavaria", "Codigo=CA", "Descricao=Causa OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "MotivoCancelamento", "motivoscancelamento", "Codigo=MC", "Descricao=Motivo OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "MotivoAtraso", "motivosatraso", "Codigo=MA", "Descricao=Atraso OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "PlanoManutencao", "planosmanutencao", "Codigo=PL", "Descricao=Plano OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "ProgramacaoManutencao", "programacoesmanutencao", "Codigo=PR", "Descricao=Programação OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "PontoControle", "pontoscontrole", "Codigo=K", "Descricao=Horímetro OC")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "ItemPlanoManutencao", "itensplanomanutencao", "Codigo=I", "Descricao=Troca de óleo OC")]
		[InlineData("PelsaZa.SGE.Controladoria.Contabilidade.Fronteira", "HistoricoPadronizado", "historicospadronizados", "Codigo=H", "Padrao=Venda # OC")]
		[InlineData("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "TipoContrato", "tiposcontrato", "Codigo=TC", "Descricao=Contrato OC")]
		[InlineData("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "TipoEstabelecimento", "tiposestabelecimento", "Codigo=TE", "Descricao=Loja OC")]
		[InlineData("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "Fabricante", "fabricantes", "Nome=Fabricante OC")]
		[InlineData("PelsaZa.SGE.Controladoria.Patrimonio.Fronteira", "BemPatrimonial", "benspatrimoniais", "CodigoBem=PAT-", "Descricao=Bem OC", "DataCompra=10/03/2026")]
		[InlineData("PelsaZa.SGE.AutoEstoque.Fronteira", "VeiculoConcessionaria", "veiculosconcessionaria", "Chassi=9BWZZZ377VT00", "Descricao=Gol OC", "DiasCarencia=3")]
		public void EachMaintenanceRegisterSavesWhatIsTypedAndItsSearchListsIt(string ns, string entidade, string tabela, params string[] digitados)
		{
			// Appends marca to the first pair's value only, e.g. "Codigo=T" becomes "Codigo=T417"
			// and "Chassi=9BWZZZ377VT00" becomes "Chassi=9BWZZZ377VT00417"; the other pairs are
			// typed exactly as given.
			digitados[0] += marca;
			// For "TipoAplicacao" this checks FrmTipoAplicacao against SelTipoAplicacao and the
			// table tiposaplicacao.
			RegistroTeste.Verificar(ns, "Frm" + entidade, "Sel" + entidade, tabela, digitados);
		}

		/// <summary>
		/// 219 from its menu row (484): each lookup field's button opens its search, a code typed in each is taken, and Visualizar lists
		/// the order all the values filter.
		/// </summary>
		[Fact]
		public void RelatorioApuracaoCustosOpensEachSearchAndFiltersByEachCodeTyped()
		{
			// Dates below are typed day first ("31/05/2043"), so the thread culture is set to
			// pt-BR before the form parses them; the setting stays on this thread afterwards.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "/bin/true");
			// One code, e.g. "RA417", is used as the key of every seeded row and as the order
			// number the report must list.
			string c = "RA" + marca;
			// Creditors take a numeric code: marca "417" gives 30417.
			int credor = 30000 + int.Parse(marca);
			// Deletes run children first: consumption and labour rows reference the order, the
			// order references the asset and maintenance type, and the asset references the
			// application type. @p0 is the code c and @p1 the creditor code.
			string limpar = "delete from consumosordemservicomanutencao where ordemservico in (select autoid from ordensservicomanutencao where numero = @p0);" +
				"delete from maosobrautilizadas where ordemservico in (select autoid from ordensservicomanutencao where numero = @p0); delete from ordensservicomanutencao where numero = @p0;" +
				"delete from aplicacoespatrimoniais where codigo = @p0; delete from tiposaplicacao where codigo = @p0; delete from tiposmanutencao where codigo = @p0;" +
				"delete from materiais where codigo = @p0; delete from funcionarios where codigo = @p0; delete from credores where codigo = @p1";
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(
				Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				// Clearing before seeding removes rows left under the same code by an earlier run
				// that stopped before its cleanup.
				pb.ExecuteNonQuery(limpar, c, credor);
				// Inserts go in dependency order because each later insert looks up earlier rows'
				// autoid by code. The order falls on 2043-05-10, inside the 01/05–31/05/2043 range
				// typed later, and gets one hour of labour worth 50 plus 2 units of the material.
				pb.ExecuteNonQuery("insert into tiposaplicacao (codigo, descricao) values (@p0, 'Veículo RA'); insert into tiposmanutencao (codigo, descricao) values (@p0, 'Preventiva RA');" +
					"insert into aplicacoespatrimoniais (codigo, descricao, tipoaplicacao) select @p0, 'Caminhão RA', autoid from tiposaplicacao where codigo = @p0;" +
					"insert into materiais (codigo, descricao) values (@p0, 'Filtro RA'); insert into funcionarios (codigo, nome) values (@p0, 'Mecânico RA'); insert into credores (codigo) values (@p1);" +
					"insert into ordensservicomanutencao (numero, dataprevista, situacaoos, aplicacao, tipomanutencaoos, credoros) select @p0, '2043-05-10'," +
					" (select autoid from situacoesosmanutencao where situacao = 'E'), (select autoid from aplicacoespatrimoniais where codigo = @p0)," +
					" (select autoid from tiposmanutencao where codigo = @p0), (select autoid from credores where codigo = @p1);" +
					"insert into maosobrautilizadas (ordemservico, funcionariomaoobra, horastrabalhadas, valortotal) select o.autoid, f.autoid, '01:00', 50 from ordensservicomanutencao o, funcionarios f" +
					" where o.numero = @p0 and f.codigo = @p0; insert into consumosordemservicomanutencao (ordemservico, material, quantidade) select o.autoid, m.autoid, 2" +
					" from ordensservicomanutencao o, materiais m where o.numero = @p0 and m.codigo = @p0", c, credor);
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				// Opens the report the way menu row 484 does; PrepareForm fills aberta through the
				// ref argument.
				Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", "PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio",
					"RptRelatorioApuracaoCustos"), ref aberta, "", 484, thread);
				var tela = Assert.IsType<PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio.RptRelatorioApuracaoCustos>(aberta);
				// pagina starts empty so the final Contains fails when no new export file is
				// found.
				string pasta = pb.Thread.Session.Application.FullOnlineRptExpPath, pagina = "";
				List<string> buscas = new List<string>(), mensagens = new List<string>();
				try
				{
					// The form is shown first because Button.PerformClick only raises Click on a
					// button that can be selected, which needs a visible form.
					tela.Show();
					// Every field name is prefixed with "btn" to find its lookup button, e.g.
					// "btnOs"; the array's order is the order the assertion below expects the
					// searches in.
					foreach (string campo in new string[] { "Os", "TipoAplicacao", "AplicacaoPatrimonial", "Material", "Credor", "Funcionario", "TipoManutencao" })
						mensagens.AddRange(RegistroTeste.Responder(delegate { ((Button)tela.Controls.Find("btn" + campo, true)[0]).PerformClick(); }, busca =>
						{
							// Returning false leaves any other window to Responder's default
							// handling.
							if (!(busca is Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch))
								return false;
							// Records which search class the button opened.
							buscas.Add(busca.GetType().FullName);
							// Closes the search through its own close handler, found by
							// reflection, with a null sender and empty args.
							busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
							return true;
						}));
					// The failure text joins the collected messages with the thread's exception
					// description.
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
					// The comparison is order-sensitive: button i must have opened search i,
					// including SelCredor and SelFuncionario from the general namespace.
					Assert.Equal(new string[] { "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.SelOrdemServicoManutencao", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.SelTipoAplicacao",
						"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.SelAplicacaoPatrimonial", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira.SelMaterial",
						"PelsaZa.SGE.Fronteira.SelCredor", "PelsaZa.SGE.Fronteira.SelFuncionario", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira.SelTipoManutencao" }, buscas);
					// Every filter is set at once, so the report must still list the order when
					// all nine values apply; Credor takes the numeric code, e.g. 30417.
					foreach (string digitado in new string[] { "DataInicial=01/05/2043", "DataFinal=31/05/2043", "Os=" + c, "TipoAplicacao=" + c, "AplicacaoPatrimonial=" + c,
						"Material=" + c, "Credor=" + credor, "Funcionario=" + c, "TipoManutencao=" + c })
						Digitar(tela, digitado);
					// Moving one second back keeps an export written within the same second as
					// this line from being missed because of file-time resolution.
					DateTime antes = DateTime.Now.AddSeconds(-1);
					mensagens = RegistroTeste.Responder(delegate { tela.FormCompon.Visualize_Click(null, null); });
					// If several exports are new enough, the one enumerated last is the one
					// checked.
					foreach (string f in System.IO.Directory.GetFiles(pasta, "RptRelatorioApuracaoCustos_*.html"))
						if (System.IO.File.GetLastWriteTime(f) >= antes)
							pagina = System.IO.File.ReadAllText(f);
					// The page must contain the order number c, so the seeded order passed every
					// filter.
					Assert.True(pagina.Contains(c), string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
				}
				finally
				{
					// Cleanup runs even when an assertion fails, disposing the form before the
					// seeded rows are deleted.
					tela.Dispose();
					pb.ExecuteNonQuery(limpar, c, credor);
				}
			}
		}

		/// <summary>090 from its menu row (1339): a new asset's Número de Patrimônio takes an asset of the patrimony register (typed by its number) and shows its description.</summary>
		[Fact]
		public void AnAssetsPatrimonyNumberTakesABemPatrimonial()
		{
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(
				Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				// RETURNING gives the new row's autoid, and it is the autoid that is typed into
				// the field below, not codigobem.
				int bem = Convert.ToInt32(pb.ExecuteQuery("insert into benspatrimoniais (codigobem, descricao) values (@p0, 'Trator OC') returning autoid", "PAT-OC" + marca).Rows[0][0]);
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				// Opening the form shows its search first; the handler presses the search's New so
				// a blank record form opens in its place.
				RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
					"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmAplicacaoPatrimonial"), ref aberta, "", 1339, thread); }, busca =>
				{
					if (!(busca is Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch))
						return false;
					busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
					return true;
				});
				// Only Form is required here; the exact form class isn't checked.
				Form tela = Assert.IsAssignableFrom<Form>(aberta);
				try
				{
					tela.Show();
					// The autoid goes into NumeroPatrimonio, whose validation is expected to fill
					// the label next to it.
					RegistroTeste.Digitar(tela, "NumeroPatrimonio=" + bem);
					Assert.Equal("Trator OC", tela.Controls.Find("lblNumeroPatrimonioPF", true)[0].Text);
				}
				finally
				{
					tela.Dispose();
					// Deleted by autoid, so only this test's row is removed.
					pb.ExecuteNonQuery("delete from benspatrimoniais where autoid = @p0", bem);
				}
			}
		}

		/// <summary>A parking space is saved with its company (part of its key).</summary>
		[Fact]
		public void AParkingSpaceIsSavedForTheCurrentCompany()
		{
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(
				Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				// Company OC7 is created only when missing and is never deleted here, so the
				// contract tests below reuse it.
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'OC7' where not exists (select 1 from empresas where codigo = 'OC7')");
				// EmpresaVaga is typed by company code; Verificar then saves the space and checks
				// its search.
				RegistroTeste.Verificar("PelsaZa.SGE.AutoEstoque.Fronteira", "FrmVagaEstacionamento", "SelVagaEstacionamento", "vagasestacionamento",
					"Codigo=V" + marca, "Descricao=Vaga OC", "EmpresaVaga=OC7");
				// The join proves the saved empresavaga points at OC7, not at some other company
				// row.
				Assert.Equal("OC7", Convert.ToString(pb.ExecuteQuery("select e.codigo from vagasestacionamento v join empresas e on e.autoid = v.empresavaga where v.codigo = @p0",
					"V" + marca).Rows[0][0]));
			}
		}

		/// <summary>FrmContrato's rescission and equipment grids open their row forms (in no part); the rows typed there are saved with the contract.</summary>
		[Fact]
		public void AContractsRescissionTermAndEquipmentTypedInTheirRowFormsAreSavedWithIt()
		{
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(
				Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				// Seeds a whole contract for company OC7, with every reference named by the same
				// code "OC417". The client is taken as max(autoid) from clientes, i.e. the most
				// recent client, and indicereajuste receives a currency's autoid. The observacao
				// column holds the code so the contract can be found again.
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'OC7' where not exists (select 1 from empresas where codigo = 'OC7');" +
					"insert into pessoas (nome) values (@p0); insert into clientes (pessoacliente) select autoid from pessoas where nome = @p0;" +
					"insert into tiposcontrato (codigo, descricao) values (@p0, @p0); insert into tiposestabelecimento (codigo, descricao) values (@p0, @p0); insert into centrosresultados (estrutura, descricao) values (@p0, @p0);" +
					"insert into moedas (codigo, nome) values (@p0, @p0); insert into contratos (filtroempresa, cliente, tipocontrato, tipoestabelecimento, centroresultadocontrato, indicereajuste, datainicio," +
					" datatermino, diapagamentomensal, periodoreajuste, ativo, observacao) select (select autoid from empresas where codigo = 'OC7'), (select max(autoid) from clientes), (select autoid from tiposcontrato where codigo = @p0), (select autoid from tiposestabelecimento where codigo = @p0)," +
					" (select autoid from centrosresultados where estrutura = @p0), (select autoid from moedas where codigo = @p0), '2026-01-01', '2026-12-31', 10, 12, true, @p0", "OC" + marca);
				int contrato = Convert.ToInt32(pb.ExecuteQuery("select autoid from contratos where observacao = @p0", "OC" + marca).Rows[0][0]);
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				// The session's current company is set to the contract's company before the form
				// opens.
				thread.Session.CustomValue["EmpresaCorrente"] = "OC7";
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				// The form opens on its search; the handler types the contract's AutoID, recovers
				// and selects it, which loads that contract into FrmContrato.
				List<string> mensagens = RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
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
					// The contract is put into edit mode before its grids take new rows.
					mensagens = RegistroTeste.Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); }); 
					// New on the rescission grid opens FrmTermoRecisao; the handler fills date and
					// text, then closes it to return the row to the contract.
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.dgRecisao_New_Click(null, EventArgs.Empty); }, form =>
					{
						var termo = form as PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmTermoRecisao;
						if (termo == null)
							return false;
						RegistroTeste.Digitar(termo, "Data=10/05/2026"); 
						RegistroTeste.Digitar(termo, "Termo=Termo OC");
						termo.btnBrabevexClose_Click(null, EventArgs.Empty); 
						return true;
					}));
					// The equipment grid is filled the same way through FrmLocalizacaoEquipamento.
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.dgListaEquipamentos_New_Click(null, EventArgs.Empty); }, form =>
					{
						var equipamento = form as PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmLocalizacaoEquipamento;
						if (equipamento == null)
							return false;
						RegistroTeste.Digitar(equipamento, "Codigo=EQ" + marca);
						RegistroTeste.Digitar(equipamento, "Descricao=Bomba OC");
						equipamento.btnBrabevexClose_Click(null, EventArgs.Empty);
						return true;
					}));
					// Rows typed in the row forms only reach their tables through this save of the
					// contract.
					mensagens.AddRange(RegistroTeste.Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens) + " " + thread.Exception.FullDescription);
					// Both rows are read back by the contract's autoid; Rows[0] throws when
					// nothing was saved.
					Assert.Equal("Termo OC", Convert.ToString(pb.ExecuteQuery("select termo from termosrecisao where contrato = @p0", contrato).Rows[0][0]));
					Assert.Equal("Bomba OC", Convert.ToString(pb.ExecuteQuery("select descricao from localizacoesequipamentos where contrato = @p0", contrato).Rows[0][0]));
				}
				finally
				{
					frm.Dispose();
				}
			}
		}

		/// <summary>Contrato (menu 1239): its search typed by the contract's type (Tipo, the column TipoContrato) opens that type's contract; Recuperar
		/// ended in [BrabevexSv,46] Contrato.Tipo.</summary>
		[Fact]
		public void TheContractSearchTypedByTypeOpensThatTypesContract()
		{
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(
				Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				// Two types, TA… and TB…, and one contract for each: the cross join with the
				// company limited to OC7 yields exactly two rows, and each contract's observacao
				// holds its type's code.
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'OC7' where not exists (select 1 from empresas where codigo = 'OC7');" +
					"insert into tiposcontrato (codigo, descricao) values (@p0, @p0), (@p1, @p1); insert into contratos (filtroempresa, tipocontrato, ativo, observacao)" +
					" select e.autoid, t.autoid, true, t.codigo from empresas e, tiposcontrato t where e.codigo = 'OC7' and t.codigo in (@p0, @p1)", "TA" + marca, "TB" + marca);
				// The autoid is kept as text to compare with the cpoAutoID field.
				string contrato = Convert.ToString(pb.ExecuteQuery("select autoid from contratos where observacao = @p0", "TB" + marca).Rows[0][0]);
				Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
				thread.Session.CustomValue["EmpresaCorrente"] = "OC7";
				Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
				List<string> mensagens = new List<string>();
				// ResponderBusca hands the search to the lambda, which types the type code and
				// recovers; messages from the recover go into the same mensagens list through the
				// closure.
				mensagens.AddRange(RegistroTeste.ResponderBusca(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
					"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmContrato"), ref aberta, "", 1239, thread); }, sel =>
				{
					RegistroTeste.Digitar(sel, "Tipo=TB" + marca);
					mensagens.AddRange(RegistroTeste.Responder(delegate { ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(); }));
				}));
				Form frm = (Form)aberta;
				try
				{
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
					// The form must show TB's contract, not TA's.
					Assert.Equal(contrato, frm.Controls.Find("cpoAutoID", true)[0].Text);
				}
				finally
				{
					if (frm != null)
						frm.Dispose();
				}
			}
		}

		/// <summary>Contrato (menu 1239): the result centre of a contract that payables already apportioned to is not changed; the field shows
		/// the previous centre again, as the refusal says.</summary>
		[Fact]
		public void AContractsCentreUsedByPayablesIsRefusedAndThePreviousOneShownAgain()
		{
			// c, e.g. "CR417", serves as company, contract type and observacao; its two centres
			// are "CR417.1" and "CR417.2".
			string c = "CR" + marca;
			using (Brabevex.Server.Persistence.BrabevexPersistenceBroker pb = new Brabevex.Server.Persistence.BrabevexPersistenceBroker(
				Brabevex.Server.Boundary.BrabevexBoundaryBroker.MountThread(null)))
			{
				// The contract sits on centre .1, and a pre-entry of 10 apportioned to .1 is what
				// makes that centre count as used by payables.
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into tiposcontrato (codigo, descricao) values (@p0, @p0);" +
					"insert into centrosresultados (estrutura, descricao) values (@p1, @p1), (@p2, @p2);" +
					"insert into contratos (filtroempresa, tipocontrato, ativo, observacao, centroresultadocontrato) select e.autoid, t.autoid, true, @p0, r.autoid" +
					" from empresas e, tiposcontrato t, centrosresultados r where e.codigo = @p0 and t.codigo = @p0 and r.estrutura = @p1;" +
					"insert into prelancscpapuracao (centroapuracao, valor) select autoid, 10 from centrosresultados where estrutura = @p1", c, c + ".1", c + ".2");
				// Cleanup runs in finally because the rows were seeded outside the form's try.
				try
				{
					string anterior = Convert.ToString(pb.ExecuteQuery("select autoid from centrosresultados where estrutura = @p0", c + ".1").Rows[0][0]);
					string outro = Convert.ToString(pb.ExecuteQuery("select autoid from centrosresultados where estrutura = @p0", c + ".2").Rows[0][0]);
					Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
					// The current company is the test's own company c, the one the contract
					// belongs to.
					thread.Session.CustomValue["EmpresaCorrente"] = c;
					Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
					RegistroTeste.ResponderBusca(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
						"PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "FrmContrato"), ref aberta, "", 1239, thread); }, sel =>
					{
						RegistroTeste.Digitar(sel, "Tipo=" + c);
						RegistroTeste.Responder(delegate { ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(); });
					});
					var frm = Assert.IsType<PelsaZa.SGE.Servicos.CtrlServicos.Fronteira.FrmContrato>(aberta);
					try
					{
						frm.Show();
						// Edit must raise no message before the centre field can be changed.
						Assert.Empty(Responder(delegate { frm.btnBrabevexEdit_Click(null, EventArgs.Empty); }));
						Control campo = frm.Controls.Find("cpoCentroResultadoContrato", true)[0];
						Assert.Equal(anterior, campo.Text);
						// Types the other centre's autoid in place of the used one.
						campo.Text = outro;
						// The Validating handler is called directly with this instance so that
						// Cancel can be read afterwards.
						System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
						List<string> mensagens = Responder(delegate { frm.cpoCentroResultadoContrato_Validating(campo, e); });
						// Cancel set means the change was refused; the message and the restored
						// text are checked next.
						Assert.True(e.Cancel);
						Assert.Contains(mensagens, m => m.Contains("centro de resultado anterior"));
						Assert.Equal(anterior, campo.Text);
					}
					finally
					{
						frm.Dispose();
					}
				}
				finally
				{
					// Deletes run children first: pre-entries, then the contract, the centres
					// matched with LIKE "CR417.%", the type and finally the company.
					pb.ExecuteNonQuery("delete from prelancscpapuracao where centroapuracao in (select autoid from centrosresultados where estrutura like @p0);" +
						"delete from contratos where observacao = @p1; delete from centrosresultados where estrutura like @p0; delete from tiposcontrato where codigo = @p1;" +
						"delete from empresas where codigo = @p1", c + ".%", c);
				}
			}
		}
	}
}
