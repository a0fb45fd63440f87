/*
 * Drives the contract print services end to end against a live database. Each test builds a
 * proposal with SQL through one persistence broker, then runs RptImprimirContratoParticularSv or
 * RptEspelhoContratoSv with a filter set. It then checks the returned DataSet tables, the layout
 * name and what the print writes back to the proposal. Proposta sets the session's current company
 * to K12 and Modelo reads that company, so Proposta must run first in each test. The last test
 * opens the screen through the client framework and follows the report to the file path handed to
 * the program named by MONO_HELP_VIEWER.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using PelsaZa.SGE.Aplicacao;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.RelatoriosSv;
using PelsaZa.SGE.ControleSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;

namespace SGE.Tests
{
	/// <summary>166's prints: the private contract (RptImprimirContratoParticular, frm:4557) on 043's contract models, the mirror of a unit without block. Needs the database of db/setup.sh.</summary>
	public class CarteiraContratoTests
	{
		/// <summary>
		/// Builds the filter set the print service reads: one main row holding the proposal id, the
		/// contract model id and the free text for the deposit clause. A model of 0 is passed as
		/// is, and the service refuses it, as the third test shows.
		/// </summary>
		private static DataSet Filtros(int proposta, int modelo, string texto)
		{
			DataSet filtros = BrabevexFilter.MountSet();
			int linha = BrabevexFilter.CreateMainRow(filtros);
			BrabevexFilter.CreateSimpleField(linha, "Proposta", proposta, filtros);
			BrabevexFilter.CreateSimpleField(linha, "ModeloContrato", modelo, filtros);
			BrabevexFilter.CreateSimpleField(linha, "TextoEditavelSinal", texto, filtros);
			return filtros;
		}

		/// <summary>
		/// Returns the first column of the first row as an int, for plain selects and for inserts
		/// with returning autoid alike. A query that gives no row makes Rows[0] throw.
		/// </summary>
		private static int Id(BrabevexPersistenceBroker pb, string sql, params object[] valores)
		{
			return Convert.ToInt32(pb.ExecuteQuery(sql, valores).Rows[0][0]);
		}

		/// <summary>A proposal of 120000 with client "K12 Cliente n" (CPF), a company co-buyer, an entry of 20000, 3 monthly instalments of 1000 and a deposit.</summary>
		private static int Proposta(BrabevexPersistenceBroker pb, int n, bool comCliente)
		{
			// The CTE inserts the person (type F, marital code C), and its autoid becomes the
			// client's pessoacliente. Without a client the value is 0, which nullif below turns
			// into a null clienteproposta.
			int cliente = comCliente ? Id(pb, "with p as (insert into pessoas (nome, cnp, tipo, estadocivilpessoa) values ('K12 Cliente ' || @p0, '12345678909', 'F', 'C') returning autoid) " +
				"insert into clientes (pessoacliente) select autoid from p returning autoid", n) : 0;
			// These three inserts add the shared K12 rows only when absent, so repeated runs and
			// repeated calls within one test reuse them.
			pb.ExecuteQuery("insert into empresas (codigo) select 'K12' where not exists (select 1 from empresas where codigo = 'K12')");
			pb.ExecuteQuery("insert into agentescomerciais (codigo, descricao) select 'K12C', 'K12 Corretor' where not exists (select 1 from agentescomerciais where codigo = 'K12C')");
			pb.ExecuteQuery("insert into modelosrecebimentos (codigo) select 'K12R' where not exists (select 1 from modelosrecebimentos where codigo = 'K12R')");
			((IDictionary)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "K12";
			// The development is added once per K12 company. The current company that Modelo reads
			// later is set on the session just above.
			pb.ExecuteQuery("insert into empreendimentos (codigo, nome, empresaempreendedora) select 'K12', 'Residencial K12', autoid from empresas e where codigo = 'K12' " +
				"and not exists (select 1 from empreendimentos where codigo = 'K12' and empresaempreendedora = e.autoid)");
			// A new unit is added on every call. min(d.autoid) picks one development even if
			// several K12 rows exist, so the insert adds exactly one unit.
			int unidade = Id(pb, "insert into unidadesempreendimento (empreendimento) select min(d.autoid) from empreendimentos d join empresas e on e.autoid = d.empresaempreendedora " +
				"where d.codigo = 'K12' and e.codigo = 'K12' returning autoid");
			// The code is set in a second step because it embeds the unit's own autoid; for
			// example, autoid 57 gives 'K12-57'. The first test compares the printed Unidade
			// against this code.
			pb.ExecuteQuery("update unidadesempreendimento set codigo = 'K12-' || autoid where autoid = @p0", unidade);
			// The sale value is 120000 and the broker commission 3000. The commission comes back
			// as the Intermediacoes value in the InterEntrada print.
			int proposta = Id(pb, "insert into propostasvendasunidades (numero, unidadevendida, clienteproposta, valorvenda, comissaocorretor) values (@p0, @p1, nullif(@p2, 0), 120000, 3000) returning autoid",
				n, unidade, cliente);
			// The co-buyer is a company (type J) tied to the proposal through
			// participacoesclientespropostas. It gives the second DadosClientes row and the
			// DadosClienteJuridico row.
			Id(pb, "with p as (insert into pessoas (nome, razaosocial, cnp, tipo) values ('K12 Socia', 'K12 Socia Ltda', '11222333000181', 'J') returning autoid), " +
				"c as (insert into clientes (pessoacliente) select autoid from p returning autoid) insert into participacoesclientespropostas (proposta, participante) select @p0, autoid from c returning autoid", proposta);
			int entrada = Tipo(pb, "K12E", "Entrada", true), mensal = Tipo(pb, "K12M", "Mensal", false);
			// Three receipt groups: an entry of 20000, three monthly instalments of 1000 from
			// 2027-02-10, and a group of nine that the next statement marks as replaced.
			Id(pb, "insert into gruposrecebimentos (proposta, sequencial, descricao, tiposerie, valorprincipal, quantidadeparcelas, valorparcelas, dataprimeirovencimento) values " +
				"(@p0, 1, 'Entrada', @p1, 20000, 1, 20000, '2027-01-10'), (@p0, 2, 'Mensais', @p2, 3000, 3, 1000, '2027-02-10'), (@p0, 3, 'Velha', @p2, 9, 9, 1, '2027-02-10') returning autoid", proposta, entrada, mensal);
			// The prints must skip a replaced group: the Mariposas print still lists only the
			// three monthly instalments of group 2.
			pb.ExecuteQuery("update gruposrecebimentos set substituido = true where proposta = @p0 and sequencial = 3", proposta);
			// The deposit, due 2027-01-05, supplies the Sinal row of EntradasSinais and the single
			// row of Sinais.
			Id(pb, "insert into sinaisunidadesempreendimentos (propostacontratada, datavencimento) values (@p0, '2027-01-05') returning autoid", proposta);
			return proposta;
		}

		/// <summary>The series type of that code (made once).</summary>
		private static int Tipo(BrabevexPersistenceBroker pb, string codigo, string descricao, bool entrada)
		{
			// Inserted only when no type has this code, with periodicidade 1 and the given entry
			// flag. min(autoid) then returns the same row however many calls came before.
			pb.ExecuteQuery("insert into tiposseriesrecebimentos (codigo, descricao, periodicidade, entrada, intermediacao) select @p0, @p1, 1, @p2, false " +
				"where not exists (select 1 from tiposseriesrecebimentos where codigo = @p0)", codigo, descricao, entrada);
			return Id(pb, "select min(autoid) from tiposseriesrecebimentos where codigo = @p0", codigo);
		}

		/// <summary>The contract model of that code in company K12, the session's (made once).</summary>
		private static int Modelo(BrabevexPersistenceBroker pb, string codigo)
		{
			// Reads the current company from the session, so the K12 value that Proposta sets must
			// already be there. The model is added once per company and code.
			int empresa = new ControleEmpresa(pb).EmpresaCorrente.AutoId;
			pb.ExecuteQuery("insert into modeloscontratosvendasimobiliarias (empresamodelocontrato, codigo, descricao) select @p0, @p1, @p1 " +
				"where not exists (select 1 from modeloscontratosvendasimobiliarias where empresamodelocontrato = @p0 and codigo = @p1)", empresa, codigo);
			return Id(pb, "select min(autoid) from modeloscontratosvendasimobiliarias where empresamodelocontrato = @p0 and codigo = @p1", empresa, codigo);
		}

		[Fact]
		public void TheContractOfTheChosenModelIsPrintedAndRecordedOnTheProposal()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The random number goes into the client name and the proposal number, so two runs
				// are unlikely to make the same ones.
				int n = new Random().Next(100000, 999999999);
				// Both calls sit in one declaration, so Proposta runs first and sets the company
				// that Modelo reads.
				int proposta = Proposta(pb, n, true), modelo = Modelo(pb, "Mariposas");
				string layout = "";
				// layout is returned by ref. The service sets in it the report file to use for the
				// chosen model.
				DataSet set = new RptImprimirContratoParticularSv(pb).Process(Filtros(proposta, modelo, "sinal em cheque"), null, ref layout);
				// The Mariposas model selects a layout named after its code.
				Assert.Equal("RptImprimirContratoParticularModeloMariposas.rpt", layout);
				DataRow contrato = set.Tables["DadosContrato"].Rows[0];
				Assert.Equal(pb.ExecuteQuery("select u.codigo from unidadesempreendimento u join propostasvendasunidades p on p.unidadevendida = u.autoid where p.autoid = @p0",
					proposta).Rows[0][0], contrato["Unidade"]);
				// The sale value of 120000 is spelled out in Portuguese words.
				Assert.Equal("cento e vinte mil reais", contrato["ValorVendaExtenso"]);
				Assert.Equal("Residencial K12", set.Tables["DadosEmpreendimento"].Rows[0]["Nome"]);
				DataTable mensais = set.Tables["ParcelasMensais"];
				Assert.Equal(3, mensais.Rows.Count);
				// Group 2 starts on 2027-02-10 and steps monthly, so its third instalment falls on
				// 10/04/2027. Its value of 1000 is spelled 'mil reais'.
				Assert.Equal("10/04/2027", mensais.Rows[2]["Vencimento"]);
				Assert.Equal("mil reais", mensais.Rows[2]["ValorParcelaExtenso"]);
				DataTable clientes = set.Tables["DadosClientes"];
				// One row for the client and one for the company co-buyer, in that order.
				Assert.Equal(2, clientes.Rows.Count);
				// The name is upper-cased, followed by the marital code and the CPF formatted from
				// its eleven digits.
				Assert.StartsWith("K12 CLIENTE " + n + ", c, CPF nº 123.456.789-09, residente em ", Convert.ToString(clientes.Rows[0]["Qualificacao"]));
				Assert.Equal("J", clientes.Rows[1]["Tipo"]);
				Assert.Equal("sinal em cheque", set.Tables["Parametros"].Rows[0]["TextoEditavelSinal"]);
				// Printing records the chosen model in the proposal's modelocontratoimpresso.
				Assert.Equal(modelo, Id(pb, "select modelocontratoimpresso from propostasvendasunidades where autoid = @p0", proposta));
			}
		}

		[Fact]
		public void TheOlderModelsTakeEntriesWithDepositsBrokerageAndTheBuyerKind()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int proposta = Proposta(pb, new Random().Next(100000, 999999999), true);
				string layout = "";
				// The same proposal is printed with several older models. layout is reused across
				// the calls and checked only for AcaiUm, which gets the generic layout.
				DataSet um = new RptImprimirContratoParticularSv(pb).Process(Filtros(proposta, Modelo(pb, "AcaiUm"), ""), null, ref layout);
				Assert.Equal("RptImprimirContratoParticular.rpt", layout);
				// AcaiUm lists the entry group first and the deposit second.
				Assert.Equal(new[] { "Entrada", "Sinal" }, new[] { um.Tables["EntradasSinais"].Rows[0]["Origem"], um.Tables["EntradasSinais"].Rows[1]["Origem"] });
				Assert.Equal(1, um.Tables["DadosClienteFisico"].Rows.Count);
				Assert.Equal("K12 Socia", um.Tables["DadosClienteJuridico"].Rows[0]["Nome"]);
				// Juridico is false because the main buyer is a person. The company is listed
				// separately in DadosClienteJuridico.
				Assert.Equal(false, um.Tables["Parametros"].Rows[0]["Juridico"]);
				// Unlike Mariposas, which gives three rows, this model gives a single
				// ParcelasMensais row.
				Assert.Single(um.Tables["ParcelasMensais"].Rows);
				DataSet dois = new RptImprimirContratoParticularSv(pb).Process(Filtros(proposta, Modelo(pb, "AcaiDois"), ""), null, ref layout);
				// AcaiDois keeps one row in EntradasSinais, where AcaiUm had two.
				Assert.Single(dois.Tables["EntradasSinais"].Rows);
				DataSet inter = new RptImprimirContratoParticularSv(pb).Process(Filtros(proposta, Modelo(pb, "InterEntrada"), ""), null, ref layout);
				// This is the broker commission of 3000 set on the proposal.
				Assert.Equal(3000m, inter.Tables["Intermediacoes"].Rows[0]["Valor"]);
				Assert.Single(inter.Tables["Sinais"].Rows);
				DataSet tres = new RptImprimirContratoParticularSv(pb).Process(Filtros(proposta, Modelo(pb, "Intermediacao3"), ""), null, ref layout);
				Assert.Equal(false, tres.Tables["Parametros"].Rows[0]["AVista"]);
				// An image named K12 is stored so the SaoFrancisco model finds a logo. The bytes
				// read back are compared below.
				pb.ExecuteQuery("insert into imagens (nome, dadosimagem) values ('K12', 'AQID')");
				DataSet sf = new RptImprimirContratoParticularSv(pb).Process(Filtros(proposta, Modelo(pb, "SaoFrancisco"), ""), null, ref layout);
				// SaoFrancisco puts the buyers side by side in one row, with the co-buyer as
				// Comprador2.
				Assert.Equal("K12 Socia", sf.Tables["DadosClientesSeparados"].Rows[0]["Comprador2Nome"]);
				Assert.Equal(new byte[] { 1, 2, 3 }, sf.Tables["Logotipo"].Rows[0]["Imagem"]);
			}
		}

		[Fact]
		public void AProposalWithoutClientAnUnknownModelOrNoModelIsRefused()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int n = new Random().Next(100000, 999999999);
				// Two proposals: n without a client and n + 1 with one, each on its own new unit.
				int semCliente = Proposta(pb, n, false), comCliente = Proposta(pb, n + 1, true);
				string layout = "";
				// The service reports a missing client with 'não tem cliente' in the message.
				Exception ex = Assert.ThrowsAny<Exception>(() => new RptImprimirContratoParticularSv(pb).Process(Filtros(semCliente, Modelo(pb, "AcaiTres"), ""), null, ref layout));
				Assert.Contains("não tem cliente", ex.Message);
				// K12X is a model row of the company, yet the service refuses it as unknown and
				// puts its code in the message.
				ex = Assert.ThrowsAny<Exception>(() => new RptImprimirContratoParticularSv(pb).Process(Filtros(comCliente, Modelo(pb, "K12X"), ""), null, ref layout));
				Assert.Contains("K12X", ex.Message);
				// A model id of 0 is refused too.
				Assert.ThrowsAny<Exception>(() => new RptImprimirContratoParticularSv(pb).Process(Filtros(comCliente, 0, ""), null, ref layout));
				// None of the refused prints recorded a model on the proposal, so the column is
				// still null and reads as 0.
				Assert.Equal(0, Convert.ToInt32(pb.ExecuteQuery("select coalesce(modelocontratoimpresso, 0) from propostasvendasunidades where autoid = @p0", comCliente).Rows[0][0]));
			}
		}

		[Fact]
		public void TheContractMirrorOfAUnitWithoutBlockIsComputed()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int proposta = Proposta(pb, new Random().Next(100000, 999999999), true);
				// The proposal gets the K12 broker and receipt model, which Proposta leaves empty,
				// so the mirror has a Corretor to show.
				pb.ExecuteQuery("update propostasvendasunidades set corretorcomissionado = (select autoid from agentescomerciais where codigo = 'K12C'), " +
					"modelorecebimentoreferencia = (select autoid from modelosrecebimentos where codigo = 'K12R') where autoid = @p0", proposta);
				DataSet filtros = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "Proposta", proposta, filtros);
				string layout = "";
				// The mirror needs only the proposal filter.
				DataRow linha = new RptEspelhoContratoSv(pb).Process(filtros, null, ref layout).Tables["Espelho"].Rows[0];
				// The K12 unit has no block, so Quadra comes back as an empty string and the
				// service does not fail.
				Assert.Equal("", linha["Quadra"]);
				Assert.Equal("K12 Corretor", linha["Corretor"]);
			}
		}

		[Fact]
		public void TheContractPrintOf166sActionRefusesNoModelAndShowsTheContractThroughTheReportPath()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int n = new Random().Next(100000, 999999999);
				Proposta(pb, n, true);
				Modelo(pb, "Mariposas");
				// A unique temporary folder holds the viewer script and the file it writes.
				string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-carteira-contrato-" + Guid.NewGuid().ToString("N"));
				System.IO.Directory.CreateDirectory(pasta);
				string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor");
				// The script writes its first argument to visto.txt. The report path hands the
				// produced file's path to the program named by MONO_HELP_VIEWER, so visto.txt ends
				// up holding that path.
				System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
				// The script must be executable to be launched. WaitForExit makes sure chmod has
				// finished before the test goes on.
				System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
				// The previous value is kept so that finally can restore it.
				string antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
				try
				{
					// A client context is built by hand and pointed at the server's export path
					// for online reports.
					ClientApp app = new ClientApp();
					app.FullOnlineRptExpPath = new ServerApp().FullOnlineRptExpPath;
					ClientThread t = new ClientThread(new ClientSession(app));
					t.Presentation.LoadStaticSkin(new FrmPrincipal());
					Assert.NotNull(t.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
					// Logs in as admin and sets the current company to K12, so the model search
					// finds K12's Mariposas.
					t.OpenSession("admin", "admin", "");
					((IDictionary)t.Session.CustomValue)["EmpresaCorrente"] = "K12";
					IFrmBrabevex frm = null;
					// Opens form frm:4557 as the menu would. An empty result from Responder is
					// taken as no message raised while preparing it.
					Assert.Empty(RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "RptImprimirContratoParticular",
						"PelsaZa.SGE.CarteiraClientes.Relatorios", "RptImprimirContratoParticular", "4", "frm:4557", "Imprimir Contrato Particular"), ref frm, "", 0, t); }));
					var tela = Assert.IsType<PelsaZa.SGE.CarteiraClientes.Relatorios.RptImprimirContratoParticular>(frm);
					((BrabevexField)tela.FormCompon.Compons["Proposta"]).Validate(n.ToString());
					// With a proposal but no model, Visualize must raise a message and must not
					// launch the viewer.
					Assert.NotEmpty(RegistroTeste.Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
					Assert.False(System.IO.File.Exists(visto));
					((BrabevexField)tela.FormCompon.Compons["ModeloContrato"]).Validate("K12.Mariposas");
					// The model is typed as company code and model code; with it, Visualize runs
					// without messages.
					Assert.Empty(RegistroTeste.Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
					// The viewer runs in its own process, so the test waits up to 50 tries of 100
					// ms, about 5 seconds, for visto.txt.
					for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
						System.Threading.Thread.Sleep(100);
					// visto.txt holds the path of the produced HTML, possibly quoted. The HTML
					// must carry the Mariposas layout name and the spelled sale value.
					string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
					Assert.Contains("RptImprimirContratoParticularModeloMariposas", html);
					Assert.Contains("cento e vinte mil reais", html);
				}
				finally
				{
					// Restores the variable and deletes the folder even when an assertion fails.
					Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
					System.IO.Directory.Delete(pasta, true);
				}
			}
		}
	}
}
