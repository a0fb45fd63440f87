/*
 * Tests that the universal output-invoice screen builds its tabs from the tab-settings string
 * stored for the session's company. Abas writes that string into the company's invoice
 * configuration and queues in limpeza the SQL that undoes each change; Dispose replays that SQL in
 * reverse. Abrir then opens the screen on a New event while RegistroTeste.Responder collects the
 * texts of any boxes shown. The test has to call Abas before Abrir, because the screen reads the
 * settings as it opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>139's universal output invoice opened on the company's tab settings (ConfiguracaoAbasNFS). Needs the database of db/setup.sh.</summary>
	public class NotasSaidaLayoutTests : IDisposable
	{
		/// <summary>
		/// Used for all setup and undo SQL. No transaction is opened here, so each change stays
		/// until its limpeza statement runs in Dispose.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private readonly List<string> limpeza = new List<string>();

		public void Dispose()
		{
			// Reversed so the newest change is undone first: the configuration row made for
			// company T1 is deleted before T1 itself.
			limpeza.Reverse();
			foreach (string sql in limpeza)
				pb.ExecuteNonQuery(sql);
		}

		/// <summary>Sets the tab settings of the company the session opens on (the first coded one), restored at the end.</summary>
		private void Abas(string configuracao)
		{
			// T1 is made only when no company has a code, because the next query picks the coded
			// company with the lowest autoid.
			if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
			{
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('T1')");
				limpeza.Add("delete from empresas where codigo = 'T1'");
			}
			int empresa = Convert.ToInt32(pb.ExecuteQuery("select autoid from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			// When a configuration row exists, its current value is captured into an update that
			// restores it. Quotes are doubled, so O'X is written back as 'O''X', and a null value
			// is restored as null.
			DataTable existente = pb.ExecuteQuery("select autoid, configuracaoabasnfs from configuracoesnotasfiscais where empresaconfiguracao = @p0", empresa);
			if (existente.Rows.Count == 0)
			{
				int id = Convert.ToInt32(pb.ExecuteQuery("insert into configuracoesnotasfiscais (empresaconfiguracao) values (@p0) returning autoid", empresa).Rows[0][0]);
				limpeza.Add("delete from configuracoesnotasfiscais where autoid = " + id);
			}
			else
				limpeza.Add("update configuracoesnotasfiscais set configuracaoabasnfs = " + (existente.Rows[0][1] == DBNull.Value ? "null"
					: "'" + existente.Rows[0][1].ToString().Replace("'", "''") + "'") + " where autoid = " + existente.Rows[0][0]);
			// The update matches on the company rather than on autoid, so it covers both a row
			// just inserted and one that was already there.
			pb.ExecuteNonQuery("update configuracoesnotasfiscais set configuracaoabasnfs = @p0 where empresaconfiguracao = @p1", configuracao, empresa);
		}

		private static Form Abrir()
		{
			ClientThread thread = Logado();
			BrabevexActivationInfo info = new BrabevexActivationInfo(0, 0);
			info.AssemblyName = "SGE";
			info.NameSpace = "PelsaZa.SGE.NotasFiscais.Fronteira";
			info.ClassName = "FrmNotaFiscalSaidaUniversal";
			info.MenuId = 564;
			info.TypeSet = thread.Session.AppTypeSet == null ? null : thread.Session.AppTypeSet.Copy();
			info.Events = new Brabevex.Collections.BrabevexHashTable(1);
			info.Events[0] = "New";
			IFrmBrabevex aberto = null;
			List<string> msgs = RegistroTeste.Responder(delegate
			{
				BrabevexForm.GetInitInfo(info, thread);
				aberto = Brabevex.Client.Requesting.BrabevexRequestBroker.GetFormProvider(new BrabevexProviderInfo("", "SGE", info.NameSpace, info.ClassName), new object[] { thread }, thread);
				aberto.Prepare(info, null, null);
			});
			// Fails when no form came back or any box was answered, and the failure shows the
			// collected texts with the thread's exception.
			Assert.True(aberto != null && msgs.Count == 0, string.Join(" | ", msgs) + " " + thread.Exception.FullDescription);
			((Form)aberto).Show();
			return (Form)aberto;
		}

		[Fact]
		public void TheAlternativeLayoutOpensOnTheNamedTabsWithTheHeaderFieldsOnTheAlternativeHeader()
		{
			Abas("Alternativa;Produto");
			Form frm = Abrir();
			try
			{
				// The recursive Find searches the whole control tree. Indexing [0] throws when the
				// tab control is absent.
				TabControl abas = (TabControl)frm.Controls.Find("cpoTabs", true)[0];
				List<string> nomes = new List<string>();
				foreach (TabPage aba in abas.TabPages)
					nomes.Add(aba.Name);
				Assert.Equal(new[] { "cpoTabAlternativa", "cpoTabProduto" }, nomes.ToArray());
				// The non-recursive Find checks that the number and client fields sit directly on
				// the first tab page and not on a nested container.
				Assert.True(abas.TabPages[0].Controls.Find("cpoNumero", false).Length == 1 && abas.TabPages[0].Controls.Find("cpoClienteNota", false).Length == 1);
			}
			finally
			{
				frm.Close();
			}
		}
	}
}
