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

namespace SGE.Tests
{
	/// <summary>Issue 13's screens 128/131/150/154/167/168/196 swept from the menu (session 9). Rows marked "FM2" are the test's own.</summary>
	public class FunilMenu2Tests : IDisposable
	{
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public void Dispose()
		{
			pb.ExecuteNonQuery("delete from relatosfunisvendas where funilrelato in (select autoid from funisvendasempreendimentos where nome like 'FM2 %');" +
				"delete from funisvendasempreendimentos where nome like 'FM2 %'");
			pb.Dispose();
		}

		/// <summary>150 from its menu row: the required Sexo list offers the sexes (Sexo declared no key, so the list came empty and 150 never saved).</summary>
		[Fact]
		public void RetornoAnaliseSexoListOffersTheSexes()
		{
			ClientThread thread = new ClientThread(new Brabevex.Client.Context.BrabevexSessionContext(new Brabevex.Client.Context.BrabevexApplicationContext()));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmRetornoAnalise"), ref aberta, "", 702, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form tela = Assert.IsAssignableFrom<Form>(aberta);
			try
			{
				tela.Show();
				ComboBox lista = (ComboBox)tela.GetType().GetField("cpoSexoProspeccao", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tela);
				Assert.Contains("F", lista.Items.Cast<object>().Select(item => lista.GetItemText(item)));
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>131 (server FunilVendaFormularioSv, as 128/150/154/168): the note typed in Inserção Relato is registered and shown in Relato (it was dropped).</summary>
		[Fact]
		public void NegotiationKeepsTheNoteTypedAndShowsIt()
		{
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string coluna in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(coluna);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			string[] tela = { "", "FrmNegociacaoCliente", NS, "FrmNegociacaoCliente", "", "frm:5209", "FunilVendaEmpreendimento" };
			BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao);
			try
			{
				DataSet arvore = boundary.MountObjectTree(new string[] { "FunilVendaEmpreendimento", "0", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento" }, tela, null);
				arvore.Tables.Remove("CustomValue");
				DataTable tabela = arvore.Tables["FunilVendaEmpreendimento"];
				DataRow linha = tabela.NewRow();
				linha["Nome"] = "FM2 Flora";
				linha["InsercaoRelato"] = "FM2 nota";
				tabela.Rows.Add(linha);
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				boundary.UpdateObjectTree(arvore, new string[] { "FunilVendaEmpreendimento", "0", "FunilVendaEmpreendimento", "0" }, tela, "", null);
			}
			finally
			{
				boundary.Dispose();
			}
			Assert.Equal("FM2 nota", pb.ExecuteQuery("select conteudorelato from relatosfunisvendas r join funisvendasempreendimentos f on f.autoid = r.funilrelato " +
				"where f.nome = 'FM2 Flora'").Rows[0][0]);
		}

		/// <summary>167: its required Lançamento Futuro is kept with the funnel (no column held it, so every edit was refused as empty).</summary>
		[Fact]
		public void VisitKeepsItsFutureLaunchFlag()
		{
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
				Assert.True(tabela.Columns.Contains("LancamentoFuturo"));
				DataRow linha = tabela.NewRow();
				linha["Nome"] = "FM2 Elsa";
				linha["LancamentoFuturo"] = true;
				tabela.Rows.Add(linha);
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				linha["BrabevexObj_Ev"] = (short)1;
				boundary.UpdateObjectTree(arvore, new string[] { "FunilVendaEmpreendimento", "0", "FunilVendaEmpreendimento", "0" }, tela, "", null);
			}
			finally
			{
				boundary.Dispose();
			}
			Assert.True(Convert.ToBoolean(pb.ExecuteQuery("select lancamentofuturo from funisvendasempreendimentos where nome = 'FM2 Elsa'").Rows[0][0]));
		}

		/// <summary>116's search from its menu row finds funnels by the funnel's own Acompanhante do Interessado and ticked Repique (both were refused as filters with no rule).</summary>
		[Fact]
		public void FunnelSearchFiltersByCompanionAndRepique()
		{
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, numero, acompanhanteinteressado, repique) values " +
				"('FM2 Gil', 990101, 'FM2 Lia Irmã', true), ('FM2 Hugo', 990102, 'FM2 Lia Irmã', false)");
			string lista = null;
			List<string> avisos = null;
			ClientThread thread = new ClientThread(new Brabevex.Client.Context.BrabevexSessionContext(new Brabevex.Client.Context.BrabevexApplicationContext()));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex aberta = null;
			RegistroTeste.ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, "FrmFunilVendaEmpreendimento"), ref aberta, "", 694, thread); }, busca =>
			{
				Control acompanhante = busca.Controls.Find("cpoAcompanhanteInteressado", true)[0], repique = busca.Controls.Find("cpoRepique", true)[0];
				acompanhante.Text = "FM2 Lia Irmã";
				((CheckBox)repique).Checked = true;
				foreach (Control caixa in new Control[] { acompanhante, repique })
					typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(caixa, new object[] { new System.ComponentModel.CancelEventArgs() });
				avisos = RegistroTeste.Responder(((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick, form => form == busca);
				lista = RegistroTeste.Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
			});
			if (aberta is Form)
				((Form)aberta).Close();
			Assert.Empty(avisos);
			Assert.Contains("FM2 Gil", lista);
			Assert.DoesNotContain("FM2 Hugo", lista);
		}

		/// <summary>167's funnel search (SelPesquisaVisitaFunil) finds a funnel by any of its phones, not only the one it lists.</summary>
		[Fact]
		public void VisitSearchFindsAFunnelByItsCommercialPhone()
		{
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, numero, telefonecelular, telefonecomercial) values ('FM2 Ivo', 990103, '(31) 91111-2222', '(31) 3333-4444')");
			DataSet filtros = Brabevex.Flow.BrabevexFilter.MountSet();
			Brabevex.Flow.BrabevexFilter.CreateSimpleField(Brabevex.Flow.BrabevexFilter.CreateMainRow(filtros), "Telefone", "3333-4444", filtros);
			BrabevexBoundaryBroker boundary = RegistroTeste.Boundary();
			try
			{
				DataSet achados = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "False", "0" }, new string[] { "FunilVendaEmpreendimento", "0",
					"PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento" }, new string[] { "", "SelPesquisaVisitaFunil", NS, "SelPesquisaVisitaFunil", "", "frm:5174", "FunilVendaEmpreendimento" }, "", null);
				Assert.Equal("FM2 Ivo", Assert.Single(achados.Tables["FunilVendaEmpreendimento"].Rows.Cast<DataRow>())["Nome"]);
			}
			finally
			{
				boundary.Dispose();
			}
		}

		/// <summary>106 from its menu row: New fills its required, disabled Data/Hora de Registro (no value came, so a new funnel could never be saved).</summary>
		[Fact]
		public void ControleOportunidadeNewFillsTheRegistrationDateAndTime()
		{
			Form tela = FunilRevisaoTests.Abrir("FrmControleOportunidade", 691);
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Equal(DateTime.Today, DateTime.Parse(tela.Controls.Find("cpoDataRegistro", true)[0].Text));
				Assert.NotEqual("", tela.Controls.Find("cpoHoraRegistro", true)[0].Text);
			}
			finally
			{
				tela.Close();
			}
		}
	}
}
