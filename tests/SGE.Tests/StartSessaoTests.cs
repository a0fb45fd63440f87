using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The session's current company at login: a session that logged in while the database held no company takes the first
	/// company at "Entrar novamente" (log off, log in); the log off closes the screens still open without an error. Needs the database
	/// of db/setup.sh (user admin/admin).
	/// </summary>
	public class StartSessaoTests
	{
		[Fact]
		public void EntrarNovamenteReadsTheCurrentCompanyASessionWithoutOneLacked()
		{
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			bool criada = pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0;
			try
			{
				ClientThread thread = Logado();
				// what a login on a database with no company leaves; then a company is registered and the user logs in again
				thread.Session.CustomValue["EmpresaCorrente"] = "";
				if (criada)
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('ST8E')");
				string primeira = Convert.ToString(pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
				thread.CloseSession();
				thread.OpenSession("admin", "admin", "");
				Assert.Equal(primeira, Convert.ToString(thread.Session.CustomValue["EmpresaCorrente"]));
				thread.CloseSession();
			}
			finally
			{
				if (criada)
					pb.ExecuteNonQuery("delete from empresas where codigo = 'ST8E'");
				pb.CloseConnection();
			}
		}

		/// <summary>
		/// A new user's path: Administração > Empresa (menu 1000), its search's New, the person's "…" search, its New (FrmPessoa) with a
		/// phone in its Telefones grid (row form FrmTelefone), Gravar, Voltar, the person picked, the company saved and closed, then
		/// "Entrar novamente": the row form, disposed with the person's screen, was still among the open screens, and the log off ran
		/// its close on it ("Erro desconhecido").
		/// </summary>
		[Fact]
		public void EntrarNovamenteAfterACompanyWhosePersonWasMadeInItsSearchShowsNoError()
		{
			string codigo = "SS" + Guid.NewGuid().ToString("N").Substring(0, 6), nome = "Pessoa Sessao " + codigo;
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Fronteira", "FrmEmpresa"), ref aberta, "", 1000, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form empresa = Assert.IsAssignableFrom<Form>(aberta);
			List<string> mensagens = new List<string>();
			// the modal screens being driven: the helpers' answers leave them to the step that drives them
			List<Form> conduzidas = new List<Form>();
			Func<Form, bool> conduzida = tela => conduzidas.Contains(tela);
			try
			{
				empresa.Show();
				Digitar(empresa, "Codigo=" + codigo);
				mensagens.AddRange(Responder(delegate { ((Button)empresa.Controls.Find("btnPessoa", true)[0]).PerformClick(); }, busca =>
				{
					if (busca.GetType().Name != "SelPessoa")
						return false;
					conduzidas.Add(busca);
					mensagens.AddRange(Responder(delegate { Clicar(busca, "dgBrabevexObjs_New_Click"); }, pessoa =>
					{
						if (conduzida(pessoa) || pessoa.GetType().Name != "FrmPessoa")
							return conduzida(pessoa);
						conduzidas.Add(pessoa);
						Digitar(pessoa, "Nome=" + nome);
						mensagens.AddRange(Responder(delegate { ((BrabevexGrid)((FrmBrabevexDetailEntry)pessoa).FormCompon.CompoundCompons["Telefones"]).NewHandler(null, EventArgs.Empty); }, linha =>
						{
							if (conduzida(linha) || linha.GetType().Name != "FrmTelefone")
								return conduzida(linha);
							Digitar(linha, "DDD=31");
							Digitar(linha, "Numero=3771-0042");
							mensagens.AddRange(Responder(delegate { Clicar(linha, "btnBrabevexClose_Click"); }, conduzida));
							return true;
						}));
						mensagens.AddRange(Responder(delegate
						{
							Clicar(pessoa, "btnBrabevexSave_Click");
							Clicar(pessoa, "btnBrabevexClose_Click");
						}, conduzida));
						return true;
					}));
					Digitar(busca, "Nome=" + nome);
					mensagens.AddRange(Responder(delegate { ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(); }, conduzida));
					((ListView)busca.Controls.Find("dgBrabevexObjs", true)[0]).Items[0].Selected = true;
					Clicar(busca, "dgBrabevexObjs_Select_Click");
					return true;
				}));
				// the code the search put in the box, left as a user leaves it
				Digitar(empresa, "Pessoa=" + empresa.Controls.Find("cpoPessoa", true)[0].Text);
				mensagens.AddRange(Responder(delegate
				{
					Clicar(empresa, "btnBrabevexSave_Click");
					Clicar(empresa, "btnBrabevexClose_Click");
				}));
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				Assert.Equal(nome, Convert.ToString(pb.ExecuteQuery("select p.nome from empresas e join pessoas p on p.autoid = e.pessoa where e.codigo = @p0", codigo).Rows[0][0]));
				mensagens = Responder(delegate { thread.CloseSession(); });
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			}
			finally
			{
				empresa.Dispose();
				pb.ExecuteNonQuery("delete from empresas where codigo = @p0; delete from telefones where pessoatelefone in (select autoid from pessoas where nome = @p1); " +
					"delete from pessoas where nome = @p1", codigo, nome);
				pb.CloseConnection();
			}
		}

		private static void Clicar(Form tela, string botao)
		{
			tela.GetType().GetMethod(botao).Invoke(tela, new object[] { null, EventArgs.Empty });
		}
	}
}
