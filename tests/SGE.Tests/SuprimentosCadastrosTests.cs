/*
 * Drives supplies and workshop screens the way the menu opens them and reads back what they save.
 * The constructor clears leftover test rows and makes sure a company and a Responsavel with code
 * admin exist. It also records the first company by autoid as the one a saved order must carry.
 * Dispose removes only the rows the constructor added. Abrir opens a form by its menu code, and
 * Digitar plays focus, typing and validation through the form's public handlers. Each test saves
 * through the form's button handlers and then queries the tables through pb.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.AutoEstoque.Fronteira;
using PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Supplies and workshop screens as a user runs them from the menu: 141's workshop order takes the session's current company; 098's check-in approves its
	/// checklist through the "Aprovado" list (Sim/Não). Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class SuprimentosCadastrosTests : IDisposable
	{
		/// <summary>
		/// Direct SQL beside the screens under test: seeds the SC16 rows and reads back what the
		/// forms saved; disposed in Dispose.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		private readonly string empresa;
		/// <summary>
		/// Each flag is true only when the constructor inserted that row, so Dispose deletes what
		/// this class added and leaves rows that were already in the database.
		/// </summary>
		private readonly bool responsavelCriado, empresaCriada;

		public SuprimentosCadastrosTests()
		{
			// Runs before any seeding so that rows a run which never reached Dispose left with the
			// fixed SC16 codes can't clash with the new inserts.
			Limpar();
			// A company is inserted only when no company with a code exists; otherwise the
			// database's own companies are used.
			empresaCriada = pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0;
			if (empresaCriada)
				pb.ExecuteNonQuery("insert into empresas (codigo) values ('SC16E')");
			// The company with the lowest autoid among those with a code is the value the order
			// test expects in filtroempresa; with only SC16E inserted, empresa is SC16E.
			empresa = Convert.ToString(pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			// the check-in's inspector defaults to the user's own Responsavel (code = login)
			responsavelCriado = pb.ExecuteQuery("select 1 from responsaveis where codigo = 'admin'").Rows.Count == 0;
			if (responsavelCriado)
				pb.ExecuteNonQuery("insert into responsaveis (codigo, nome) values ('admin', 'Administrador')");
		}

		public void Dispose()
		{
			// Limpar runs first because the seeded parking slot points at the company through
			// empresavaga, and that company may be deleted below.
			Limpar();
			if (responsavelCriado)
				pb.ExecuteNonQuery("delete from responsaveis where codigo = 'admin'");
			if (empresaCriada)
				pb.ExecuteNonQuery("delete from empresas where codigo = 'SC16E'");
			pb.Dispose();
		}

		private void Limpar()
		{
			// Rows that reference others go before the rows they point to. Orders go before their
			// application, checklist checks before their check-in, and check-ins before the
			// vehicle. Each row is found by its SC16 code or chassi.
			pb.ExecuteNonQuery("delete from ordensservicomanutencao where aplicacao in (select autoid from aplicacoespatrimoniais where codigo = 'SC16A');" +
				"delete from aplicacoespatrimoniais where codigo = 'SC16A'; delete from prioridadesmanutencao where codigo = 'SC16P'; delete from setores where codigo = 'SC16S';" +
				"delete from verificacoescheckinveiculo where checkin in (select c.autoid from checkinsveiculoconcessionaria c join veiculosconcessionaria v on v.autoid = c.veiculoentrante where v.chassi = 'SC16CH');" +
				"delete from checkinsveiculoconcessionaria where veiculoentrante in (select autoid from veiculosconcessionaria where chassi = 'SC16CH');" +
				"delete from veiculosconcessionaria where chassi = 'SC16CH'; delete from vagasestacionamento where codigo = 'SC16V';" +
				"delete from tiposavariaveiculoconcessionaria where codigo = 'SC16T'; delete from partesveiculoconcessionaria where codigo = 'SC16PC'");
		}

		/// <summary>
		/// Opens T as the menu row with code menu does, inside Responder. IsType fails unless the
		/// form produced is exactly T, and it returns that form typed.
		/// </summary>
		private static T Abrir<T>(ClientThread thread, string ns, int menu) where T : class
		{
			IFrmBrabevex frm = null;
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, typeof(T).Name), ref frm, "", menu, thread); });
			return Assert.IsType<T>(frm);
		}

		private static void Invoke(object form, string handler, object sender, EventArgs e)
		{
			// GetMethod given only a name finds public methods only; if the form has no such
			// handler it returns null, and the Invoke then throws NullReferenceException.
			form.GetType().GetMethod(handler).Invoke(form, new object[] { sender, e });
		}

		/// <summary>
		/// Plays a user entering a field: the form's GotFocus handler, then the text, then its
		/// Validating handler. If a validation sets Cancel, the test fails with control and text in
		/// the message.
		/// </summary>
		private static void Digitar(Form frm, string control, string text)
		{
			Control field = frm.Controls.Find(control, true)[0];
			Invoke(frm, control + "_GotFocus", field, EventArgs.Empty);
			field.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			Invoke(frm, control + "_Validating", field, e);
			Assert.False(e.Cancel, control + " = " + text);
		}

		/// <summary>
		/// Starts a new record and fills the application, situation and requesting sector that the
		/// save needs; it is used for both the accepted and the refused order.
		/// </summary>
		private void PreencherOrdem(FrmOrdemServicoManutencao frm)
		{
			frm.btnBrabevexNew_Click(null, EventArgs.Empty);
			Digitar(frm, "cpoAplicacao", "SC16A");
			RegistroTeste.Escolher(frm, "cpoSituacaoOS", "Aberta");
			Digitar(frm, "cpoSetorSolicitante", "SC16S");
		}

		[Fact]
		public void FrmOrdemServicoManutencaoSavesTheOrderOfTheSessionsCompanyAndRefusesOneWithoutCompany()
		{
			// Seeds priority SC16P, sector SC16S and application SC16A, whose prioridademanutencao
			// points at SC16P; the saved order's priority is checked to be SC16P.
			pb.ExecuteNonQuery("insert into prioridadesmanutencao (codigo, descricao) values ('SC16P', 'Urgente'); insert into setores (codigo, descricao) values ('SC16S', 'Oficina');" +
				"insert into aplicacoespatrimoniais (codigo, descricao, prioridademanutencao) select 'SC16A', 'Trator', autoid from prioridadesmanutencao where codigo = 'SC16P'");
			ClientThread thread = Logado();
			FrmOrdemServicoManutencao frm = Abrir<FrmOrdemServicoManutencao>(thread, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", 454);
			try
			{
				frm.Show();
				PreencherOrdem(frm);
				// An empty message list means the save raised no dialog.
				Assert.Empty(Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
				DataTable salvas = pb.ExecuteQuery("select o.filtroempresa, p.codigo from ordensservicomanutencao o join aplicacoespatrimoniais a on a.autoid = o.aplicacao " +
					"left join prioridadesmanutencao p on p.autoid = o.prioridade where a.codigo = 'SC16A'");
				Assert.Single(salvas.Rows);
				Assert.Equal(empresa, salvas.Rows[0][0]);
				Assert.Equal("SC16P", salvas.Rows[0][1]);

				// a session with no current company (a database without companies): the hidden company field is refused
				thread.Session.CustomValue["EmpresaCorrente"] = "";
				PreencherOrdem(frm);
				List<string> mensagens = Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.Contains(mensagens, m => m.Contains("Campo obrigatório não preenchido"));
				// The error number and the unchanged count of one order show that the second save
				// wrote nothing.
				Assert.Equal(29, thread.Exception.Number);
				Assert.Equal(1, pb.ExecuteQuery("select 1 from ordensservicomanutencao o join aplicacoespatrimoniais a on a.autoid = o.aplicacao where a.codigo = 'SC16A'").Rows.Count);
				// Undo drops the refused record from the form before the finally closes it.
				frm.btnBrabevexUndo_Click(null, EventArgs.Empty);
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void FrmCheckInVeiculoConcessionariaApprovesItsChecklistThroughTheAprovadoList()
		{
			// Seeds a vehicle part with verificacaopadrao true, a damage type of that part,
			// vehicle SC16CH and parking slot SC16V of the current company.
			pb.ExecuteNonQuery("insert into partesveiculoconcessionaria (codigo, descricao, verificacaopadrao) values ('SC16PC', 'Para-choque', true);" +
				"insert into tiposavariaveiculoconcessionaria (codigo, descricao, parteveiculo) select 'SC16T', 'Arranhão', autoid from partesveiculoconcessionaria where codigo = 'SC16PC';" +
				"insert into veiculosconcessionaria (chassi, descricao, diascarencia) values ('SC16CH', 'Sedan', 5);" +
				"insert into vagasestacionamento (codigo, descricao, empresavaga) select 'SC16V', 'Vaga', autoid from empresas where codigo = @p0", empresa);
			FrmCheckInVeiculoConcessionaria frm = Abrir<FrmCheckInVeiculoConcessionaria>(Logado(), "PelsaZa.SGE.AutoEstoque.Fronteira", 618);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				Digitar(frm, "cpoVeiculoEntrante", "SC16CH");
				Digitar(frm, "cpoVaga", "SC16V");
				// Approve-all runs before the save, so every checklist line goes to the database
				// approved.
				Assert.Empty(Responder(delegate { frm.btnAprovarTodos_Click(null, EventArgs.Empty); }));
				Assert.Empty(Responder(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
				DataTable verificacoes = pb.ExecuteQuery("select p.codigo, v.aprovado from verificacoescheckinveiculo v join checkinsveiculoconcessionaria c on c.autoid = v.checkin " +
					"join veiculosconcessionaria e on e.autoid = c.veiculoentrante join partesveiculoconcessionaria p on p.autoid = v.parteverificada where e.chassi = 'SC16CH'");
				Assert.Contains(verificacoes.Rows.Cast<DataRow>(), r => Convert.ToString(r[0]) == "SC16PC");
				// Assert.All also passes on an empty table; the Contains above is what requires at
				// least the SC16PC check to be saved.
				Assert.All(verificacoes.Rows.Cast<DataRow>(), r => Assert.Equal("S", r[1]));
			}
			finally
			{
				frm.Close();
			}
		}
	}
}
