using System;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;

namespace SGE.Tests
{
	/// <summary>Issue 15 screens run from the menu (session 9, second sweep): the faults found there, through the in-process boundary.</summary>
	public class ProducaoMenu2Tests : IDisposable
	{
		private const string OBJ = "TicketMP";
		private static readonly string[] TRANSF = { "", "FrmTransfMateriaPrima", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTransfMateriaPrima", "", "2112", "TicketMP" };
		private static readonly string[] BITREM = { "", "FrmSaidaProdutoAcabadoBitrem", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabadoBitrem", "", "5522", "TicketPA" };
		private readonly BrabevexBoundaryBroker sessao;
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public ProducaoMenu2Tests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			sessao = new BrabevexBoundaryBroker(session);
		}

		public void Dispose()
		{
			pb.Dispose();
			sessao.Dispose();
		}

		private static string Erro(DataSet ret)
		{
			return ret != null && ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : null;
		}

		/// <summary>163's New + Gravar: the server numbers the ticket per company (Numero is disabled on every ticket screen), and fills what
		/// 151's exit and 158 require and no field of 163 sets: the alarm and return flags (false) and the first gross weighing (its single reading).</summary>
		[Fact]
		public void FrmTransfMateriaPrimaNumbersTheNewTicketOfItsCompany()
		{
			int empresa = Convert.ToInt32(pb.ExecuteQuery("insert into empresas (codigo) values (@p0) returning autoid", "M" + DateTime.Now.Ticks % 100000000).Rows[0][0]);
			pb.ExecuteQuery("insert into ticketsmps (empresaticket, numero) values (@p0, 41)", empresa);
			DataSet tree = sessao.MountObjectTree(new string[] { OBJ, "0", "PelsaZa.SGE.Siderurgia.Entidade.TicketMP" }, TRANSF, null);
			Assert.Null(Erro(tree));
			tree.Tables.Remove("CustomValue");
			DataTable t = tree.Tables[OBJ];
			DataRow row = t.NewRow();
			row["EmpresaTicket"] = empresa;
			row["PesoBruto"] = 43000;
			t.Rows.Add(row);
			foreach (DataTable tab in tree.Tables)
				if (!tab.Columns.Contains("BrabevexObj_Ev"))
					tab.Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)1;
			Assert.Null(Erro(sessao.UpdateObjectTree(tree, new string[] { OBJ, "0", OBJ, "0" }, TRANSF, "", null)));
			DataRow salvo = pb.ExecuteQuery("select numero, pesobruto1, alarmado, constituidevolucao from ticketsmps where empresaticket = @p0 and pesobruto = 43000", empresa).Rows[0];
			Assert.Equal(42, Convert.ToInt32(salvo["numero"]));
			Assert.Equal(43000, Convert.ToInt32(salvo["pesobruto1"]));
			Assert.False(Convert.ToBoolean(salvo["alarmado"]) || Convert.ToBoolean(salvo["constituidevolucao"]));
		}
	

		/// <summary>153's Alterar asks ObterInfoVeiculo of the ticket's vehicle TYPE: a two-stage type lets the bitrem's second weighing run.</summary>
		[Fact]
		public void FrmSaidaProdutoAcabadoBitremFindsTheTwoStageWeighingOfTheTicketsVehicleType()
		{
			int tipo = Convert.ToInt32(pb.ExecuteQuery("insert into tiposconjuntoveiculo (codigo, descricao, pesagemduasetapas) values ('B9', 'Bitrem', true) returning autoid").Rows[0][0]);
			DataSet ret = sessao.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable { { "idTipoVeiculo", tipo } }, BrabevexBoundaryBroker.MountThread(null)),
				new string[] { "BrabevexObject", "0", "ObterInfoVeiculo3518" }, BITREM);
			Assert.Null(Erro(ret));
			BrabevexHashTable info = new BrabevexHashTable();
			info.LoadString(Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
			Assert.True(Convert.ToBoolean(info["NecessitaPesagemDuasEtapas"]));
		}
	

		/// <summary>Excluir, then Novo and Desfazer on the same screen (seen on 158/163; here the forno register): the undone New has no row to go back to.</summary>
		[Fact]
		public void NewUndoneAfterADeleteLeavesAnEmptyScreenWithoutError()
		{
			var thread = new Brabevex.Client.Context.BrabevexThreadContext(new Brabevex.Client.Context.BrabevexSessionContext(new Brabevex.Client.Context.BrabevexApplicationContext()));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmForno"), ref aberta, "", 0, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			FrmBrabevexDetailEntry tela = (FrmBrabevexDetailEntry)aberta;
			try
			{
				tela.Show();
				RegistroTeste.Digitar(tela, "Codigo=U" + DateTime.Now.Ticks % 100000);
				RegistroTeste.Digitar(tela, "Descricao=Forno desfeito");
				Assert.Empty(RegistroTeste.Responder(() => tela.btnBrabevexSave_Click(null, EventArgs.Empty)));
				RegistroTeste.Responder(() => tela.btnBrabevexDelete_Click(null, EventArgs.Empty), f => { f.DialogResult = DialogResult.Yes; return true; });
				tela.btnBrabevexNew_Click(null, EventArgs.Empty);
				thread.Exception.Clear();
				var mensagens = RegistroTeste.Responder(() => tela.btnBrabevexUndo_Click(null, EventArgs.Empty));
				Assert.True(mensagens.Count == 0 && thread.Exception.Number == 0, thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
			}
			finally
			{
				tela.Dispose();
			}
		}
	}
}
