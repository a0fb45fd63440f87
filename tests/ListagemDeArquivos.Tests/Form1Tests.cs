/*
 * Runs Form1's file-copy screen against a throwaway folder tree per test. Each test creates a
 * patch folder and an installation folder under the temp path. It seeds new files in the patch and
 * older copies in the installation, then points the form's text boxes at them. Clicar invokes a
 * private click handler and captures the message box text. Backups and logs land beside the case
 * folder, under raiz, so tests delete those themselves; Dispose removes only the case folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Listagem_de_Arquivos;
using Npgsql;
using SqlServerStandIn;
using Xunit;

namespace ListagemDeArquivos.Tests {
	/// <summary>Drives Form1 as a person would: fills its fields, clicks its buttons, reads its message boxes.</summary>
	public class Form1Tests : IDisposable {
		private const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// Shared root for all tests; each test works in its own GUID-named subfolder of it.
		/// </summary>
		private readonly string raiz = Path.Combine(Path.GetTempPath(), "ListagemDeArquivos.Tests");
		private readonly string patch, instalacao, versao;
		private readonly Form1 form = new Form1();

		public Form1Tests() {
			string caso = Guid.NewGuid().ToString("N").Substring(0, 8);
			// "T" plus six hex digits, used as the version text and as the backup folder name and
			// log file name the tests look for.
			versao = "T" + caso.Substring(0, 6);
			patch = Path.Combine(raiz, caso, "patch");
			instalacao = Path.Combine(raiz, caso, "sistema");
			// The target subfolders exist before the click, so the handler finds a prepared tree.
			foreach (string d in new[] { "bin/rpt", "bin/resx", "bin/view" }) Directory.CreateDirectory(Path.Combine(instalacao, d));
			Directory.CreateDirectory(patch);
			// The patch holds six files: two client dlls, one server dll, one report, one resource
			// and one xml. Each contains "novo" and its name, so every copy can be traced.
			foreach (string f in new[] { "ModuloCl.dll", "NovoCl.dll", "ModuloSv.dll", "Relatorio.rpt", "Tela.resx", "Visao.xml" })
				File.WriteAllText(Path.Combine(patch, f), "novo " + f);
			// NovoCl.dll has no old copy, so the expected backup counts client 1 while the update
			// counts client 2.
			foreach (string f in new[] { "ModuloCl.dll", "bin/ModuloSv.dll", "bin/rpt/Relatorio.rpt", "bin/resx/Tela.resx", "bin/view/Visao.xml" })
				File.WriteAllText(Path.Combine(instalacao, f), "antigo");
			Texto("txtorigem", patch);
			Texto("txtdestino", instalacao);
			Texto("txtversao", versao);
			Campo<CheckBox>("VASP").Checked = false;
		}

		/// <summary>
		/// The parent of patch is the case folder, so this removes both patch and sistema.
		/// </summary>
		public void Dispose() {
			form.Dispose();
			Directory.Delete(Path.GetDirectoryName(patch), true);
		}

		[Fact]
		public void AtualizarFazBackupCopiaEConta() {
			string msg = Clicar("Atualizar_Click");

			// The backup and update counts are both checked, per category.
			Assert.Contains("Foi Realizado o Backup dos Arquivos Antigos.\nCliente: 1\nServidor: 1\nRelatórios: 1\nRecursos: 1\nXmls: 1", msg);
			Assert.Contains("Foi Realizada a Atualização do Patch.\nCliente: 2\nServidor: 1\nRelatórios: 1\nRecursos: 1\nXmls: 1", msg);
			// Server dlls go to bin, client dlls to the root and xml files to bin/view.
			Assert.Equal("novo ModuloSv.dll", File.ReadAllText(Path.Combine(instalacao, "bin/ModuloSv.dll")));
			Assert.Equal("novo NovoCl.dll", File.ReadAllText(Path.Combine(instalacao, "NovoCl.dll")));
			Assert.Equal("novo Visao.xml", File.ReadAllText(Path.Combine(instalacao, "bin/view/Visao.xml")));
			// Exactly one subfolder is expected under backup/versao; inside it, files keep their
			// paths relative to the installation.
			string backup = Directory.GetDirectories(Path.Combine(raiz, "backup", versao)).Single();
			Assert.Equal("antigo", File.ReadAllText(Path.Combine(backup, "ModuloCl.dll")));
			Assert.Equal("antigo", File.ReadAllText(Path.Combine(backup, "bin/rpt/Relatorio.rpt")));
			// Files new in the patch have nothing to back up.
			Assert.False(File.Exists(Path.Combine(backup, "NovoCl.dll")));
			// The backup folder lies outside the case folder, so Dispose would not remove it.
			Directory.Delete(Path.Combine(raiz, "backup", versao), true);
		}

		[Fact]
		public void AtualizarCopiaExtensaoEmMaiusculasEGuardaACopiaDoBin() {
			// An upper-case .RPT still goes to bin/rpt.
			File.WriteAllText(Path.Combine(patch, "Extra.RPT"), "novo Extra.RPT");
			File.WriteAllText(Path.Combine(patch, "T-OfficeManager.dll"), "novo T-OfficeManager.dll");
			File.WriteAllText(Path.Combine(instalacao, "T-OfficeManager.dll"), "antigo raiz");
			// Old copies with different contents at the root and in bin show which one is backed
			// up, and that the new file lands in bin.
			File.WriteAllText(Path.Combine(instalacao, "bin/T-OfficeManager.dll"), "antigo bin");

			try {
				Clicar("Atualizar_Click");

				Assert.Equal("novo Extra.RPT", File.ReadAllText(Path.Combine(instalacao, "bin/rpt/Extra.RPT")));
				Assert.Equal("novo T-OfficeManager.dll", File.ReadAllText(Path.Combine(instalacao, "bin/T-OfficeManager.dll")));
				string backup = Directory.GetDirectories(Path.Combine(raiz, "backup", versao)).Single();
				Assert.Equal("antigo bin", File.ReadAllText(Path.Combine(backup, "bin/T-OfficeManager.dll")));
			}
			finally {
				if (Directory.Exists(Path.Combine(raiz, "backup", versao)))
					Directory.Delete(Path.Combine(raiz, "backup", versao), true);
			}
		}

		[Fact]
		public void BancoMarcadoSemHostRecusa() {
			// With the database box checked and no host, the handler refuses before copying or
			// backing up anything.
			Campo<CheckBox>("ckbAtualizar").Checked = true;
			Texto("txthost", "");

			string msg = Clicar("Atualizar_Click");

			Assert.Contains("O Banco não será atualizado", msg);
			Assert.Equal("antigo", File.ReadAllText(Path.Combine(instalacao, "ModuloCl.dll")));
			Assert.False(Directory.Exists(Path.Combine(raiz, "backup", versao)));
		}

		[Fact]
		public void BancoMarcadoGravaVersaoPeloStandIn() {
			// Port 0 lets the OS choose a free port; Porta reads the bound port, so it is only
			// read after Start.
			TdsStandIn servidor = new TdsStandIn(IPAddress.Loopback, 0, SqlServerStandIn.Program.PostgresPadrao);
			servidor.Start();
			try {
				Campo<CheckBox>("ckbAtualizar").Checked = true;
				// Server and port are given as "host,port".
				Texto("txthost", "127.0.0.1," + servidor.Porta);

				string msg = Clicar("Atualizar_Click");

				Assert.Contains("APLICAÇÃO DO PATCH FINALIZADA COM SUCESSO", msg);
				using (NpgsqlConnection pg = new NpgsqlConnection(SqlServerStandIn.Program.PostgresPadrao)) {
					pg.Open();
					// The version is checked straight in Postgres, whose connection string the
					// listener's executor was given.
					Assert.Equal(versao, new NpgsqlCommand("select versaobase from parametroglobal", pg).ExecuteScalar());
				}
			}
			finally {
				// Stop makes the accept loop's AcceptTcpClient throw, which ends that thread.
				servidor.Stop();
				Directory.Delete(Path.Combine(raiz, "backup", versao), true);
			}
		}

		[Fact]
		public void LimparLogsApagaSoOsXml() {
			string logs = Path.Combine(raiz, "logs");
			Directory.CreateDirectory(logs);
			// Only the .xml should be deleted; the .txt with the same base name must survive and
			// is removed by hand afterwards.
			File.WriteAllText(Path.Combine(logs, versao + ".xml"), "<log/>");
			File.WriteAllText(Path.Combine(logs, versao + ".txt"), "fica");

			string msg = Clicar("btn_Limparlogs_Click");

			Assert.Equal("Xml de Logs Apagados com Sucesso", msg);
			Assert.False(File.Exists(Path.Combine(logs, versao + ".xml")));
			Assert.True(File.Exists(Path.Combine(logs, versao + ".txt")));
			File.Delete(Path.Combine(logs, versao + ".txt"));
		}

		private T Campo<T>(string nome) {
			return (T)typeof(Form1).GetField(nome, Privado).GetValue(form);
		}

		private void Texto(string campo, string valor) {
			Campo<TextBox>(campo).Text = valor;
		}

		/// <summary>Calls a click handler and returns the text of the message box it shows, closing it.</summary>
		private string Clicar(string handler) {
			string texto = null;
			// The handler blocks in the message box's modal loop; this timer ticks inside it,
			// copies the box's private text and closes it so the call can return.
			Timer t = new Timer { Interval = 100 };
			t.Tick += (s, e) => {
				Form caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (caixa == null) return;
				texto = (string)caixa.GetType().GetField("msgbox_text", Privado).GetValue(caixa);
				caixa.Close();
			};
			t.Start();
			// The handler is called with a null sender and empty arguments; the timer is disposed
			// even if the handler throws.
			try { typeof(Form1).GetMethod(handler, Privado).Invoke(form, new object[] { null, EventArgs.Empty }); }
			finally { t.Dispose(); }
			return texto;
		}
	}
}
