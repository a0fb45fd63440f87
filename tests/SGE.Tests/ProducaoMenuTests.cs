using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>Faults found running issue 15's screens from the main menu (session 9 sweep). Needs the database of db/setup.sh.</summary>
	public class ProducaoMenuTests
	{
		[Fact]
		public void FrmPesagemCorridaFromItsMenuStartsANewWeighingDatedNow()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null)");
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome) select 'admin', 'Administrador' where not exists (select 1 from responsaveis where codigo = 'admin')");
			}
			ClientThread thread = new ClientThread(new ClientSession(new ClientApp()));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			IFrmBrabevex aberta = null;
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Producao.Fronteira",
				"FrmPesagemCorrida"), ref aberta, "", 1034, thread); });
			Form tela = (Form)aberta;
			try {
				tela.Show();
				List<string> mensagens = RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				Assert.Empty(mensagens);
				Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), tela.Controls.Find("cpoDataPesagem", true)[0].Text);
			}
			finally {
				tela.Close();
			}
		}

		[Fact]
		public void TheUnclassifiedLotOf039AndOf146IsTheOpenLotThatIsNoFinishedProductLot()
		{
			// 126 requires every lot's material: its answer "No" to "lote para Produtos Acabados?" (LotePA false) makes the corridas' lot
			Brabevex.Server.Context.BrabevexThreadContext thread = BrabevexBoundaryBroker.MountThread(null);
			string empresa = "U" + new Random().Next(1000, 99999);
			((System.Collections.Hashtable)thread.Session.CustomValue)["EmpresaCorrente"] = empresa;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(thread)) {
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0)", empresa);
				int material = Convert.ToInt32(pb.ExecuteQuery("insert into materiais (codigo, descricao) values (@p0, 'Gusa') returning autoid", empresa).Rows[0][0]);
				pb.ExecuteNonQuery("insert into lotesproducao (numerolote, empresalote, materiallote, lotepa, statuslote) values ('SC1', @p0, @p1, false, true), ('PA1', @p0, @p1, true, true)", empresa, material);
				Assert.Equal("SC1", new PelsaZa.SGE.Siderurgia.Producao.FronteiraSv.FrmPesagemCorridaSaidaSv(pb).ObterLoteSemClassificacao());
			}
		}
	}
}
