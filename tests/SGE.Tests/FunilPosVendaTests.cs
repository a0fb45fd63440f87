using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;

namespace SGE.Tests
{
	/// <summary>Issue 13's after-sale screens run from the menu (sessions 9, 10): 099's checklist, 102's edit profile, 094's forwarding, 019's CPF search. Rows marked "FPV" are the test's own.</summary>
	public class FunilPosVendaTests : IDisposable
	{
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		private const string FUNIL = "FunilVendaEmpreendimento", FUNIL_ENTIDADE = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento";
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public FunilPosVendaTests()
		{
			Limpar();
		}

		private void Limpar()
		{
			pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome like 'FPV %'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		private static BrabevexBoundaryBroker Boundary()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			return new BrabevexBoundaryBroker(session);
		}

		private static DataSet SemExcecao(DataSet ret)
		{
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
			return ret;
		}

		/// <summary>
		/// A funnel made by 116 leaves the later phases' values (099's required Valor Guia, Taxas Cartório, Demanda Mínima...) to the
		/// table's defaults: the insert wrote NULL over them, so 099 refused every funnel with "Campo obrigatório" on fields it never enables.
		/// </summary>
		[Fact]
		public void ANewFunnelKeepsTheTableDefaultsOfTheColumnsItsScreenLeavesEmpty()
		{
			BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				string[] tela = new string[] { "", "FrmFunilVendaEmpreendimento", NS, "FrmFunilVendaEmpreendimento", "", "frm:5153", FUNIL };
				DataSet tree = SemExcecao(boundary.MountObjectTree(new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, null));
				tree.Tables.Remove("CustomValue");
				DataTable tabela = tree.Tables[FUNIL];
				DataRow row = tabela.NewRow();
				row["Nome"] = "FPV Bia";
				tabela.Rows.Add(row);
				tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				row["BrabevexObj_Ev"] = (short)1;
				SemExcecao(boundary.UpdateObjectTree(tree, new string[] { FUNIL, "0", FUNIL, "0" }, tela, "", null));
			}
			finally
			{
				boundary.Dispose();
			}
			DataRow salvo = pb.ExecuteQuery("select valorguiaitbi, valortaxascartorio, demandaminima, distratar from funisvendasempreendimentos where nome = 'FPV Bia'").Rows[0];
			Assert.Equal(0m, Convert.ToDecimal(salvo["valorguiaitbi"]));
			Assert.Equal(0m, Convert.ToDecimal(salvo["valortaxascartorio"]));
			Assert.False(Convert.ToBoolean(salvo["demandaminima"]));
			Assert.False(Convert.ToBoolean(salvo["distratar"]));
		}

		/// <summary>
		/// 094 from its menu row: its Novo Correspondente, hidden at Prepare, shows while Encaminhar Para Nova Análise is checked
		/// (the framework took a field hidden after configuration as hidden at design time, so it never showed again).
		/// </summary>
		[Fact]
		public void AssinaturaFormularioShowsTheNewCorrespondentWhileForwardingIsChecked()
		{
			Form tela = FunilRevisaoTests.Abrir("FrmAssinaturaFormulario", 675);
			try
			{
				tela.Show();
				TabControl abas = (TabControl)tela.Controls.Find("cpoTabsDados", true)[0];
				abas.SelectedTab = (TabPage)tela.Controls.Find("cpoTabAssinaturaFormulario", true)[0];
				Control correspondente = tela.Controls.Find("cpoNovoCorrespondenteAnalise", true)[0];
				Assert.False(correspondente.Visible);
				RegistroTeste.Digitar(tela, "EncaminharNovaAnalise=true");
				Assert.True(correspondente.Visible);
				Assert.True(tela.Controls.Find("lblNovoCorrespondenteAnalise", true)[0].Visible);
				RegistroTeste.Digitar(tela, "EncaminharNovaAnalise=false");
				Assert.False(correspondente.Visible);
			}
			finally
			{
				tela.Close();
			}
		}

		/// <summary>019's search finds a funnel by the CPF typed on the funnel itself (no co-applicant): its CPF filter read the co-applicants' alone.</summary>
		[Fact]
		public void GerenciarPendenciasFindsAFunnelByItsOwnCpf()
		{
			pb.ExecuteNonQuery("insert into funisvendasempreendimentos (nome, cnp) values ('FPV Caio', '987.654.321-00')");
			DataTable achados = new PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv.ActGerenciarPendenciasSv(pb)
				.Pesquisar(new System.Collections.Hashtable { { "CPF", "98765432100" } }).Tables[0];
			Assert.Equal("FPV Caio", Assert.Single(achados.Select()).ItemArray[1]);
		}
	}
}
