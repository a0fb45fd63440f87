using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// A register screen's job as a user does it: its search's "new" opens the register, a save with the first (required) field empty is
	/// refused with a message, the values typed are saved in the register's table, and the search lists the record by the first field's value.
	/// Needs the database of db/setup.sh.
	/// </summary>
	public static class RegistroTeste
	{
		/// <summary>
		/// A client session as the program opens it: the main window's skin, the application's info and the login admin/admin;
		/// with servidor (EventProcessingPath), on the web tier of part 232 there.
		/// </summary>
		internal static ClientThread Logado(string servidor = null)
		{
			Brabevex.Client.Context.BrabevexApplicationContext app = new Brabevex.Client.Context.BrabevexApplicationContext();
			app.UseRemoteServerTiers = servidor != null;
			app.FullEventProcessingPath = servidor ?? "";
			ClientThread thread = new ClientThread(new Brabevex.Client.Context.BrabevexSessionContext(app));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
			thread.OpenSession("admin", "admin", "");
			return thread;
		}

		/// <summary>The screen opened from its menu row on the first record that its search lists for filtro ("Campo=valor").</summary>
		internal static Form AbrirNaBusca(ClientThread thread, string ns, string classe, int menu, string filtro)
		{
			IFrmBrabevex aberta = null;
			ResponderBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref aberta, "", menu, thread), busca =>
			{
				Digitar(busca, filtro);
				Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
				((ListView)busca.Controls.Find("dgBrabevexObjs", true)[0]).Items[0].Selected = true;
				busca.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
			});
			return (Form)aberta;
		}

		/// <summary>digitados: "Campo=valor", the first a required field that the search also filters by; tabela: the entity's table.</summary>
		public static void Verificar(string ns, string frm, string sel, string tabela, params string[] digitados)
		{
			ClientThread thread = Logado();
			string[] primeiro = digitados[0].Split(new char[] { '=' }, 2);
			IFrmBrabevex aberta = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, frm), ref aberta, "", 0, thread); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form tela = (Form)aberta;
			Assert.True(tela != null && tela.GetType().Name == frm, frm + " " + thread.Exception.FullDescription);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				string onde = "select count(*) from " + tabela + " where cast(" + primeiro[0].ToLower() + " as varchar) = @p0";
				try
				{
					tela.Show();
					for (int i = 1; i < digitados.Length; i++)
						Digitar(tela, digitados[i]);
					thread.Exception.Clear();
					List<string> mensagens = Responder(delegate { Salvar(tela); });
					Assert.True(mensagens.Count > 0, frm + " saved with " + primeiro[0] + " empty");
					Digitar(tela, digitados[0]);
					thread.Exception.Clear();
					mensagens = Responder(delegate { Salvar(tela); });
					Assert.True(mensagens.Count == 0, frm + ": " + thread.Exception.FullDescription + " " + string.Join(" | ", mensagens));
					Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery(onde, primeiro[1]).Rows[0][0]));
				}
				finally
				{
					tela.Dispose();
				}
			}

			IFrmBrabevex busca2 = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, sel), ref busca2, "", 0, thread);
			Form lista = (Form)busca2;
			Assert.True(lista != null, sel + " " + thread.Exception.FullDescription);
			try
			{
				lista.Show();
				Digitar(lista, digitados[0]);
				((Button)Assert.Single(lista.Controls.Find("btnBrabevexRecover", true))).PerformClick();
				ListView linhas = null;
				for (Type t = lista.GetType(); linhas == null && t != null; t = t.BaseType)
				{
					FieldInfo campo = t.GetField("dgBrabevexObjs", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
					linhas = campo == null ? null : campo.GetValue(lista) as ListView;
				}
				Assert.NotNull(linhas);
				bool achou = false;
				foreach (ListViewItem item in linhas.Items)
					foreach (ListViewItem.ListViewSubItem celula in item.SubItems)
						achou |= celula.Text.Contains(primeiro[1]);
				Assert.True(achou, sel + " does not list " + primeiro[1]);
			}
			finally
			{
				lista.Dispose();
			}
		}

		private static void Salvar(Form tela)
		{
			tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty });
		}

		/// <summary>Types "Campo=valor" in the box cpoCampo (a check box: "true"/"false") and leaves it, as a user does.</summary>
		internal static void Digitar(Form tela, string digitado)
		{
			string[] par = digitado.Split(new char[] { '=' }, 2);
			Control caixa = Assert.Single(tela.Controls.Find("cpo" + par[0], true));
			if (caixa is CheckBox)
				((CheckBox)caixa).Checked = Convert.ToBoolean(par[1]);
			else
				caixa.Text = par[1];
			CancelEventArgs e = new CancelEventArgs();
			Responder(delegate { typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { e }); });
			Assert.False(e.Cancel, tela.Name + " refuses " + digitado);
		}

		/// <summary>Picks in the list box control the first item starting with item, as a user does (its GotFocus fills the list).</summary>
		internal static void Escolher(Form frm, string control, string item)
		{
			ComboBox box = (ComboBox)frm.Controls.Find(control, true)[0];
			frm.GetType().GetMethod(control + "_GotFocus").Invoke(frm, new object[] { box, EventArgs.Empty });
			box.SelectedIndex = box.FindString(item);
			CancelEventArgs e = new CancelEventArgs();
			frm.GetType().GetMethod(control + "_Validating").Invoke(frm, new object[] { box, e });
			Assert.False(e.Cancel, control + " = " + item);
		}

		/// <summary>Runs action; each modal form goes to tratar (true: handled, once each), any other gets resposta and its texts are returned.</summary>
		internal static List<string> Responder(Action action, Func<Form, bool> tratar = null, DialogResult resposta = DialogResult.Cancel)
		{
			List<Form> tratadas = new List<Form>();
			List<string> mensagens = new List<string>();
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal && !form.InvokeRequired)
						{
							if (tratadas.Contains(form))
								continue;
							if (tratar != null && tratar(form))
								tratadas.Add(form);
							else
							{
								mensagens.Add(Textos(form));
								form.DialogResult = resposta;
							}
						}
				};
				timer.Start();
				action();
			}
			return mensagens;
		}

		/// <summary>Responder, the first modal search handed to naBusca (if it leaves the search open, the search gets resposta too).</summary>
		internal static List<string> ResponderBusca(Action action, Action<Form> naBusca, DialogResult resposta = DialogResult.Cancel)
		{
			return Responder(action, form =>
			{
				if (naBusca == null || !(form is IFrmBrabevexSearch))
					return false;
				Action<Form> busca = naBusca;
				naBusca = null;
				busca(form);
				return form.IsDisposed || form.DialogResult != DialogResult.None;
			}, resposta);
		}

		/// <summary>Responder, each modal search (a form named Sel...) closed as its Voltar button does.</summary>
		internal static List<string> ResponderFechandoBusca(Action action, DialogResult resposta = DialogResult.Cancel)
		{
			return Responder(action, form =>
			{
				if (!form.GetType().Name.StartsWith("Sel"))
					return false;
				form.GetType().GetMethod("btnBrabevexClose_Click").Invoke(form, new object[] { null, EventArgs.Empty });
				return true;
			}, resposta);
		}

		/// <summary>The texts of a control and of all it holds, list rows too, as a user reads them.</summary>
		internal static string Textos(Control pai)
		{
			string texto = pai.Text;
			foreach (Control filho in pai.Controls)
				texto += " " + Textos(filho);
			if (pai is ListView)
				foreach (ListViewItem item in ((ListView)pai).Items)
					foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						texto += " " + sub.Text;
			return texto;
		}

		/// <summary>The server's refusal in a returned set (description and its complement), or null.</summary>
		internal static string Erro(DataSet ret)
		{
			return ret != null && ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0
				? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : null;
		}

		/// <summary>The in-process boundary of an admin session, as the screens' components call it.</summary>
		internal static BrabevexBoundaryBroker Boundary()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			return new BrabevexBoundaryBroker(session);
		}
	}
}
