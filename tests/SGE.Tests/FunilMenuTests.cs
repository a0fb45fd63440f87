using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>The funnel screens run from the menu. Funnels named "FMT ..." are the test's own.</summary>
	public class FunilMenuTests : IDisposable
	{
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", FUNIL = "FunilVendaEmpreendimento";
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public FunilMenuTests()
		{
			pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome like 'FMT %'");
		}

		public void Dispose()
		{
			pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome like 'FMT %'");
			pb.Dispose();
		}

		/// <summary>
		/// The phase screens' search (087/085/116...): "Anterior" lists the funnels before the screen's phase, a funnel with no phase yet
		/// (as 116 and 167 make them) being at the first; "Atual" that phase only; "Ambos" both (Atual and Ambos were taken as Anterior).
		/// </summary>
		[Fact]
		public void TheSearchsPhaseFilterTakesAFunnelWithNoPhaseAsAtTheFirst()
		{
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, numero, faseatualfunil) values ('FMT Sem Fase', 990001, null), " +
				"('FMT Agendamento', 990002, (select autoid from fasesfunisvendas where codigo = 'AV')), ('FMT Visita', 990003, (select autoid from fasesfunisvendas where codigo = 'VI'))");
			Assert.Equal(new[] { "FMT Sem Fase" }, Nomes("AN"));
			Assert.Equal(new[] { "FMT Agendamento" }, Nomes("AT"));
			Assert.Equal(new[] { "FMT Agendamento", "FMT Sem Fase" }, Nomes("AM"));
		}

		private static string[] Nomes(string estilo)
		{
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string coluna in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(coluna);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao);
			try
			{
				DataSet filtros = BrabevexFilter.MountSet();
				int principal = BrabevexFilter.CreateMainRow(filtros);
				BrabevexFilter.CreateSimpleField(principal, "Nome", "FMT", filtros);
				BrabevexFilter.CreateSimpleField(principal, "FaseFormulario", "AV", filtros);
				BrabevexFilter.CreateSimpleField(principal, "EstiloFiltroFase", estilo, filtros);
				DataSet ret = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" },
					new string[] { FUNIL, "0", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento" },
					new string[] { "", "SelFunilVendaEmpreendimento", NS, "SelFunilVendaEmpreendimento", "", "frm:5154", FUNIL }, "", null);
				Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				return ret.Tables[FUNIL].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Nome"])).OrderBy(n => n).ToArray();
			}
			finally
			{
				boundary.Dispose();
			}
		}

		/// <summary>116 from its menu row: "Pesquisa avançada" with a value typed loads the one funnel that matches (it raised an NRE, shown as "Nenhum registro").</summary>
		[Fact]
		public void TheAdvancedSearchLoadsTheOneFunnelThatMatches()
		{
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, numero, rendacliente) values ('FMT Avancada', 990010, 987654)");
			Form tela = FunilRevisaoTests.Abrir("FrmFunilVendaEmpreendimento", 694);
			try
			{
				tela.Show();
				List<string> mensagens = RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexAdSearch_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				RegistroTeste.Digitar(tela, "RendaCliente=987654");
				mensagens.AddRange(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexAdSearch_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				Assert.Empty(mensagens);
				Assert.Equal("FMT Avancada", tela.Controls.Find("cpoNome", true)[0].Text);
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>
		/// 116 from its menu row: deleting the funnel shown after a later search replaced the list it was picked from (the row is no longer
		/// in the search's table) raised IndexOutOfRange in RemoveParentRow, shown as the delete confirmation's text (BrabevexCl 22).
		/// </summary>
		[Fact]
		public void DeletingAfterAnotherSearchReplacedTheListLeavesTheListAlone()
		{
			Form tela = FunilRevisaoTests.Abrir("FrmFunilVendaEmpreendimento", 694);
			try
			{
				BrabevexActivationInfo ativacao = ((BrabevexEntryForm)tela.GetType().GetProperty("FormCompon").GetValue(tela, null)).ActivationInfo;
				DataTable lista = new DataTable();
				lista.Columns.Add("PK", typeof(int));
				ativacao.ParentObjectsTable = lista;
				ativacao.ParentObjectsTableEqual = true;
				ativacao.ParentObjectsRow = lista.Rows.Add(1);
				lista.Clear();
				lista.Rows.Add(2);
				MethodInfo remover = typeof(BrabevexDataForm).GetMethod("RemoveParentRow", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				remover.Invoke(tela.GetType().GetProperty("FormCompon").GetValue(tela, null), null);
				Assert.Equal(2, Convert.ToInt32(Assert.Single(lista.Rows.Cast<DataRow>())["PK"]));
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>
		/// 106 from its menu row: a funnel made before its credit analysis (as 087 and 167 make them) is edited and saved; 106 requires the
		/// analysis values on fields it never enables, and they were empty ("Campo obrigatório não preenchido: Valor Avaliação").
		/// </summary>
		[Fact]
		public void ControleOportunidadeSavesAFunnelMadeBeforeItsCreditAnalysis()
		{
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('FMT'); insert into agentescomerciais (codigo, descricao, ativo) values ('FMT', 'FMT Corretor', true);" +
				"insert into empreendimentos (codigo, nome) values ('FMT', 'FMT Residencial')");
			object funil = pb.ExecuteQuery("insert into funisvendasempreendimentos (nome, numero, email, dataregistro, horaregistro, empresafunil, corretor, empreendimento) " +
				"values ('FMT Oportunidade', 990020, 'fmt@fmt.com', now(), '10:00', (select autoid from empresas where codigo = 'FMT'), " +
				"(select autoid from agentescomerciais where codigo = 'FMT'), (select autoid from empreendimentos where codigo = 'FMT')) returning autoid").Rows[0][0];
			Form tela = FunilRevisaoTests.Abrir("FrmControleOportunidade", 691);
			try
			{
				tela.Show();
				DataSet filtro = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", funil, filtro);
				typeof(BrabevexEntryForm).GetMethod("LoadObject", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(DataSet) }, null)
					.Invoke(tela.GetType().GetProperty("FormCompon").GetValue(tela, null), new object[] { filtro });
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				RegistroTeste.Digitar(tela, "RelatoExperiencia=FMT retornar");
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				Assert.Equal("FMT retornar", pb.ExecuteQuery("select relatoexperiencia from funisvendasempreendimentos where autoid = @p0", funil).Rows[0][0]);
			}
			finally
			{
				tela.Close();
				pb.ExecuteNonQuery("delete from funisvendasempreendimentos where autoid = @p0; delete from empresas where codigo = 'FMT'; delete from agentescomerciais where codigo = 'FMT';" +
					"delete from empreendimentos where codigo = 'FMT'", funil);
			}
		}

		/// <summary>087 from its menu row: New fills its required, disabled Número and Data/Hora de Registro (none came, so a new visit booking could never be saved).</summary>
		[Fact]
		public void AgendamentoVisitaNewFillsTheNumberAndRegistrationDateAndTime()
		{
			int proximo = Convert.ToInt32(pb.ExecuteQuery("select coalesce(max(numero), 0) + 1 from funisvendasempreendimentos").Rows[0][0]);
			Form tela = FunilRevisaoTests.Abrir("FrmAgendamentoVisita", 671);
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Equal(proximo.ToString(), tela.Controls.Find("cpoNumero", true)[0].Text.Replace(".", ""));
				Assert.Equal(DateTime.Today, DateTime.Parse(tela.Controls.Find("cpoDataRegistro", true)[0].Text));
				Assert.NotEqual("", tela.Controls.Find("cpoHoraRegistro", true)[0].Text);
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>106 from its menu row: a new funnel is saved with what the user types (its credit and simulation values, required on fields it never enables, were empty).</summary>
		[Fact]
		public void ControleOportunidadeSavesANewFunnel()
		{
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('FMT'); insert into agentescomerciais (codigo, descricao, ativo) values ('FMT', 'FMT Corretor', true);" +
				"insert into empreendimentos (codigo, nome, empresaempreendedora) select 'FMT', 'FMT Residencial', autoid from empresas where codigo = 'FMT'");
			Form tela = FunilRevisaoTests.Abrir("FrmControleOportunidade", 691);
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				foreach (string digitado in new string[] { "Nome=FMT Nova", "Email=fmt@fmt.com", "Corretor=FMT", "Empreendimento=FMT.FMT", "RendaCliente=100", "RendaComplementarCliente=0", "ValorSinalEntrada=0" })
					RegistroTeste.Digitar(tela, digitado);
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from funisvendasempreendimentos where nome = 'FMT Nova'").Rows[0][0]));
			}
			finally
			{
				tela.Close();
				pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome = 'FMT Nova'; delete from empreendimentos where codigo = 'FMT'; delete from agentescomerciais where codigo = 'FMT';" +
					"delete from empresas where codigo = 'FMT'");
			}
		}
	}
}
