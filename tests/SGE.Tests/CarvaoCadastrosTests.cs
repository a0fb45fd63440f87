/*
 * Checks the charcoal, weighing and production registers end to end, from typing into a screen to
 * the rows left in the database, and also checks the server operations of the entrance voucher
 * screen. The constructor runs LIMPAR and, when company C14 is missing, seeds it with a unit,
 * material, warehouse and payment condition; Dispose runs LIMPAR again. Screens are driven through
 * Gravar, or through RegistroTeste directly for nested screens. Gravar opens a register as its
 * search's New does, types Field=value entries and returns the messages raised on save. Results
 * are checked with SQL on pb, or by calling FrmValeBalanceiroEntradaSv.ProcessOperation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Siderurgia.Carvao.ControleSv;
using PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The charcoal and production registers the ticket, weighing and production fields open and no part held, the company's
	/// charcoal configuration screen and 164's camera settings. Rows C14* are the test's own. Needs the database of db/setup.sh.
	/// </summary>
	public class CarvaoCadastrosTests : IDisposable
	{
		/// <summary>
		/// Deletes the rows these tests write, found by the C14 codes, the numbers 91401 to 91403
		/// and the weight 41401. It runs before and after each test. It leaves the C14 company and
		/// its seeded unit, material, warehouse and payment condition in place.
		/// </summary>
		private const string LIMPAR = "delete from motoristas where autoid in (select motoristapadrao from veiculos where placa = 'C14V03'); delete from lotesproducao where numerolote = 'C14L';" +
			"delete from configuracoescarvao where empresaconfigurada in (select autoid from empresas where codigo = 'C14');" +
			"delete from tickets where placaveiculo in (select autoid from veiculos where placa like 'C14%'); delete from credores where empresacredor = 'C14';" +
			"delete from veiculos where placa like 'C14%'; delete from responsaveis where codigo = 'C14R'; delete from tiposveiculos where codigo = 'C14T';" +
			"delete from tiposplantioeucalipto where codigo = 'C14P'; delete from tiposconjuntoveiculo where codigo = 'C14C'; delete from tabelasfretes where codigo = 'C14F';" +
			"delete from recipientes where codigo in ('C14R1', 'C14R2'); delete from fornos where codigo = 'C14F1'; delete from itensavaliacoestermoeletrica where codigo = 'C14I';" +
			"delete from parametrosinternos where nomeparametro like 'CFTV.C14%'; delete from afericoespesagemporconjunto where pesoaferido = 41401;" +
			"delete from elementosanalisadosgusa where elemento in (select autoid from elementosquimicos where codigo = 'C14E'); delete from elementosquimicos where codigo = 'C14E';" +
			"delete from analisesquimicas where observacao = 'C14 análise'; delete from pesagenscorrida where numeropesagem in (91402, 91403); delete from ticketspas where numero = 91401; delete from corridas where forno in (select autoid from fornos where codigo = 'C14F2'); delete from fornos where codigo = 'C14F2'";
		private const string CARVAO = "PelsaZa.SGE.Siderurgia.Carvao.Fronteira";
		private readonly BrabevexPersistenceBroker pb;

		public CarvaoCadastrosTests()
		{
			// No transaction is begun on pb, so what the screens save stays in the database until
			// LIMPAR removes it.
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			pb.ExecuteNonQuery(LIMPAR);
			// Seeds C14 only when it is absent. currval ties each insert to the row made just
			// before in the same batch; for example, the material's purchase and stock unit both
			// point to C14U.
			if (Convert.ToInt64(pb.ExecuteQuery("select count(*) from empresas where codigo = 'C14'").Rows[0][0]) == 0)
				pb.ExecuteNonQuery("insert into pessoas (nome) values ('Empresa C14'); insert into empresas (codigo, pessoa) values ('C14', currval('pessoas_autoid_seq'));" +
					"insert into unidades (codigo) values ('C14U'); insert into materiais (codigo, fatorconversao, unidadecompra, unidadeestoque)" +
					" values ('C14M', 1, currval('unidades_autoid_seq'), currval('unidades_autoid_seq')); insert into almoxarifados (codigo) values ('C14A');" +
					" insert into condicoespagamento (codigo) values ('C14CP')");
		}

		public void Dispose()
		{
			pb.ExecuteNonQuery(LIMPAR);
			pb.Dispose();
		}

		/// <summary>
		/// Each row gives a namespace, a register form, its search form, a table and Field=value
		/// entries, and all of them are handed to RegistroTeste.Verificar.
		/// </summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmVeiculo", "SelVeiculo", "veiculos", "Placa=C14V01", "Tara=9500", "RNTRC=C14RNTRC", "Banido=false")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmResponsavel", "SelResponsavel", "responsaveis", "Codigo=C14R", "Nome=C14 Porteiro", "Email=porteiro@c14")]
		[InlineData("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo", "SelTipoVeiculo", "tiposveiculos", "Codigo=C14T", "Descricao=C14 Truck")]
		[InlineData("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoPlantioEucalipto", "SelTipoPlantioEucalipto", "tiposplantioeucalipto", "Codigo=C14P", "Descricao=C14 Clonal")]
		[InlineData("PelsaZa.SGE.Siderurgia.Fronteira", "FrmTipoConjuntoVeiculo", "SelTipoConjuntoVeiculo", "tiposconjuntoveiculo", "Codigo=C14C", "Descricao=C14 Bitrem", "PesagemDuasEtapas=true")]
		[InlineData("PelsaZa.SGE.Siderurgia.Fronteira", "FrmTabelaFrete", "SelTabelaFrete", "tabelasfretes", "Codigo=C14F", "Produto=C14M")]
		[InlineData("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmRecipiente", "SelRecipiente", "recipientes", "Codigo=C14R1", "Descricao=C14 Panela")]
		[InlineData("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmForno", "SelForno", "fornos", "Codigo=C14F1", "Descricao=C14 Alto-forno")]
		[InlineData("PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira", "FrmItemAvaliacaoTermoeletrica", "SelItemAvaliacaoTermoeletrica", "itensavaliacoestermoeletrica",
			"Codigo=C14I", "Descricao=C14 Pressão", "TipoAvaliacao=Valor", "OrigemAvaliacao=Caldeira")]
		public void ORegistroGravaUmRegistroDigitadoERecusaOPrimeiroCampoVazio(string ns, string frm, string sel, string tabela, params string[] digitados)
		{
			RegistroTeste.Verificar(ns, frm, sel, tabela, digitados);
		}

		/// <summary>FrmVeiculoCarvao (the plate's "+" of the charcoal tickets) saves the cage measures that ControleVeiculoCarvao reads.</summary>
		[Fact]
		public void OVeiculoDeCarvaoGravaAsMedidasDaGaiolaQueOTicketLe()
		{
			// The measures are typed as plain numbers. The vehicle's id is then looked up by plate
			// and passed to ControleVeiculoCarvao.
			Gravar(CARVAO, "FrmVeiculoCarvao", "Placa=C14V02", "Tara=8000", "Altura=3", "Largura=2", "Comprimento=10");
			int id = Convert.ToInt32(pb.ExecuteQuery("select autoid from veiculos where placa = 'C14V02'").Rows[0][0]);
			BrabevexHashTable medidas = new ControleVeiculoCarvao(pb).ObterDimensoesVeiculo(id);
			Assert.Equal(3m, Convert.ToDecimal(medidas["Altura"]));
			Assert.Equal(10m, Convert.ToDecimal(medidas["Comprimento"]));
		}

		/// <summary>The company's charcoal configuration typed in FrmConfiguracaoCarvao is what the tickets read; a second one of the company is refused.</summary>
		[Fact]
		public void AConfiguracaoDoCarvaoDigitadaEOQueOsTicketsLeemUmaPorEmpresa()
		{
			// Fields are filled by the codes the constructor seeded: C14, C14M, C14A and C14CP.
			string[] digitados = { "EmpresaConfigurada=C14", "CarvaoVolume=C14M", "AlmoxarifadoNFE=C14A", "CondicaoPagamentoNFE=C14CP",
				"ToleranciaUmidade=5", "NotaFornecedorObrigatoria=true" };
			Assert.Empty(Gravar(CARVAO, "FrmConfiguracaoCarvao", digitados));
			// The read is made with C14 as the session's current company.
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = "C14";
			DataRow config = new ControleConfiguracaoCarvao(pb).ObterDadosConfiguracaoCarvao().ConfiguracaoCarvao.Rows[0];
			Assert.Equal("C14M", config["CarvaoVolume"]);
			Assert.Equal("C14CP", config["CondicaoPagamentoNFE"]);
			// A tolerance typed as 5 is stored as the fraction 0.05.
			Assert.Equal(0.05m, Convert.ToDecimal(config["ToleranciaUmidade"]));
			Assert.True(Convert.ToBoolean(config["NotaFornecedorObrigatoria"]));
			// A second save of the same company's configuration raises messages, and the count
			// stays at one row.
			Assert.NotEmpty(Gravar(CARVAO, "FrmConfiguracaoCarvao", digitados));
			Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from configuracoescarvao c join empresas e on e.autoid = c.empresaconfigurada where e.codigo = 'C14'").Rows[0][0]));
		}

		/// <summary>FrmCorrida (the corrida of the corrida weighings and lots) records its furnace and date; its search lists it by the furnace.</summary>
		[Fact]
		public void ACorridaGravaSeuFornoESuaData()
		{
			// The furnace is seeded by SQL and then chosen on screen by its code.
			pb.ExecuteNonQuery("insert into fornos (codigo, descricao) values ('C14F2', 'C14 Forno 2')");
			// Without Forno, the save gives messages. Day and month are both 10, so the date reads
			// the same in either order.
			Assert.NotEmpty(Gravar("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmCorrida", "Data=10/10/2026"));
			Assert.Empty(Gravar("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmCorrida", "Forno=C14F2", "Data=10/10/2026"));
			Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from corridas c join fornos f on f.autoid = c.forno where f.codigo = 'C14F2'" +
				" and c.data = '2026-10-10'").Rows[0][0]));
		}

		/// <summary>145's analysis list (ListaAnalise, row screen FrmAnaliseQuimica) shows the analyses of the corrida weighing opened.</summary>
		[Fact]
		public void APesagemDeCorridaListaSuasAnalises()
		{
			// Weighing 91402 with one analysis, tagged by its observation. Its autoid feeds the
			// filter below.
			int pesagem = Convert.ToInt32(pb.ExecuteQuery("insert into pesagenscorrida (numeropesagem) values (91402) returning autoid").Rows[0][0]);
			pb.ExecuteNonQuery("insert into analisesquimicas (pesagemanalise, data, hora, observacao) values (@p0, '2026-10-10', '08:30', 'C14 análise')", pesagem);
			// A SessionInfo table built by hand gives the boundary broker its session: user admin,
			// culture pt-BR.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao))
			{
				DataSet filtros = BrabevexFilter.MountSet();
				// The filter is on the weighing's AutoId only.
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "AutoId", pesagem, filtros);
				DataSet arvore = boundary.FillObjectTree(filtros, null, new string[] { "True", "1", "False", "0" }, new string[] { "PesagemCorrida", "0", "PelsaZa.SGE.Entidade.PesagemCorrida" },
					new string[] { "", "FrmPesagemCorrida", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmPesagemCorrida", "", "frm:1928", "PesagemCorrida" }, "", null);
				// An Exception table with rows in it would carry a server failure.
				Assert.False(arvore.Tables.Contains("Exception") && arvore.Tables["Exception"].Rows.Count > 0);
				DataRelation lista = arvore.Relations["PesagemCorrida.ListaAnalise"];
				Assert.NotNull(lista);
				// The weighing's single child row through that relation is the analysis seeded
				// above.
				DataRow analise = Assert.Single(arvore.Tables["PesagemCorrida"].Rows[0].GetChildRows(lista));
				Assert.Equal("C14 análise", analise["Observacao"]);
			}
		}

		/// <summary>145 from its menu row, Alterar, its analysis opened from the grid: an element row typed in the analysis's Elementos grid
		/// (FrmElementoAnalisadoGusa) is saved with the weighing (the analysis screen had no element values).</summary>
		[Fact]
		public void AAnaliseDaPesagemGravaOsValoresDosElementos()
		{
			// Seeds weighing 91403 with a corrida, lot, container, vehicle, driver and scale
			// operator, each linked by currval to the row inserted just before, plus one analysis
			// on it. The weighing's company is the first company code by autoid.
			pb.ExecuteNonQuery("insert into fornos (codigo) values ('C14F2'); insert into corridas (forno) select autoid from fornos where codigo = 'C14F2';" +
				"insert into elementosquimicos (codigo, descricao) values ('C14E', 'C14 Silício'); insert into recipientes (codigo) values ('C14R2');" +
				"insert into lotesproducao (numerolote) values ('C14L'); insert into responsaveis (codigo) values ('C14R'); insert into motoristas default values;" +
				"insert into veiculos (placa, motoristapadrao) values ('C14V03', currval('motoristas_autoid_seq'));" +
				"insert into pesagenscorrida (empresapesagemcorrida, numeropesagem, corridapesagem, lotedestino, recipientepesagem, veiculopesagem, motoristapesagem," +
				" balanceiropesagem, datapesagem, horapesagem, pesobruto, cancelado) select (select codigo from empresas where codigo is not null order by autoid limit 1)," +
				" 91403, currval('corridas_autoid_seq'), currval('lotesproducao_autoid_seq'), currval('recipientes_autoid_seq'), currval('veiculos_autoid_seq')," +
				" currval('motoristas_autoid_seq'), currval('responsaveis_autoid_seq'), current_date, '08:00', 40000, false;" +
				"insert into analisesquimicas (pesagemanalise, corridaanalise, data, observacao) values (currval('pesagenscorrida_autoid_seq'), currval('corridas_autoid_seq')," +
				" current_date, 'C14 análise')");
			// The search is filtered on the corrida just inserted, taken as the highest corrida
			// autoid.
			Form tela = AbrirNaBusca(Logado(), "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmPesagemCorrida", 1034, "CorridaPesagem=" +
				pb.ExecuteQuery("select max(autoid) from corridas").Rows[0][0]);
			List<string> mensagens;
			try
			{
				tela.Show();
				Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				((ListView)tela.Controls.Find("dgListaAnalise", true)[0]).Items[0].Selected = true;
				mensagens = Responder(delegate { tela.GetType().GetMethod("dgListaAnalise_Expand_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, analise =>
				{
					if (analise.Name != "FrmAnaliseQuimica")
						return false;
					// The element grid is taken by name from the analysis form's compound
					// components.
					BrabevexGrid elementos = (BrabevexGrid)((FrmBrabevexDetailEntry)analise).FormCompon.CompoundCompons["Elementos"];
					if (elementos != null)
						Responder(delegate { elementos.NewHandler(null, EventArgs.Empty); }, elemento =>
						{
							if (elemento.Name != "FrmElementoAnalisadoGusa")
								return false;
							// The element is chosen by its description, then its value 3 is typed.
							Digitar(elemento, "Elemento=C14 Silício");
							Digitar(elemento, "Valor=3");
							Responder(delegate { elemento.GetType().GetMethod("btnBrabevexClose_Click").Invoke(elemento, new object[] { null, EventArgs.Empty }); });
							return true;
						});
					Responder(delegate { analise.GetType().GetMethod("btnBrabevexClose_Click").Invoke(analise, new object[] { null, EventArgs.Empty }); });
					return true;
				});
				// Messages from the save are added to those from the nested screens, and the
				// assert below lists them all if there are any.
				mensagens.AddRange(Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
			}
			finally
			{
				tela.Dispose();
			}
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			// The value is found through the element code C14E and the analysis's observation.
			Assert.Equal(3m, Convert.ToDecimal(pb.ExecuteQuery("select v.valor from elementosanalisadosgusa v join elementosquimicos e on e.autoid = v.elemento" +
				" join analisesquimicas a on a.autoid = v.analiseelemento where e.codigo = 'C14E' and a.observacao = 'C14 análise'").Rows[0][0]));
		}

		/// <summary>FrmAfericaoPesagemPorConjunto (152/159's "Aferir Pesagem") records the weight verified for the product ticket.</summary>
		[Fact]
		public void AAfericaoDaPesagemGravaOPesoAferidoDoTicket()
		{
			// Ticket 91401 of company C14, which the screen looks up by its number.
			pb.ExecuteNonQuery("insert into ticketspas (numero, empresaticket) select 91401, autoid from empresas where codigo = 'C14'");
			Assert.Empty(Gravar("PelsaZa.SGE.Siderurgia.Fronteira", "FrmAfericaoPesagemPorConjunto", "TicketAferido=91401", "DataAfericao=10/12/2026", "PesoAferido=41401"));
			Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from afericoespesagemporconjunto a join ticketspas t on t.autoid = a.ticketaferido" +
				" where t.numero = 91401 and a.pesoaferido = 41401").Rows[0][0]));
		}

		/// <summary>164's ObterInformacoesCFTV2248: the settings of the session's camera code (installation parameters CFTV.code.key); none for another code.</summary>
		[Fact]
		public void OValeDeEntradaRecebeOsDadosDaCameraDoCodigo()
		{
			// Two CFTV.C14CAM settings: URL and TimeOut.
			pb.ExecuteNonQuery("insert into parametrosinternos (nomeparametro, valor) values ('CFTV.C14CAM.URL', 'http://127.0.0.1:8089/snapshot.jpg'), ('CFTV.C14CAM.TimeOut', '3000')");
			FrmValeBalanceiroEntradaSv sv = new FrmValeBalanceiroEntradaSv(pb);
			BrabevexHashTable dados = new BrabevexHashTable();
			// The reply is a serialized hash, loaded back with LoadString. Its keys drop the
			// CFTV.<code>. prefix.
			dados.LoadString(Camera(sv, "C14CAM"));
			Assert.Equal("http://127.0.0.1:8089/snapshot.jpg", dados["URL"]);
			Assert.Equal("3000", dados["TimeOut"]);
			// Only the stored keys come back, so there is no Senha.
			Assert.False(dados.ContainsKey("Senha"));
			// An unknown code returns an empty string.
			Assert.Equal("", Camera(sv, "C14OUTRA"));
		}

		/// <summary>164's plate: ObterInfoVeiculo723 brings the vehicle's driver and the supplier of its latest ticket; a banned vehicle says so.</summary>
		[Fact]
		public void APlacaDoValeDeEntradaTrazOMotoristaEOFornecedorDoVeiculo()
		{
			// A banned vehicle with a default driver; returning autoid gives its id.
			int veiculo = Convert.ToInt32(pb.ExecuteQuery("insert into motoristas default values; insert into veiculos (placa, motoristapadrao, banido)" +
				" values ('C14V03', currval('motoristas_autoid_seq'), true) returning autoid").Rows[0][0]);
			// Supplier code 77 of company C14, on one ticket of the vehicle.
			pb.ExecuteNonQuery("insert into credores (codigo, empresacredor) values (77, 'C14'); insert into tickets (placaveiculo, fornecedorcarvao)" +
				" values (@p0, currval('credores_autoid_seq'))", veiculo);
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["idVeiculo"] = veiculo;
			// idTicket is 0, passed alongside the vehicle's id.
			pars["idTicket"] = 0;
			DataSet ret = new FrmValeBalanceiroEntradaSv(pb).ProcessOperation("ObterInfoVeiculo723", BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
			BrabevexHashTable info = new BrabevexHashTable();
			info.LoadString(Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread)));
			// The reply's keys are the full names used below.
			Assert.True(Convert.ToBoolean(info["PelsaZa.SGE.Siderurgia.Carvao.HashVeiculoBanido"]));
			Assert.NotEqual("", Convert.ToString(info["PelsaZa.SGE.Siderurgia.Carvao.HashMotoristaVeiculo"]));
			Assert.Contains("77", Convert.ToString(info["PelsaZa.SGE.Siderurgia.Carvao.HashFornecedor"]));
		}

		/// <summary>
		/// Calls ObterInformacoesCFTV2248 with the code under codigocftv and returns the reply
		/// converted to a string.
		/// </summary>
		private string Camera(FrmValeBalanceiroEntradaSv sv, string codigo)
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["codigocftv"] = codigo;
			DataSet ret = sv.ProcessOperation("ObterInformacoesCFTV2248", BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread));
			return Convert.ToString(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread));
		}

		/// <summary>Opens the register as its search's New does, types the values and saves: the messages shown.</summary>
		private static List<string> Gravar(string ns, string frm, params string[] digitados)
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			// Menu 0. The search that opens first is answered by clicking New, which opens the
			// register.
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, frm), ref aberta, "", 0, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form tela = (Form)aberta;
			// On failure, the message shows the form name and the thread's exception.
			Assert.True(tela != null, frm + " " + thread.Exception.FullDescription);
			try
			{
				tela.Show();
				// Each entry is typed in the order given.
				foreach (string digitado in digitados)
					RegistroTeste.Digitar(tela, digitado);
				return RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
			}
			finally
			{
				// Runs in finally, so the screen is disposed even when typing or saving throws.
				tela.Dispose();
			}
		}
	}
}
