using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Siderurgia.Producao.Fronteira;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Issue 15 as a user runs it: 126 FrmLoteProducao (menu 1166) saves a lot and runs its operations; 158 FrmTicketMP (menu 198) shows a
	/// ticket with its weighing alarms; 096 SelTicketPA lists tickets on an empty Recuperar. Needs the database of db/setup.sh.
	/// </summary>
	public class ProducaoLoteTests : IDisposable
	{
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private readonly string empresa;
		private readonly string sufixo = new Random().Next(1000, 9999).ToString();

		public ProducaoLoteTests()
		{
			empresa = "T15";
			pb.ExecuteNonQuery("insert into empresas (codigo) select 'T15' where not exists (select 1 from empresas where codigo = 'T15')");
		}

		public void Dispose()
		{
			pb.ExecuteNonQuery("delete from faixasfixaslote where lotefaixafixa in (select autoid from lotesproducao where observacaolote = 'T15');" +
				"delete from lotesproducao where observacaolote = 'T15'; delete from almoxarifados where descricao = 'T15'; delete from materiais where descricao = 'T15';" +
				"delete from empresas e where codigo = 'T15' and not exists (select 1 from lotesproducao where empresalote = 'T15') and not exists (select 1 from ticketspas where empresaticket = e.autoid)");
			pb.Dispose();
		}

		private static ClientThread Logado(string empresa)
		{
			ClientThread thread = new ClientThread(new ClientSession(new ClientApp()));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.OpenSession("admin", "admin", "");
			thread.Session.CustomValue["EmpresaCorrente"] = empresa;
			return thread;
		}

		private static IFrmBrabevex Abrir(ClientThread thread, string ns, string classe, int menu, Action<Form> busca)
		{
			IFrmBrabevex frm = null;
			Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref frm, "", menu, thread), DialogResult.Cancel, busca);
			return frm;
		}

		/// <summary>Runs action while a timer answers its modal boxes (noting their texts); a search screen is handed to busca, else closed.</summary>
		private static List<string> Responder(Action action, DialogResult answer = DialogResult.Yes, Action<Form> busca = null)
		{
			List<string> mensagens = new List<string>();
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal && !form.InvokeRequired && form.Visible)
						{
							if (form.GetType().Name.StartsWith("Sel"))
							{
								timer.Stop();
								if (busca != null)
									busca(form);
								else
									form.GetType().GetMethod("btnBrabevexClose_Click").Invoke(form, new object[] { null, EventArgs.Empty });
								timer.Start();
							}
							else
							{
								mensagens.Add(Textos(form));
								form.DialogResult = answer;
							}
						}
				};
				timer.Start();
				action();
			}
			return mensagens;
		}

		private static string Textos(Control parent)
		{
			string text = parent.Text;
			if (parent is ListView)
				foreach (ListViewItem item in ((ListView)parent).Items)
					foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						text += " " + sub.Text;
			foreach (Control child in parent.Controls)
				text += " " + Textos(child);
			return text;
		}

		private static void Digitar(Form frm, string control, string text)
		{
			Control field = frm.Controls.Find(control, true)[0];
			frm.GetType().GetMethod(control + "_GotFocus").Invoke(frm, new object[] { field, EventArgs.Empty });
			field.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			frm.GetType().GetMethod(control + "_Validating").Invoke(frm, new object[] { field, e });
			Assert.False(e.Cancel, control + " = " + text);
		}

		private int Id(string sql, params object[] args)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql, args).Rows[0][0]);
		}

		private void AlmoxarifadoEMaterial()
		{
			pb.ExecuteNonQuery("insert into almoxarifados (codigo, descricao, empresaalmoxarifado) select 'A" + sufixo + "', 'T15', autoid from empresas where codigo = @p0;" +
				"insert into materiais (codigo, descricao) values ('M" + sufixo + "', 'T15')", empresa);
		}

		/// <summary>The company's greatest numeric lot number plus one, as wide as it.</summary>
		private string ProximoNumero()
		{
			long maior = 0;
			int largura = 1;
			foreach (DataRow row in pb.ExecuteQuery("select numerolote from lotesproducao where empresalote = @p0", empresa).Rows)
			{
				long n;
				string texto = Convert.ToString(row[0]).Trim();
				if (long.TryParse(texto, out n) && n >= maior)
				{
					maior = n;
					largura = texto.Length;
				}
			}
			return (maior + 1).ToString().PadLeft(largura, '0');
		}

		[Fact]
		public void FrmLoteProducaoFromItsMenuSavesANewLotWithTheNextNumberOfTheCompany()
		{
			AlmoxarifadoEMaterial();
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				frm.Show();
				List<string> mensagens = Responder(() => frm.btnBrabevexNew_Click(null, EventArgs.Empty));
				Assert.Single(mensagens);
				string numero = ProximoNumero();
				Assert.Equal(numero, frm.Controls.Find("cpoNumeroLote", true)[0].Text);
				Assert.True(((CheckBox)frm.Controls.Find("cpoLotePA", true)[0]).Checked);
				Digitar(frm, "cpoAlmoxarifadoLote", "A" + sufixo);
				Digitar(frm, "cpoMaterialLote", "M" + sufixo);
				Digitar(frm, "cpoLocalArmazenagemLote", "A" + sufixo);
				Digitar(frm, "cpoPesoMaximo", "30000");
				Digitar(frm, "cpoObservacaoLote", "T15");
				thread.Exception.Clear();
				mensagens = Responder(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty));
				Assert.True(mensagens.Count == 0 && thread.Exception.Number == 0, string.Join(" | ", mensagens) + thread.Exception.FullDescription);
				DataRow lote = pb.ExecuteQuery("select * from lotesproducao where numerolote = @p0 and empresalote = @p1", numero, empresa).Rows[0];
				Assert.Equal(30000m, Convert.ToDecimal(lote["pesomaximo"]));
				Assert.Equal(true, lote["lotepa"]);
				Assert.Equal(Id("select autoid from materiais where codigo = @p0", "M" + sufixo), Convert.ToInt32(lote["materiallote"]));
				// the lot just saved is open (no closing date): heats may be transferred to it; the material has no chemical ranges
				Assert.False(frm.VerificaLote(Convert.ToInt32(lote["autoid"])));
				Assert.True(frm.VerificaLote(0));
				Assert.False(frm.VerificaPesagemReferencia());
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void ALotNumberAlreadyUsedInTheCompanyIsRefused()
		{
			AlmoxarifadoEMaterial();
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				frm.Show();
				Responder(() => frm.btnBrabevexNew_Click(null, EventArgs.Empty), DialogResult.No);
				string numero = frm.Controls.Find("cpoNumeroLote", true)[0].Text;
				pb.ExecuteNonQuery("insert into lotesproducao (empresalote, numerolote, observacaolote) values (@p0, @p1, 'T15')", empresa, numero);
				Digitar(frm, "cpoAlmoxarifadoLote", "A" + sufixo);
				Digitar(frm, "cpoMaterialLote", "M" + sufixo);
				Digitar(frm, "cpoLocalArmazenagemLote", "A" + sufixo);
				List<string> mensagens = Responder(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty), DialogResult.OK);
				Assert.Contains(mensagens, m => m.Contains("Já existe um lote com este número"));
				Assert.Equal(1, Id("select count(*) from lotesproducao where numerolote = @p0 and empresalote = @p1", numero, empresa));
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void FrmLoteProducaoRefusesAnEmptyRequiredField()
		{
			ClientThread thread = Logado(empresa);
			FrmLoteProducao frm = Assert.IsType<FrmLoteProducao>(Abrir(thread, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmLoteProducao", 1166, null));
			try
			{
				frm.Show();
				Responder(() => frm.btnBrabevexNew_Click(null, EventArgs.Empty));
				List<string> mensagens = Responder(() => frm.btnBrabevexSave_Click(null, EventArgs.Empty), DialogResult.OK);
				Assert.Contains(mensagens, m => m.Contains("obrigat"));
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void FrmTicketMPFromItsMenuShowsTheTicketWithItsWeighingAlarms()
		{
			int numero = new Random().Next(100000, 999999999);
			using (BrabevexPersistenceBroker broker = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				TicketMP t = new TicketMP(broker);
				t.CreateNew();
				t.Numero = numero;
				t.DataEntrada = DateTime.Today;
				t.PesoLiquido = 28000;
				t.Update(true);
				AlarmePesagemBalanca alarme = new AlarmePesagemBalanca(broker);
				alarme.CreateNew();
				alarme.TicketMP = t;
				alarme.DataHora = DateTime.Now;
				alarme.Motivo = "F";
				alarme.ValorMedido = 28000;
				alarme.ValorEsperado = 30000;
				alarme.Variacao = 6.67m;
				alarme.Tolerancia = 2;
				alarme.Update(true);
			}
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			ClientThread thread = Logado(empresa);
			List<string> caixas = new List<string>();
			IFrmBrabevex aberto = Abrir(thread, "PelsaZa.SGE.Siderurgia.Fronteira", "FrmTicketMP", 198, delegate(Form sel)
			{
				Control campo = sel.Controls.Find("cpoNumero", true)[0];
				sel.GetType().GetMethod("cpo_GotFocus").Invoke(sel, new object[] { campo, EventArgs.Empty });
				campo.Text = numero.ToString();
				sel.GetType().GetMethod("cpo_Validating").Invoke(sel, new object[] { campo, new CancelEventArgs() });
				caixas.AddRange(Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), DialogResult.OK));
				if (sel.Visible)
				{
					ListView lista = (ListView)sel.Controls.Find("dgBrabevexObjs", true)[0];
					lista.Items[0].Selected = true;
					caixas.AddRange(Responder(() => sel.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(sel, new object[] { null, EventArgs.Empty }), DialogResult.OK));
				}
			});
			Form frm = Assert.IsAssignableFrom<Form>(aberto);
			try
			{
				Assert.True(caixas.Count == 0 && thread.Exception.Number <= 0, string.Join(" | ", caixas) + " " + thread.Exception.FullDescription);
				ListView alarmes = (ListView)frm.Controls.Find("dgGridAlarmes", true)[0];
				Assert.Single(alarmes.Items);
				Assert.Contains("30000", Textos(alarmes).Replace(".", ""));
				Assert.Contains("Peso do fornecedor", Textos(alarmes));
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void SelTicketPARecoveredWithNothingTypedListsTheTicketsOfTheCompany()
		{
			int numero = new Random().Next(100000, 999999999);
			pb.ExecuteNonQuery("insert into ticketspas (numero, empresaticket, datasaida) select v, autoid, now() from empresas, (values (@p0), (@p0 + 1)) t(v) where codigo = @p1",
				numero, empresa);
			ClientThread thread = Logado(empresa);
			IFrmBrabevex opened = null;
			Responder(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmTicketPA", "PelsaZa.SGE.Siderurgia.Fronteira", "SelTicketPA", "", "frm:2123", "Ticket PA"), ref opened, "", 0, thread), DialogResult.OK);
			Form sel = Assert.IsAssignableFrom<Form>(opened);
			try
			{
				sel.Show();
				thread.Exception.Clear();
				List<string> caixas = Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), DialogResult.Cancel);
				Assert.True(caixas.Count == 0 && thread.Exception.Number <= 0, string.Join(" | ", caixas) + " " + thread.Exception.FullDescription);
				Assert.Contains(numero.ToString(), Textos(sel.Controls.Find("dgBrabevexObjs", true)[0]));
			}
			finally
			{
				sel.Close();
				pb.ExecuteNonQuery("delete from ticketspas where numero in (@p0, @p0 + 1)", numero);
			}
		}
	}
}
