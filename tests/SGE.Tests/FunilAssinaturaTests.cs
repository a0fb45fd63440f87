using System;
using System.Data;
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
	/// <summary>Issue 13's bank signing (083) and contract sending (074) screens run from the menu (session 9). Rows marked "FAS" are the test's own.</summary>
	public class FunilAssinaturaTests : IDisposable
	{
		private const string NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));

		public FunilAssinaturaTests()
		{
			Limpar();
			if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('FAS')");
		}

		private void Limpar()
		{
			pb.ExecuteNonQuery("delete from funisvendasempreendimentos where nome like 'FAS %'; delete from empresas where codigo = 'FAS'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		/// <summary>
		/// A funnel made in 116 has no box for the later phases' yes/no values (Demanda Mínima, Utiliza FGTS...), which 083 and 074 require
		/// but show disabled: they are saved as false (unchecked), not empty, so those screens can save the funnel later (083 refused
		/// "Utiliza FGTS" on every funnel made in 116).
		/// </summary>
		[Fact]
		public void AFunnelMadeIn116KeepsTheLaterPhasesCheckBoxesUncheckedNotEmpty()
		{
			Form tela = FunilRevisaoTests.Abrir("FrmFunilVendaEmpreendimento", 694);
			try
			{
				tela.Show();
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); });
				RegistroTeste.Digitar(tela, "Nome=FAS Ana");
				foreach (string campo in new string[] { "RendaCliente", "RendaClienteApurada", "RendaComplementarCliente", "RendaComprovadaCEFCliente",
					"RendaComprovadaCliente", "SaldoFGTS", "ValorCEFSimulado", "ValorParcela", "ValorFinanciamento", "ValorImovelSimulado",
					"ValorParcelaSimulado", "ValorSubsidio", "ValorSinalEntrada", "ValorAvaliacao" })
					RegistroTeste.Digitar(tela, campo + "=1000");
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
			}
			finally
			{
				tela.Close();
			}
			DataRow salvo = pb.ExecuteQuery("select demandaminima, utilizafgts, documentacaodisponivelfgts, distratar from funisvendasempreendimentos where nome = 'FAS Ana'").Rows[0];
			foreach (DataColumn coluna in salvo.Table.Columns)
				Assert.Equal(false, salvo[coluna]);
		}
	}
}
