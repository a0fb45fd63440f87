/*
 * Exercises the proposal screen's server side and parts of the sale-linking service. Most tests
 * share one broker that the constructor opens in a transaction, with company C147, its
 * development, a unit L01 of 200000 and a monthly series type. Those tests call
 * FrmPropostaVendaUnidadeSv or FrmVinculacaoVendaUnidadeSv directly. The other tests use their own
 * brokers, a boundary or the live screens, insert rows under other codes and delete them in
 * finally blocks. Results returned as strings are parsed with BrabevexHashTable or turned into
 * DataSets before checking.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Context;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FronteiraSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Enumeracoes;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// 147 FrmPropostaVendaUnidade through its server side (FrmPropostaVendaUnidadeSv): a proposal saved and read back through the
	/// in-process boundary, and the operations the screen calls (receipt model, unit, down payments, pending issues, undoing a contract).
	/// Database of db/setup.sh; rows of company "C147".
	/// </summary>
	public class CarteiraPropostaTests : IDisposable
	{
		/// <summary>
		/// Provider info of frm:4429, FrmPropostaVendaUnidade, for the boundary calls.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade", "", "frm:4429", "" };
		private const string TABELA = "PropostaVendaUnidade";
		private readonly BrabevexPersistenceBroker pb;
		private readonly FrmPropostaVendaUnidadeSv sv;
		private readonly Empresa empresa;
		private readonly UnidadeEmpreendimento unidade;
		private readonly TipoSerieRecebimento serie;

		public CarteiraPropostaTests()
		{
			// The fixture's session carries user admin and current company C147.
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "C147";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			// Connection and transaction are opened once here. Every fixture entity and every test
			// that uses pb runs inside this transaction, which Dispose closes.
			pb.OpenConnection();
			pb.BeginTransaction();
			empresa = Novo(new Empresa(pb), e => e.Codigo = "C147");
			// The development's broker rate of 0.03 and its observation reappear in
			// InformacaoUnidade.
			Empreendimento empreendimento = Novo(new Empreendimento(pb), e => { e.Nome = "Residencial C147"; e.EmpresaEmpreendedora = empresa;
				e.PercentualComissaoCorretor = 0.03m; e.ObservacaoPropostaVenda = "Entrega em 2031"; });
			// Unit L01 has a table value of 200000, the value the bonus table row is keyed on.
			unidade = Novo(new UnidadeEmpreendimento(pb), u => { u.Empreendimento = empreendimento; u.Codigo = "L01"; u.AreaUtil = 250m; u.ValorTabela = 200000m; });
			serie = Novo(new TipoSerieRecebimento(pb), t => { t.Codigo = "M147"; t.Periodicidade = 1; });
			sv = new FrmPropostaVendaUnidadeSv(pb);
		}

		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			// Creates the entity, lets the caller set fields, saves it and returns the same
			// object, so later rows can refer to it.
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		private static void SemExcecao(DataSet ret)
		{
			bool has = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(has, has ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>
		/// Walks every table of the tree, adds the event column where missing, and sets 0 on every
		/// row except the given one.
		/// </summary>
		private static void Evento(DataSet tree, DataRow row, int ev)
		{
			foreach (DataTable t in tree.Tables)
			{
				if (!t.Columns.Contains("BrabevexObj_Ev"))
					t.Columns.Add("BrabevexObj_Ev", typeof(short));
				foreach (DataRow r in t.Rows)
					r["BrabevexObj_Ev"] = (short)(r == row ? ev : 0);
			}
		}

		[Fact]
		public void NovaPropostaESalvaELidaDeVoltaPeloServidor()
		{
			// The boundary's session: SessionInfo for the login, plus a CustomValue table with
			// current company C147B, the company the server should put on the proposal.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			customs.Rows.Add("EmpresaCorrente", "C147B");
			int idEmpresa, idUnidade;
			using (BrabevexPersistenceBroker dados = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Limpar runs first to remove any rows left under C147B.
				Limpar(dados);
				idEmpresa = Convert.ToInt32(dados.ExecuteQuery("insert into empresas (codigo) values ('C147B') returning autoid").Rows[0][0]);
				// Unit C147B has no development. Its code and table value come back with the
				// proposal.
				idUnidade = Convert.ToInt32(dados.ExecuteQuery("insert into unidadesempreendimento (codigo, areautil, valortabela) values ('C147B', 80, 150000) returning autoid").Rows[0][0]);
			}
			try
			{
				using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
				{
					DataSet tree = boundary.MountObjectTree(new string[] { TABELA, "0", "PelsaZa.SGE.Entidade.PropostaVendaUnidade" }, FRM, null);
					SemExcecao(tree);
					// CustomValue is removed from the tree before it is sent back to the server.
					tree.Tables.Remove("CustomValue");
					DataRow nova = tree.Tables[TABELA].NewRow();
					nova["TipoOperacao"] = IndicadorTipoOperacaoImobiliaria.VendaPrazoEmConstrucao;
					nova["UnidadeVendida"] = idUnidade;
					nova["DataProposta"] = new DateTime(2030, 4, 20);
					nova["DataValidade"] = new DateTime(2030, 5, 20);
					nova["DataReferencia"] = new DateTime(2030, 4, 20);
					nova["ValorTotalUnidades"] = 150000m;
					// The figures agree with each other: 150000 less 2% is 147000, and 4410 is 3%
					// of 147000. The test only checks that they are stored.
					nova["DescontoPercAdministrativo"] = 2m;
					nova["DescontoAbsAdministrativo"] = 3000m;
					nova["ValorVenda"] = 147000m;
					nova["ComissaoCorretor"] = 4410m;
					nova["DescontoCorretor"] = 1m;
					nova["SeguroContrato"] = true;
					nova["NumeroApolice"] = "AP-147";
					nova["Pendencia"] = true;
					nova["DescricaoPendencia"] = "Falta o RG do cliente";
					nova["Observacao"] = new string('o', 300); // 147's observation box (BrabevexText) takes any length
					nova["PercentualRecebtoComissao"] = 0.12345678m; // and its commission share 8 decimals (V,11,8)
					tree.Tables[TABELA].Rows.Add(nova);
					Evento(tree, nova, 1);
					DataSet salvo = boundary.UpdateObjectTree(tree, new string[] { TABELA, "0", TABELA, "0" }, FRM, "", null);
					SemExcecao(salvo);
					DataRow linha = salvo.Tables[TABELA].Rows[0];
					int id = Convert.ToInt32(linha["AutoId"]);
					// The server numbers the proposal and sets EmpresaProponente from the
					// session's company; the test filled neither field.
					Assert.Equal(1, Convert.ToInt32(linha["Numero"]));
					Assert.Equal(idEmpresa, Convert.ToInt32(linha["EmpresaProponente"]));

					DataSet filtros = BrabevexFilter.MountSet();
					BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "AutoId", id, filtros);
					// Reads back by AutoId through FillObjectTree, using the edit screen's
					// provider info.
					DataSet lido = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" },
						new string[] { TABELA, "0", "PelsaZa.SGE.Entidade.PropostaVendaUnidade" }, FRM, "", null);
					SemExcecao(lido);
					DataRow proposta = Assert.Single(lido.Tables[TABELA].Rows.Cast<DataRow>());
					// The enum value written comes back as its stored code "04".
					Assert.Equal("04", proposta["TipoOperacao"]);
					Assert.Equal(new DateTime(2030, 5, 20), proposta["DataValidade"]);
					Assert.Equal(new DateTime(2030, 4, 20), proposta["DataReferencia"]);
					Assert.Equal(3000m, Convert.ToDecimal(proposta["DescontoAbsAdministrativo"]));
					Assert.Equal(4410m, Convert.ToDecimal(proposta["ComissaoCorretor"]));
					Assert.Equal("AP-147", proposta["NumeroApolice"]);
					// Text and percentage are compared in one string so a failure shows both. The
					// 300 characters and the 8 decimals must survive the round trip.
					Assert.Equal(new string('o', 300) + " 0.12345678", proposta["Observacao"] + " " + Convert.ToDecimal(proposta["PercentualRecebtoComissao"]).ToString(System.Globalization.CultureInfo.InvariantCulture));
					Assert.True((bool)proposta["Pendencia"]);
					// UnidadeCodigo and UnidadeValorTabela come from the linked unit, not from
					// fields the test set.
					Assert.Equal("C147B", proposta["UnidadeCodigo"]);
					Assert.Equal(150000m, Convert.ToDecimal(proposta["UnidadeValorTabela"]));
				}
			}
			finally
			{
				// Cleanup runs in a new broker even when an assertion fails.
				using (BrabevexPersistenceBroker dados = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					Limpar(dados);
			}
		}

		private static void Limpar(BrabevexPersistenceBroker dados)
		{
			// Proposals are deleted first because they refer to the unit.
			dados.ExecuteNonQuery("delete from propostasvendasunidades where unidadevendida in (select autoid from unidadesempreendimento where codigo = 'C147B');"
				+ " delete from unidadesempreendimento where codigo = 'C147B'; delete from empresas where codigo = 'C147B'");
		}

		/// <summary>147 from its menu row: a receipt group typed in the Recebimentos grid's row form (N) is taken by the grid and saved with the proposal.</summary>
		[Fact]
		public void GrupoDigitadoNaGradeDeRecebimentosESalvoComAProposta()
		{
			using (BrabevexPersistenceBroker dados = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// This clause selects the proposals on unit G147U. It is used both in the check
				// and in the cleanup.
				const string DA_UNIDADE = " from propostasvendasunidades where unidadevendida in (select autoid from unidadesempreendimento where codigo = 'G147U')";
				// Adds the rows the screen looks up by code: series type G147, unit G147U in
				// development G147, and broker G147. Situation AB is added only when none exists.
				dados.ExecuteNonQuery("insert into tiposseriesrecebimentos (codigo, descricao, periodicidade) values ('G147', 'Entrada G147', 0);" +
					"insert into empreendimentos (codigo, nome) values ('G147', 'G147 Residencial'); insert into unidadesempreendimento (codigo, empreendimento, valortabela) " +
					"select 'G147U', autoid, 19000 from empreendimentos where codigo = 'G147'; insert into agentescomerciais (codigo, descricao) values ('G147', 'G147 Corretor');" +
					"insert into situacoespropostasvendas (codigo, descricao) select 'AB', 'G147 Aberta' where not exists (select 1 from situacoespropostasvendas where codigo = 'AB')");
				Form tela = null;
				try
				{
					IFrmBrabevex aberta = null;
					// Opens the screen from the menu. The search form that appears is answered by
					// pressing its New button, which gives a blank proposal.
					ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE",
						"PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade"), ref aberta, "", 758, Logado()); },
						busca => busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty }));
					tela = (Form)aberta;
					tela.Show();
					// Typing the unit raises a question, which is answered Yes.
					Responder(delegate { Digitar(tela, "UnidadeVendida=G147U"); }, null, DialogResult.Yes);
					foreach (string digitado in new string[] { "TipoOperacao=Outras", "CorretorComissionado=G147", "ValorTotalUnidades=19000", "ValorVenda=19000" })
						Digitar(tela, digitado);
					List<string> linha = new List<string>();
					// The grid's New button opens the row form. The handler fills it only when it
					// is FrmGrupoRecebimento and returns false for any other form.
					List<string> mensagens = Responder(delegate { tela.GetType().GetMethod("dgRecebimentos_New_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, grupo =>
					{
						if (grupo.GetType().Name != "FrmGrupoRecebimento")
							return false;
						linha.AddRange(Responder(delegate
						{
							// Dates are typed in the current culture's short format, as a user
							// would type them.
							foreach (string digitado in new string[] { "Descricao=Entrada", "TipoSerie=G147", "ValorPrincipal=19000", "QuantidadeParcelas=1",
								"DataPrimeiroVencimento=" + new DateTime(2031, 1, 10).ToString("d"), "PercentualDesconto=0", "PercentualMultaAtraso=2", "PercentualJurosDiaAtraso=0" })
								Digitar(grupo, digitado);
							// Closing the form hands the typed group to the grid. Messages raised
							// meanwhile go to linha.
							grupo.GetType().GetMethod("btnBrabevexClose_Click").Invoke(grupo, new object[] { null, EventArgs.Empty });
						}, outra => outra == grupo));
						// If the group form is still shown after closing, it is disposed so it
						// does not stay open.
						if (grupo.Visible)
							grupo.Dispose();
						return true;
					});
					// Both lists must be empty. The assertion text joins them to show what was
					// raised.
					Assert.True(mensagens.Count == 0 && linha.Count == 0, string.Join(" | ", mensagens) + " || " + string.Join(" | ", linha));
					// The grid must show exactly one group before saving.
					Assert.Single(((ListView)tela.Controls.Find("dgRecebimentos", true)[0]).Items);
					mensagens = Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
					DataRow salvo = Assert.Single(dados.ExecuteQuery("select descricao, valorprincipal, sequencialsubstituicao from gruposrecebimentos where proposta in (select autoid" + DA_UNIDADE + ")").Rows.Cast<DataRow>());
					Assert.Equal("Entrada", salvo[0]);
					Assert.Equal(19000m, Convert.ToDecimal(salvo[1]));
					// After saving with the proposal, the group carries the typed description, the
					// value 19000 and a substitution sequence of 1.
					Assert.Equal(1, Convert.ToInt32(salvo[2]));
				}
				finally
				{
					if (tela != null)
						tela.Close();
					// Cleanup follows the references: groups, proposals, unit, development,
					// broker, then the series type. The situation is deleted by its G147
					// description so that an AB row that already existed is kept.
					dados.ExecuteNonQuery("delete from gruposrecebimentos where proposta in (select autoid" + DA_UNIDADE + "); delete" + DA_UNIDADE + ";" +
						"delete from unidadesempreendimento where codigo = 'G147U'; delete from empreendimentos where codigo = 'G147'; delete from agentescomerciais where codigo = 'G147';" +
						"delete from situacoespropostasvendas where descricao = 'G147 Aberta'; delete from tiposseriesrecebimentos where codigo = 'G147'");
				}
			}
		}

		/// <summary>
		/// 147's search from its menu row: "Proposta Contratada" Contratada lists the contracted proposals, Sem contrato the others, with
		/// Sim/Não in the list (the choices' codes PC and SC were filtered on the one-character S/N column, which nothing filled: neither listed any).
		/// </summary>
		[Fact]
		public void ABuscaFiltraAsPropostasContratadasEAsSemContrato()
		{
			using (BrabevexPersistenceBroker dados = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				try
				{
					// The two proposals differ only in propostacontratada. Their shared
					// observation prefix lets the search narrow down to them.
					dados.ExecuteNonQuery("insert into propostasvendasunidades (numero, observacao, propostacontratada) values (14471, 'F147 contratada', true), (14472, 'F147 sem contrato', false)");
					// Each case names the filter choice, the number that must be listed and the
					// number that must not.
					foreach (string[] caso in new string[][] { new string[] { "Contratada", "14471", "14472" }, new string[] { "Sem contrato", "14472", "14471" } })
					{
						IFrmBrabevex aberta = null;
						string lista = null;
						ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmPropostaVendaUnidade"), ref aberta, "", 758, Logado()); }, busca =>
						{
							// The observation filter limits the search to this test's two rows.
							Digitar(busca, "Observacao=F147%");
							Digitar(busca, "FiltroPropostaContratada=" + caso[0]);
							// Recover runs the search. lista joins any messages with the texts
							// read from the result grid.
							lista = string.Join(" | ", Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), f => f == busca))
								+ Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
							busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
						});
						if (aberta != null)
							ResponderFechandoBusca(() => ((Form)aberta).Close(), DialogResult.Yes);
						Assert.Contains(caso[1], lista);
						Assert.DoesNotContain(caso[2], lista);
					}
				}
				finally
				{
					dados.ExecuteNonQuery("delete from propostasvendasunidades where observacao like 'F147 %'");
				}
		}

		[Fact]
		public void ModeloDeRecebimentoDaGruposComValoresEVencimentos()
		{
			// Amortization code "1" comes back as "Price" in the groups. PercentualDescontoAdm is
			// read back through InformacaoModelo.
			ModeloRecebimento modelo = Novo(new ModeloRecebimento(pb), m => { m.Codigo = "147"; m.Descricao = "Padrão"; m.SistemaAmortizacao = "1"; m.PercentualDescontoAdm = 0.025m; });
			Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = modelo; g.Sequencial = 1; g.Descricao = "Entrada"; g.TipoSerie = serie; g.PercentualPrecoVenda = 0.1m;
				g.QuantidadeParcelas = 1; g.DataPrimeiroVencimento = new DateTime(2030, 5, 10); });
			Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = modelo; g.Sequencial = 2; g.Descricao = "Mensais"; g.TipoSerie = serie; g.PercentualPrecoVenda = 0.9m;
				g.QuantidadeParcelas = 10; g.DiaMesPrimeiroVencimento = 15; });

			// For a sale of 100000 with reference date 2030-04-20, Entrada takes 10%, or 10000, on
			// its fixed date 2030-05-10. Mensais takes 90%, or 90000, in 10 instalments of 9000,
			// first due on day 15, which gives 2030-05-15.
			DataTable grupos = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(
				sv.GruposRecebimentosPadroesModelo(modelo.AutoId, new DateTime(2030, 4, 20), unidade.AutoId, 100000m)).Tables[0];
			Assert.Equal(new[] { "Entrada", "Mensais" }, grupos.Rows.Cast<DataRow>().Select(r => (string)r["Descricao"]));
			Assert.Equal(new[] { 10000m, 90000m }, grupos.Rows.Cast<DataRow>().Select(r => (decimal)r["ValorPrincipal"]));
			Assert.Equal(new DateTime(2030, 5, 10), grupos.Rows[0]["DataPrimeiroVencimento"]);
			Assert.Equal(new DateTime(2030, 5, 15), grupos.Rows[1]["DataPrimeiroVencimento"]);
			// The series type is returned by its code, not by its id.
			Assert.Equal("M147", grupos.Rows[1]["TipoSerie"]);
			Assert.Equal("Price", grupos.Rows[1]["TipoAmortizacao"]);
			Assert.Equal(9000m, grupos.Rows[1]["ValorParcelas"]);

			BrabevexHashTable info = new BrabevexHashTable();
			info.LoadString(sv.InformacaoModelo(modelo.AutoId));
			Assert.Equal(0.025m, Convert.ToDecimal(info["PercentualDescontoAdm"]));
			// A model id of 0 gives an empty string rather than an empty set.
			Assert.Equal("", sv.GruposRecebimentosPadroesModelo(0, DateTime.Today, 0, 1m));
		}

		[Fact]
		public void UnidadeComSinalEmAbertoEContratoVigenteNaoPodeSerVendida()
		{
			// Adds a deposit of 5000 on the unit, due 2030-04-01, and a proposal that is not
			// contracted.
			DocumentoBancos documento = Novo(new DocumentoBancos(pb), d => d.Valor = 5000m);
			Novo(new SinalUnidadeEmpreendimento(pb), s => { s.Unidade = unidade; s.Documento = documento; s.DataVencimento = new DateTime(2030, 4, 1); });
			PropostaVendaUnidade proposta = Novo(new PropostaVendaUnidade(pb), p => { p.UnidadeVendida = unidade; p.EmpresaProponente = empresa; });

			BrabevexHashTable info = new BrabevexHashTable();
			info.LoadString(sv.InformacaoUnidade(unidade.AutoId));
			Assert.Equal(5000m, Convert.ToDecimal(info["SinalValor"]));
			// The development's rate of 0.03 is returned as 3.
			Assert.Equal(3m, Convert.ToDecimal(info["CorretorComissionado"]));
			Assert.Equal("Entrega em 2031", info["ObservacaoPropostaVenda"]);
			// An open deposit alone does not stop the sale.
			Assert.True(Convert.ToBoolean(info["PodeSerVendida"]));
			BrabevexHashTable avisos = new BrabevexHashTable();
			avisos.LoadString(sv.SinaisUnidade(proposta.AutoId));
			// SinaisUnidade returns a single warning for the proposal, holding the deposit's due
			// date.
			Assert.Contains("01/04/2030", Convert.ToString(Assert.Single(avisos.Values.Cast<object>())));

			// A contracted proposal with a contract number on the same unit makes the unit
			// unsellable.
			Novo(new PropostaVendaUnidade(pb), p => { p.UnidadeVendida = unidade; p.PropostaContratada = true; p.ContratoNumero = 147; });
			info.LoadString(sv.InformacaoUnidade(unidade.AutoId));
			Assert.False(Convert.ToBoolean(info["PodeSerVendida"]));
		}

		[Fact]
		public void PendenciaResolvidaEContratacaoDesfeitaSoSemParcelasGeradas()
		{
			PropostaVendaUnidade proposta = Novo(new PropostaVendaUnidade(pb), p => { p.UnidadeVendida = unidade; p.Pendencia = true; p.DescricaoPendencia = "RG";
				p.PropostaContratada = true; p.ContratoNumero = 147; p.ContratoData = new DateTime(2030, 1, 2); });
			// Returns true while there is a pending issue to resolve. The second call finds none
			// and returns false.
			Assert.True(sv.ResolverPendencias(proposta.AutoId));
			Assert.False(sv.ResolverPendencias(proposta.AutoId));

			GrupoRecebimento grupo = Novo(new GrupoRecebimento(pb), g => { g.Proposta = proposta; g.Sequencial = 1; g.Descricao = "Mensais"; g.TipoSerie = serie; });
			// An instalment made from the group blocks undoing the contract.
			pb.ExecuteNonQuery("insert into parcelasgruposrecebimentos (gruporecebimentoorigem) values (@p0)", grupo.AutoId);
			Assert.Throws<InvalidOperationException>(() => sv.DesfazerContratacao(proposta.AutoId));
			pb.ExecuteNonQuery("delete from parcelasgruposrecebimentos where gruporecebimentoorigem = @p0", grupo.AutoId);
			// With no instalment left, the contract is undone. Reloading shows the contract flag
			// and the pending flag cleared and the contract date reset to MinValue.
			Assert.True(sv.DesfazerContratacao(proposta.AutoId));
			int id = proposta.AutoId;
			proposta = new PropostaVendaUnidade(pb);
			proposta.Load(id);
			Assert.False(proposta.PropostaContratada);
			Assert.False(proposta.Pendencia);
			Assert.Equal(DateTime.MinValue, proposta.ContratoData);
		}

		// ---- 166 FrmVinculacaoVendaUnidade ----

		[Fact]
		public void VinculacaoCalculaOFinanciamentoPelaTabelaDeBonus()
		{
			// Sets up an entry type, a financing type, and a model with one entry group and a
			// 60-instalment financing group at 1% a month.
			TipoSerieRecebimento entrada = Novo(new TipoSerieRecebimento(pb), t => { t.Codigo = "E147"; t.Entrada = true; });
			TipoSerieRecebimento financiamento = Novo(new TipoSerieRecebimento(pb), t => { t.Codigo = "F147"; t.Periodicidade = 1; t.Financiamento = true; });
			ModeloRecebimento modelo = Novo(new ModeloRecebimento(pb), m => { m.Codigo = "V147"; m.SistemaAmortizacao = "1"; });
			Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = modelo; g.Sequencial = 1; g.Descricao = "Entrada"; g.TipoSerie = entrada; g.QuantidadeParcelas = 1; });
			Novo(new GrupoRecebimentoPadrao(pb), g => { g.Modelo = modelo; g.Sequencial = 2; g.Descricao = "Financiamento"; g.TipoSerie = financiamento;
				g.QuantidadeParcelas = 60; g.TaxaJurosMensal = 1m; });
			// The bonus row is keyed on the unit's development, a table value of 200000, a deposit
			// of 10000 and the model.
			Novo(new TabelaBonusIntermediacao(pb), t => { t.EmpreendimentoParametrizado = unidade.Empreendimento; t.ValorTabelaUnidade = 200000m; t.ValorSinal = 10000m;
				t.Modelo = modelo; t.Bonus = 5000m; t.ComissaoCorretor = 3000m; t.ComissaoCoordenador = 1000m; t.ComissaoEmpreendimento = 6000m; });
			FrmVinculacaoVendaUnidadeSv sv166 = new FrmVinculacaoVendaUnidadeSv(pb);

			// In these figures 185000 equals 200000 less the 10000 deposit and the 5000 bonus. The
			// entry's 6000 equals the row's ComissaoEmpreendimento, and the broker commission of
			// 3000 matches the row's ComissaoCorretor.
			DataSet calculo = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(sv166.CalcularVenda(unidade.AutoId, 200000m, 10000m, modelo.AutoId));
			DataRow financ = calculo.Tables["CalculoFinanciamento"].Rows[0];
			Assert.Equal(185000m, financ["ValorPresenteFinanciar"]);
			Assert.Equal(60, financ["NumeroParcelas"]);
			Assert.Equal(3000m, financ["ComissaoCorretor"]);
			Assert.Equal(new[] { "Entrada", "Financiamento" }, calculo.Tables["GruposRecebimentos"].Rows.Cast<DataRow>().Select(r => (string)r["Descricao"]));
			Assert.Equal(6000m, calculo.Tables["GruposRecebimentos"].Rows[0]["ValorPrincipal"]);

			// A deposit of 7000 matches no bonus row and is refused with a message about the bonus
			// table.
			Exception e = Assert.Throws<InvalidOperationException>(() => sv166.CalcularVenda(unidade.AutoId, 200000m, 7000m, modelo.AutoId));
			Assert.Contains("tabela de bônus", e.Message);
		}

		[Fact]
		public void VinculacaoFormularioUsadoEClienteComOutraProposta()
		{
			AgenteComercial corretor = Novo(new AgenteComercial(pb), a => { a.Codigo = "C147"; a.Descricao = "Corretor 147"; a.Ativo = true; });
			// Sale form 147 is tied to broker C147, whose code comes back as CorretorEk.
			FormularioVendaUnidade formulario = Novo(new FormularioVendaUnidade(pb), f => { f.Numero = 147; f.Corretor = corretor; });
			FrmVinculacaoVendaUnidadeSv sv166 = new FrmVinculacaoVendaUnidadeSv(pb);
			BrabevexHashTable info = new BrabevexHashTable();
			info.LoadString(sv166.DadosFormularioVenda(formulario.AutoId));
			Assert.True(Convert.ToBoolean(info["Disponivel"]));
			Assert.Equal("C147", info["CorretorEk"]);

			// A bare client row is inserted by SQL and set on the proposal afterwards with an
			// update.
			int cliente = Convert.ToInt32(pb.ExecuteQuery("insert into clientes (codigocliente) values (14799) returning autoid").Rows[0][0]);
			PropostaVendaUnidade proposta = Novo(new PropostaVendaUnidade(pb), p => { p.Formulario = formulario; p.Numero = 9; p.UnidadeVendida = unidade; });
			pb.ExecuteNonQuery("update propostasvendasunidades set clienteproposta = @p0 where autoid = @p1", cliente, proposta.AutoId);
			// Once a proposal uses the form, the form is no longer available.
			info.LoadString(sv166.DadosFormularioVenda(formulario.AutoId));
			Assert.False(Convert.ToBoolean(info["Disponivel"]));
			// The proposal passed as the second argument is left out, so the client's only
			// proposal does not count; with 0 it does.
			Assert.False(sv166.ClienteJaTemProposta(cliente, proposta.AutoId));
			Assert.True(sv166.ClienteJaTemProposta(cliente, 0));
			// With no configuration for the company, admin with a wrong password is not accepted
			// as an authoriser.
			Assert.False(sv166.UsuarioAutorizador("admin", "errada"));
			// ActDialogoAutenticacao (166/034/174): the login and password typed must be a user's
			PelsaZa.OfficeManager.FronteiraSv.ActDialogoAutenticacaoSv dialogo = new PelsaZa.OfficeManager.FronteiraSv.ActDialogoAutenticacaoSv(pb);
			// The same login is checked directly: the right password gives true and a wrong one
			// false.
			Assert.True(dialogo.Autenticar("admin", "admin"));
			Assert.False(dialogo.Autenticar("admin", "errada"));
		}

		[Fact]
		public void VinculacaoParaClienteComPropostaAutorizadaPorUsuarioDaConfiguracao()
		{
			FrmVinculacaoVendaUnidadeSv sv166 = new FrmVinculacaoVendaUnidadeSv(pb);
			// With no configuration for the company, even a valid admin login is not an
			// authoriser.
			Assert.False(sv166.UsuarioAutorizador("admin", "admin"));
			Novo(new ConfiguracaoCarteiraClientes(pb), c => { c.EmpresaConfigurada = empresa; c.UsuariosAutorizadoresPropostas = "gerente, Admin"; });
			// The list "gerente, Admin" has a space after the comma and a capital A, and login
			// admin is still accepted.
			Assert.True(sv166.UsuarioAutorizador("admin", "admin"));
			Assert.False(sv166.UsuarioAutorizador("admin", "errada"));
		}
	}
}
