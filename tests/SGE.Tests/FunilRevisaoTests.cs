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
	/// <summary>The funnel screens run again from the menu. Rows marked "FRV" are the test's own.</summary>
	public class FunilRevisaoTests : IDisposable
	{
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private readonly string empresa;

		public FunilRevisaoTests()
		{
			Limpar();
			DataTable primeira = pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1");
			if (primeira.Rows.Count == 0)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('FRV')");
			empresa = primeira.Rows.Count == 0 ? "FRV" : Convert.ToString(primeira.Rows[0][0]);
			pb.ExecuteNonQuery("insert into empreendimentos (codigo, nome, empresaempreendedora) select 'FRV', 'FRV Residencial', autoid from empresas where codigo = @p0;" +
				"insert into unidadesempreendimento (codigo, empreendimento) select 'FRV-U1', autoid from empreendimentos where codigo = 'FRV'", empresa);
		}

		private void Limpar()
		{
			pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome like 'FRV %'; delete from unidadesempreendimento where codigo = 'FRV-U1';" +
				"delete from empreendimentos where codigo = 'FRV'; delete from empresas where codigo = 'FRV'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>Opens the funnel screen classe from its menu row (menu) as a user does, closing the search it opens first.</summary>
		internal static Form Abrir(string classe, int menu)
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, classe), ref aberta, "", menu, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			return Assert.IsAssignableFrom<Form>(aberta);
		}

		/// <summary>
		/// 116 from its menu row: New shows the next funnel number (its Numero and hidden EmpresaFunil are required with no box to type
		/// them), the development and unit typed are kept, and Save makes the funnel of the current company.
		/// </summary>
		[Fact]
		public void FromTheMenuANewFunnelIsNumberedInTheCurrentCompanyAndKeepsItsUnit()
		{
			int proximo = Convert.ToInt32(pb.ExecuteQuery("select coalesce(max(numero), 0) + 1 from funisvendasempreendimentos").Rows[0][0]);
			Form tela = Abrir("FrmFunilVendaEmpreendimento", 694);
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Equal(proximo.ToString(), tela.Controls.Find("cpoNumero", true)[0].Text.Replace(".", ""));
				RegistroTeste.Digitar(tela, "Empreendimento=" + empresa + ".FRV");
				RegistroTeste.Digitar(tela, "Unidade=FRV-U1");
				RegistroTeste.Digitar(tela, "Nome=FRV Bruno");
				foreach (string campo in new string[] { "RendaCliente", "RendaClienteApurada", "RendaComplementarCliente", "RendaComprovadaCEFCliente",
					"RendaComprovadaCliente", "SaldoFGTS", "ValorCEFSimulado", "ValorParcela", "ValorFinanciamento", "ValorImovelSimulado",
					"ValorParcelaSimulado", "ValorSubsidio", "ValorSinalEntrada", "ValorAvaliacao" })
					RegistroTeste.Digitar(tela, campo + "=1000");
				List<string> mensagens = RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Empty(mensagens);
			}
			finally
			{
				tela.Close();
			}
			DataRow salvo = pb.ExecuteQuery("select f.numero, e.codigo as empresa, u.codigo as unidade from funisvendasempreendimentos f join empresas e on e.autoid = f.empresafunil " +
				"join unidadesempreendimento u on u.autoid = f.unidade where f.nome = 'FRV Bruno'").Rows[0];
			Assert.Equal(proximo, Convert.ToInt32(salvo["numero"]));
			Assert.Equal(empresa, salvo["empresa"]);
			Assert.Equal("FRV-U1", salvo["unidade"]);
		}

		/// <summary>019's search finds a funnel by the name typed on the funnel itself (no prospect) and shows the funnel's own unit and block.</summary>
		[Fact]
		public void GerenciarPendenciasFindsAFunnelByItsOwnNameAndShowsItsUnit()
		{
			pb.ExecuteNonQuery("insert into gruposunidadesempreendimento (codigo, empreendimento) select 'FRVB', autoid from empreendimentos where codigo = 'FRV';" +
				"update unidadesempreendimento set identificacao = 'FRV Apto 1', quadra = (select autoid from gruposunidadesempreendimento where codigo = 'FRVB') where codigo = 'FRV-U1';" +
				"insert into funisvendasempreendimentos (nome, unidade) select 'FRV Carla', autoid from unidadesempreendimento where codigo = 'FRV-U1'");
			try
			{
				DataTable achados = new PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv.ActGerenciarPendenciasSv(pb)
					.Pesquisar(new System.Collections.Hashtable { { "Nome", "FRV Car" } }).Tables[0];
				DataRow linha = Assert.Single(achados.Rows.Cast<DataRow>());
				Assert.Equal("FRV Carla", linha["Nome"]);
				Assert.Equal("FRV Apto 1", linha["Unidade"]);
				Assert.Equal("FRVB", linha["Bloco"]);
			}
			finally
			{
				pb.ExecuteNonQuery("update unidadesempreendimento set quadra = null where codigo = 'FRV-U1'; delete from gruposunidadesempreendimento where codigo = 'FRVB'");
			}
		}

		/// <summary>106 from its menu row: the New of its search (SelPesquisaControleOportunidade, on SelPesquisaVisitaFunil) opens the screen on a new funnel.</summary>
		[Fact]
		public void ControleOportunidadesSearchNewOpensTheScreenOnANewFunnel()
		{
			int proximo = Convert.ToInt32(pb.ExecuteQuery("select coalesce(max(numero), 0) + 1 from funisvendasempreendimentos").Rows[0][0]);
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmControleOportunidade"), ref aberta, "", 691, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form tela = Assert.IsAssignableFrom<Form>(aberta);
			try
			{
				Assert.Equal("FrmControleOportunidade", tela.GetType().Name);
				Assert.Equal(proximo.ToString(), tela.Controls.Find("cpoNumero", true)[0].Text.Replace(".", ""));
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>167: a funnel made on the visit screen gets the next number (the phase screens require one and give no box to type it).</summary>
		[Fact]
		public void AVisitsNewFunnelIsNumbered()
		{
			int proximo = Convert.ToInt32(pb.ExecuteQuery("select coalesce(max(numero), 0) + 1 from funisvendasempreendimentos").Rows[0][0]);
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
				DataRow linha = tabela.NewRow();
				linha["Nome"] = "FRV Dora";
				tabela.Rows.Add(linha);
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				DataSet ret = boundary.UpdateObjectTree(arvore, new string[] { "FunilVendaEmpreendimento", "0", "FunilVendaEmpreendimento", "0" }, tela, "", null);
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
			}
			finally
			{
				boundary.Dispose();
			}
			Assert.Equal(proximo, Convert.ToInt32(pb.ExecuteQuery("select numero from funisvendasempreendimentos where nome = 'FRV Dora'").Rows[0][0]));
		}

		/// <summary>076: the screen's server (FrmGestaoVendasSv) gives the tree the schedules and co-applicants its grids bind (a funnel opened raised an NRE).</summary>
		[Fact]
		public void GestaoVendasTreeHoldsTheGridsCollections()
		{
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string coluna in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(coluna);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao);
			try
			{
				DataSet arvore = boundary.MountObjectTree(new string[] { "FunilVendaEmpreendimento", "0", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento" },
					new string[] { "", "FrmGestaoVendas", NS, "FrmGestaoVendas", "", "frm:5217", "FunilVendaEmpreendimento" }, null);
				Assert.NotNull(arvore.Relations["FunilVendaEmpreendimento.AgendamentosFunil"]);
				Assert.NotNull(arvore.Relations["FunilVendaEmpreendimento.ProponentesFunil"]);
			}
			finally
			{
				boundary.Dispose();
			}
		}

		/// <summary>087 from its menu row: its required Loja, Região de Interesse and Mídia lists offer the registered stores, regions and media
		/// (their entities had no key, so the screen got empty lists and a new visit could never be saved).</summary>
		[Fact]
		public void AgendamentoVisitaListsOfferTheRegisteredStoresRegionsAndMedia()
		{
			pb.ExecuteNonQuery("insert into lojasvendasempreendimentos (codigo, descricao) values ('FRV', 'FRV Loja'); insert into midiasvendas (descricao) values ('FRV Midia');" +
				"insert into regioesinteressecompra (descricao) values ('FRV Regiao')");
			try
			{
				Form tela = Abrir("FrmAgendamentoVisita", 671);
				try
				{
					tela.Show();
					foreach (string campo in new string[] { "cpoLoja=FRV Loja", "cpoMidia=FRV Midia", "cpoRegiaoInteresse=FRV Regiao" })
					{
						ComboBox lista = (ComboBox)tela.GetType().GetField(campo.Split('=')[0], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tela);
						Assert.Contains(campo.Split('=')[1], lista.Items.Cast<object>().Select(item => lista.GetItemText(item)));
					}
				}
				finally
				{
					tela.Close();
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from lojasvendasempreendimentos where codigo = 'FRV'; delete from midiasvendas where descricao = 'FRV Midia';" +
					"delete from regioesinteressecompra where descricao = 'FRV Regiao'");
			}
		}
	}
}
