/*
 * Tests funnel screens and their server sides against a live database, using rows marked FCB. The
 * constructor builds an admin server session, clears old FCB rows, and seeds a responsible with an
 * e-mail plus a country, state, municipality and postal code chain; Dispose clears them again.
 * Funil inserts a bare FCB funnel with optional extra columns. Boundary tests open their own
 * boundary, dispose it in finally, and then check the stored rows through the persistence broker.
 * Other tests call server methods by name through Operacao, call static helpers and a server class
 * directly, or open forms from their menu rows and click New and Save by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;
using ServerSession = Brabevex.Server.Context.BrabevexSessionContext;
using ServerThread = Brabevex.Server.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// Funnel screens whose controls had no InitializeComponent (097, 116, 128, 131, 154, 168), opened from their menu rows,
	/// and their server twins. Rows marked "FCB" are the test's own.
	/// </summary>
	public class FunilComponentesBTests : IDisposable
	{
		/// <summary>
		/// NS is the screens' namespace, used both in Tela and in the provider info handed to
		/// PrepareForm.
		/// </summary>
		private const string FUNIL = "FunilVendaEmpreendimento", FUNIL_ENTIDADE = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento",
			NS = "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira";
		/// <summary>
		/// Runs on a server thread whose session user is admin, so server classes built on it see
		/// that user.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public FunilComponentesBTests()
		{
			ServerSession session = new ServerSession(new ServerApp());
			session.UserId = "admin";
			pb = new BrabevexPersistenceBroker(new ServerThread(session));
			Limpar();
			// Each row finds its parent by code through a subselect: state to country,
			// municipality to state, postal code to municipality.
			pb.ExecuteNonQuery("insert into responsaveis (codigo, nome, email) values ('FCB-R', 'FCB Correspondente', 'fcb@teste.com.br');" +
				"insert into paises (codigo, nome) values ('FCBP', 'FCB País');" +
				"insert into estados (sigla, nome, paisestado) select 'FC', 'FCB Estado', autoid from paises where codigo = 'FCBP';" +
				"insert into municipios (codigo, nome, estadomunicipio) select 'FCB-M', 'FCB Cidade', autoid from estados where sigla = 'FC';" +
				"insert into enderecoscep (cep, tipologradouro, nomelogradouro, bairro, municipiocep) select '30999-111', 'Rua', 'FCB das Flores', 'FCB Centro', autoid from municipios where codigo = 'FCB-M'");
		}

		private void Limpar()
		{
			// Deletes in the reverse order of the seeding: postal code, then municipality, state
			// and country. The e-mail setting a test inserts is found by its 'fcb.smtp' server
			// name.
			pb.ExecuteNonQuery("delete from funisvendasempreendimentos where observacao = 'FCB'; delete from propostasvendasunidades where observacao = 'FCB';" +
				"delete from enderecoscep where nomelogradouro like 'FCB %'; delete from municipios where codigo = 'FCB-M'; delete from estados where sigla = 'FC';" +
				"delete from paises where codigo = 'FCBP'; delete from responsaveis where codigo = 'FCB-R'; delete from configuracoesemail where servidorsmtp = 'fcb.smtp'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
		}

		private int Funil(string extra = "", params object[] valores)
		{
			return Convert.ToInt32(pb.ExecuteQuery("insert into funisvendasempreendimentos (observacao, numero, dataregistro, horaregistro" + extra +
				") values ('FCB', 9801, now(), '10:00'" + string.Concat(valores.Select((v, i) => ", @p" + i)) + ") returning autoid", valores).Rows[0][0]);
		}

		private static string[] Tela(string classe, string frm)
		{
			return new string[] { "", classe, NS, classe, "", frm, FUNIL };
		}

		private static DataSet SemExcecao(DataSet ret)
		{
			bool exc = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(exc, exc ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
			return ret;
		}

		private object Operacao(string classe, string metodo, BrabevexHashTable parametros)
		{
			// One boundary per call, disposed in finally even when the operation reports an error.
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				DataSet ret = SemExcecao(boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(parametros, pb.Thread),
					new string[] { classe, "0", metodo }, Tela(classe, "")));
				return BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread);
			}
			finally
			{
				boundary.Dispose();
			}
		}

		/// <summary>097: the cancellation typed on the funnel is saved through the screen's server twin, whose tree holds the funnel's schedules and co-applicants.</summary>
		[Fact]
		public void CancelamentoContratoSavesTheCancellationOfAFunnel()
		{
			int id = Funil();
			int responsavel = Convert.ToInt32(pb.ExecuteQuery("select autoid from responsaveis where codigo = 'FCB-R'").Rows[0][0]);
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				string[] tela = Tela("FrmCancelamentoContrato", "frm:676");
				DataSet tree = SemExcecao(boundary.MountObjectTree(new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, null));
				tree.Tables.Remove("CustomValue");
				// The mounted tree for this screen carries both the appointments and the
				// co-applicants relations.
				Assert.Contains(tree.Relations.Cast<DataRelation>(), r => r.RelationName == FUNIL + ".AgendamentosFunil");
				Assert.Contains(tree.Relations.Cast<DataRelation>(), r => r.RelationName == FUNIL + ".ProponentesFunil");
				DataTable table = tree.Tables[FUNIL];
				DataRow row = table.NewRow();
				// The row reuses the key of the funnel inserted above, and event 2 makes the save
				// update that funnel instead of inserting one.
				row["AutoId"] = id;
				row["Numero"] = 9801;
				row["Observacao"] = "FCB";
				row["DataCancelamento"] = new DateTime(2031, 5, 2);
				row["ResponsavelCancelamento"] = responsavel;
				row["ObservacaoCancelamento"] = "FCB cliente desistiu";
				row["RefazerProposta"] = true;
				table.Rows.Add(row);
				if (!table.Columns.Contains("BrabevexObj_Ev"))
					table.Columns.Add("BrabevexObj_Ev", typeof(short));
				row["BrabevexObj_Ev"] = (short)2;
				SemExcecao(boundary.UpdateObjectTree(tree, new string[] { FUNIL, "0", FUNIL, "0" }, tela, "", null));
			}
			finally
			{
				boundary.Dispose();
			}
			DataRow salvo = pb.ExecuteQuery("select datacancelamento, responsavelcancelamento, observacaocancelamento, refazerproposta from funisvendasempreendimentos where autoid = @p0", id).Rows[0];
			// The stored values are converted before comparing, so the asserts do not depend on
			// the column types the query returns.
			Assert.Equal(new DateTime(2031, 5, 2), Convert.ToDateTime(salvo["datacancelamento"]));
			Assert.Equal(responsavel, Convert.ToInt32(salvo["responsavelcancelamento"]));
			Assert.Equal("FCB cliente desistiu", salvo["observacaocancelamento"]);
			Assert.True(Convert.ToBoolean(salvo["refazerproposta"]));
		}

		/// <summary>116: the main funnel screen creates a funnel with the interested person's data typed on it.</summary>
		[Fact]
		public void FunilVendaEmpreendimentoCreatesAFunnelWithThePersonsData()
		{
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			int id;
			try
			{
				string[] tela = Tela("FrmFunilVendaEmpreendimento", "frm:5153");
				DataSet tree = SemExcecao(boundary.MountObjectTree(new string[] { FUNIL, "0", FUNIL_ENTIDADE }, tela, null));
				tree.Tables.Remove("CustomValue");
				DataTable table = tree.Tables[FUNIL];
				// The new row has no AutoId; event 1 inserts it, and the key the funnel got is
				// read back from the returned tree.
				DataRow row = table.NewRow();
				row["Numero"] = 9802;
				row["Observacao"] = "FCB";
				row["Nome"] = "FCB Maria";
				row["Email"] = "maria@teste.com.br";
				row["TelefoneCelular"] = "31999990000";
				row["RendaCliente"] = 3500m;
				row["PossuiContaBancaria"] = true;
				table.Rows.Add(row);
				if (!table.Columns.Contains("BrabevexObj_Ev"))
					table.Columns.Add("BrabevexObj_Ev", typeof(short));
				row["BrabevexObj_Ev"] = (short)1;
				DataSet ret = SemExcecao(boundary.UpdateObjectTree(tree, new string[] { FUNIL, "0", FUNIL, "0" }, tela, "", null));
				id = Convert.ToInt32(ret.Tables[FUNIL].Rows[0]["AutoId"]);
			}
			finally
			{
				boundary.Dispose();
			}
			DataRow salvo = pb.ExecuteQuery("select numero, nome, email, telefonecelular, rendacliente, possuicontabancaria from funisvendasempreendimentos where autoid = @p0", id).Rows[0];
			Assert.Equal(9802, Convert.ToInt32(salvo["numero"]));
			Assert.Equal("FCB Maria", salvo["nome"]);
			Assert.Equal("31999990000", salvo["telefonecelular"]);
			Assert.Equal(3500m, Convert.ToDecimal(salvo["rendacliente"]));
			Assert.True(Convert.ToBoolean(salvo["possuicontabancaria"]));
		}

		/// <summary>131: a new proposal made from the negotiation comes back to the screen by its access key; an unknown one gives "".</summary>
		[Fact]
		public void NegociacaoClienteGetsTheKeyOfTheNewProposal()
		{
			// Proposal number 98031, which Ek expects to find inside the proposal's access key.
			int proposta = Convert.ToInt32(pb.ExecuteQuery("insert into propostasvendasunidades (numero, observacao) values (98031, 'FCB') returning autoid").Rows[0][0]);
			string esperado = Ek(proposta);
			Assert.Equal(esperado, Convert.ToString(Operacao("FrmNegociacaoCliente", "ObterEKProposta3353", new BrabevexHashTable { { "idProposta", proposta }, { "idProspeccao", 0 } })));
			// A proposal key that does not exist gives an empty string.
			Assert.Equal("", Convert.ToString(Operacao("FrmNegociacaoCliente", "ObterEKProposta3353", new BrabevexHashTable { { "idProposta", -1 }, { "idProspeccao", 0 } })));
		}

		/// <summary>
		/// The expected key comes from the proposal entity itself, so the test does not hard-code
		/// the key's format.
		/// </summary>
		private string Ek(int proposta)
		{
			PelsaZa.SGE.Entidade.PropostaVendaUnidade p = new PelsaZa.SGE.Entidade.PropostaVendaUnidade(pb);
			p.Load(proposta);
			Assert.Contains("98031", p.EKey);
			return p.EKey;
		}

		/// <summary>154: the postal code typed fills the address (street, district, city key); an unknown code gives "".</summary>
		[Fact]
		public void SolicitacaoAnaliseFillsTheAddressOfThePostalCode()
		{
			BrabevexHashTable endereco = new BrabevexHashTable();
			// Logradouro joins type and name with a space: "Rua" + " " + "FCB das Flores";
			// Municipio is the code FCB-M.
			endereco.LoadString(Convert.ToString(Operacao("FrmSolicitacaoAnalise", "ObterEnderecoCep3304", new BrabevexHashTable { { "cep", "30999-111" } })));
			Assert.Equal("Rua FCB das Flores", endereco["Logradouro"]);
			Assert.Equal("FCB Centro", endereco["Bairro"]);
			Assert.Equal("FCB-M", endereco["Municipio"]);
			Assert.Equal("", Convert.ToString(Operacao("FrmSolicitacaoAnalise", "ObterEnderecoCep3304", new BrabevexHashTable { { "cep", "00000000" } })));
		}

		/// <summary>154: the credit request goes to the funnel's correspondent through the e-mail setting; without a setting or a correspondent nothing is sent.</summary>
		[Fact]
		public void SolicitacaoAnaliseAddressesTheCreditRequestToTheCorrespondent()
		{
			int responsavel = Convert.ToInt32(pb.ExecuteQuery("select autoid from responsaveis where codigo = 'FCB-R'").Rows[0][0]);
			// One funnel has FCB-R as correspondent and a name, the other has neither.
			int comCorrespondente = Funil(", correspondente, nome", responsavel, "FCB Maria"), semCorrespondente = Funil();
			FrmSolicitacaoAnaliseSv sv = new FrmSolicitacaoAnaliseSv(pb);
			// The no-setting case can be checked only when the database has no e-mail setting at
			// all; in that case the answer is "".
			bool haConfiguracao = pb.ExecuteQuery("select 1 from configuracoesemail").Rows.Count > 0;
			if (!haConfiguracao)
				Assert.Equal("", sv.ObterDadosEnvioEmail(comCorrespondente));
			// Limpar deletes this setting by its 'fcb.smtp' server name.
			pb.ExecuteNonQuery("insert into configuracoesemail (servidorsmtp, emailremetente, usarautenticacao) values ('fcb.smtp', 'vendas@teste.com.br', false)");
			// Even with a setting, a funnel without a correspondent yields nothing to send.
			Assert.Equal("", sv.ObterDadosEnvioEmail(semCorrespondente));
			DataSet dados = new DataSet();
			// The answer is DataSet XML: one Email row addressed to the correspondent's e-mail,
			// with the person's name in the text and the funnel number 9801 in the subject.
			dados.ReadXml(new StringReader(sv.ObterDadosEnvioEmail(comCorrespondente)));
			DataRow email = Assert.Single(dados.Tables["Email"].Rows.Cast<DataRow>());
			Assert.Equal("fcb@teste.com.br", email["Destinatario"]);
			Assert.Contains("FCB Maria", Convert.ToString(email["Texto"]));
			Assert.Contains("9801", Convert.ToString(email["Assunto"]));
		}

		/// <summary>The keys the screens suggest from another field's access key (country of a city, state of a city, development of a unit).</summary>
		[Fact]
		public void SuggestedKeysAreTheLeadingPartsOfTheAccessKey()
		{
			// The suggested keys are the leading dot-separated parts: "BR.MG.3106200" gives
			// country "BR" (first part) and state "BR.MG" (first two parts).
			Assert.Equal("BR", ControleFormulariosFunil.ObterChavePais("BR.MG.3106200"));
			Assert.Equal("BR.MG", ControleFormulariosFunil.ObterChaveEstado("BR.MG.3106200"));
			Assert.Equal("EMP.RES", ControleFormulariosFunil.ObterChaveEmpreendimento("EMP.RES.B.101"));
			// A key with no dots has no state part, so the result is "", and an empty key gives ""
			// as well.
			Assert.Equal("", ControleFormulariosFunil.ObterChaveEstado("3106200"));
			Assert.Equal("", ControleFormulariosFunil.ObterChavePais(""));
			// With an empty first argument and null, no credit request e-mail is sent, and the
			// call returns false.
			Assert.False(ControleFormulariosFunil.EnviarEmailSolicitacaoCredito("", null));
		}

		/// <summary>Each screen opens from its menu row (Vendas > Cadastros) with its controls made and laid out on their tabs.</summary>
		[Theory]
		[InlineData("FrmCancelamentoContrato", 676, "cpoObservacaoCancelamento")]
		[InlineData("FrmFunilVendaEmpreendimento", 694, "cpoNome")]
		[InlineData("FrmMatriculaImobiliaria", 697, "cpoNumeroProtocoloCartorio")]
		[InlineData("FrmNegociacaoCliente", 698, "cpoNome")]
		[InlineData("FrmSolicitacaoAnalise", 718, "cpoDocumentosAnalisados")]
		[InlineData("FrmVistoriaLiberacaoUnidadeImobil", 739, "cpoDataAutorizacaoEntrega")]
		public void ScreenOpensFromItsMenuWithItsFields(string classe, int menu, string campo)
		{
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, classe), ref opened, "", menu, thread); });
			Form frm = Assert.IsAssignableFrom<Form>(opened);
			try
			{
				Assert.Equal(classe, frm.GetType().Name);
				// The field is searched through all nested controls and must exist exactly once.
				Control[] achados = frm.Controls.Find(campo, true);
				Control controle = Assert.Single(achados);
				// Having a parent and a positive width shows the control was placed and sized on
				// its tab.
				Assert.NotNull(controle.Parent);
				Assert.True(controle.Width > 0);
			}
			finally
			{
				frm.Close();
			}
		}

		/// <summary>
		/// 097 and 116 as a user runs them: New (its check boxes get their default through the fields' own validation) and Save
		/// with the required fields empty is refused with the required-field message.
		/// </summary>
		[Theory]
		[InlineData("FrmCancelamentoContrato", 676)]
		[InlineData("FrmFunilVendaEmpreendimento", 694)]
		public void NewFunnelWithRequiredFieldsEmptyIsRefused(string classe, int menu)
		{
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", NS, classe), ref opened, "", menu, thread); });
			Form frm = Assert.IsAssignableFrom<Form>(opened);
			try
			{
				frm.Show();
				// New must produce no messages at all.
				Assert.Empty(ResponderFechandoBusca(delegate { frm.GetType().GetMethod("btnBrabevexNew_Click").Invoke(frm, new object[] { null, EventArgs.Empty }); }));
				// Clearing the thread's exception first means the number read below comes from the
				// save.
				thread.Exception.Clear();
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.GetType().GetMethod("btnBrabevexSave_Click").Invoke(frm, new object[] { null, EventArgs.Empty }); });
				Assert.Contains(mensagens, m => m.Contains("Campo obrigatório não preenchido"));
				// The refusal is also identified by the thread's exception number, 29.
				Assert.Equal(29, thread.Exception.Number);
			}
			finally
			{
				frm.Close();
			}
		}

		/// <summary>094: the form-signature twin (base of 074/083/086's) reads a funnel with its appointments, which its grid shows.</summary>
		[Fact]
		public void AssinaturaFormularioReadsTheFunnelsAppointments()
		{
			int id = Funil();
			// Limpar deletes FCB funnels but not their appointments, so finally removes this one.
			pb.ExecuteNonQuery("insert into agendamentosvendasatendimentos (funilvenda, tipoagendamento, dataagendamento, horaagendamento) values (@p0, 'SF', '2031-05-03', '14:30')", id);
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				DataSet filters = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
				DataSet tree = SemExcecao(boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
					new string[] { FUNIL, "0", FUNIL_ENTIDADE }, Tela("FrmAssinaturaFormulario", "frm:5237"), "", null));
				Assert.NotNull(tree.Relations[FUNIL + ".AgendamentosFunil"]);
				// Exactly one child row is reached through the relation, the SF appointment
				// inserted above.
				Assert.Equal("SF", tree.Tables[FUNIL].Rows[0].GetChildRows(FUNIL + ".AgendamentosFunil").Single()["TipoAgendamento"]);
			}
			finally
			{
				boundary.Dispose();
				pb.ExecuteNonQuery("delete from agendamentosvendasatendimentos where funilvenda = @p0", id);
			}
		}

		/// <summary>097 shows the contract date of the funnel's sale (the funnel's own column is filled by no screen).</summary>
		[Fact]
		public void CancelamentoContratoShowsTheContractDateOfTheSale()
		{
			// The funnel's proposta column points at a proposal with contratodata; the screen's
			// ContratoData must come from that proposal.
			int id = Funil(", proposta", Convert.ToInt32(pb.ExecuteQuery("insert into propostasvendasunidades (observacao, contratodata) values ('FCB', '2031-02-03') returning autoid").Rows[0][0]));
			Brabevex.Server.Boundary.BrabevexBoundaryBroker boundary = Boundary();
			try
			{
				DataSet filters = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
				DataSet tree = SemExcecao(boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
					new string[] { FUNIL, "0", FUNIL_ENTIDADE }, Tela("FrmCancelamentoContrato", "frm:676"), "", null));
				Assert.Equal(new DateTime(2031, 2, 3), tree.Tables[FUNIL].Rows[0]["ContratoData"]);
			}
			finally
			{
				boundary.Dispose();
			}
		}

		/// <summary>The funnel screens' CPF field (BribeNexCPFCNPJNIF): a CPF or CNPJ with its check digits, or a foreign NIF; shown with its mask.</summary>
		[Fact]
		public void CpfFieldTakesValidCpfCnpjOrNif()
		{
			// The field type is built on a bare client thread context, with no session user.
			PelsaZa.OfficeManager.Tipos.BribeNexCPFCNPJNIF cpf = new PelsaZa.OfficeManager.Tipos.BribeNexCPFCNPJNIF(new Brabevex.Context.BrabevexThreadContext(new Brabevex.Context.BrabevexSessionContext(new Brabevex.Context.BrabevexApplicationContext())));
			// A CPF with valid check digits is accepted, and PsFormat gives back the value last
			// accepted by Exists in its mask.
			Assert.True(cpf.Exists("529.982.247-25"));
			Assert.Equal("529.982.247-25", cpf.PsFormat());
			// The same digits with the last check digit changed are refused, and so are eleven
			// repeated digits.
			Assert.False(cpf.Exists("52998224724"));
			Assert.False(cpf.Exists("11111111111"));
			// A CNPJ with valid check digits is accepted and shown in its own mask; the next line
			// changes its last digit and is refused.
			Assert.True(cpf.Exists("11.222.333/0001-81"));
			Assert.Equal("11.222.333/0001-81", cpf.PsFormat());
			Assert.False(cpf.Exists("11222333000182"));
			// A foreign NIF with a country prefix is accepted and shown upper-case without the
			// space: "pt 123abc" becomes "PT123ABC".
			Assert.True(cpf.Exists("pt 123abc"));
			Assert.Equal("PT123ABC", cpf.PsFormat());
			// A value with a character such as "#" fits none of the three forms and is refused.
			Assert.False(cpf.Exists("12#4"));
		}
	}
}
