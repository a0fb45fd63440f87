/*
 * Integration tests that drive the portfolio screens, reports and the due-date renegotiation
 * against a live database, with all test rows keyed by C12-prefixed codes. The constructor runs
 * the LIMPAR cleanup, makes sure company C12 exists and inserts development C12R, and Dispose runs
 * the same cleanup. Screen tests open forms through the menu thread from a logged-in client thread
 * (Logado), type into fields, and run validation or the finish link by reflection. Other tests
 * call the boundary broker or the report service directly, then check the stored rows with SQL
 * through the shared broker pb.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.Relatorios;
using PelsaZa.SGE.CarteiraClientes.RelatoriosSv;
using PelsaZa.SGE.Entidade;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The portfolio registers the funnel and portfolio fields open and no part held (portfolio and sales funnel): each through its search's New as a user
	/// does (RegistroTeste), and the development typed company.code as those fields take it. Codes C12* are the test's own rows.
	/// </summary>
	public class CarteiraCadastrosTests : IDisposable
	{
		/// <summary>
		/// Namespace of the screen classes handed to RegistroTeste.Verificar and opened by the
		/// renegotiation tests.
		/// </summary>
		private const string NS = "PelsaZa.SGE.CarteiraClientes.Fronteira";
		/// <summary>
		/// Rows that point at other rows are deleted before their targets: unit C12U before the
		/// developments, installments before their groups (found by group description), and
		/// documents before type C1D and the bordero. Company C12 and its person are never deleted,
		/// so the constructor inserts them at most once per database.
		/// </summary>
		private const string LIMPAR = "delete from unidadesempreendimento where codigo = 'C12U'; delete from formulariosvendasunidades where numero = 91201;" +
			"delete from empreendimentos where codigo like 'C12%'; delete from prospeccoes where nome like 'C12%';" +
			"delete from situacoespropostasvendas where codigo = 'C9'; delete from motivosdistratos where codigo = 'C12M';" +
			"delete from faixasapolices where codigo = 'C12F'; delete from modeloscontratosvendasimobiliarias where codigo = 'C12K';" +
			"delete from parcelasgruposrecebimentos where gruporecebimentoorigem in (select autoid from gruposrecebimentos where descricao like 'C12%');" +
			"delete from gruposrecebimentos where descricao like 'C12%'; delete from propostasvendasunidades where contratonumero = 91202;" +
			"delete from documentosreceber where empresadocumento = 'C12'; delete from tiposdocumentos where codigo = 'C1D'; delete from borderosremessas where filtroempresa = 'C12';" +
			"delete from configuracoescarteirasclientes where empresaconfigurada = 'C12'";
		/// <summary>
		/// xUnit builds a new instance for each test, so this broker and the constructor/Dispose
		/// cleanup wrap every single test.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public CarteiraCadastrosTests()
		{
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Cleaning first removes rows left by an aborted earlier run that would otherwise
			// collide with the fixed codes below.
			pb.ExecuteNonQuery(LIMPAR);
			// currval reads the autoid just generated by the pessoas insert in the same session,
			// so the new company points at that person.
			if (Convert.ToInt64(pb.ExecuteQuery("select count(*) from empresas where codigo = 'C12'").Rows[0][0]) == 0)
				pb.ExecuteNonQuery("insert into pessoas (nome) values ('Empresa C12'); insert into empresas (codigo, pessoa) values ('C12', currval('pessoas_autoid_seq'))");
			// The select fills empresaempreendedora with C12's autoid; C12R is the base row for
			// the theory's Empreendimento=C12.C12R entries, the report test and the duplicate-code
			// test.
			pb.ExecuteNonQuery("insert into empreendimentos (codigo, nome, empresaempreendedora) select 'C12R', 'C12 Residencial', autoid from empresas where codigo = 'C12'");
		}

		public void Dispose()
		{
			// The same cleanup runs again before the broker is released, so a test leaves no C12
			// rows behind.
			pb.ExecuteNonQuery(LIMPAR);
			pb.Dispose();
		}

		/// <summary>
		/// Each row gives the form class, its search class, the table, then field=value pairs typed
		/// in order. Keys are typed as company.code, and 45,90 is written with a comma decimal
		/// separator, as typed into the field.
		/// </summary>
		[Theory]
		[InlineData("FrmEmpreendimento", "SelEmpreendimento", "empreendimentos", "Codigo=C12N", "Nome=C12 Parque", "EmpresaEmpreendedora=C12", "PercentualComissaoCorretor=3")]
		[InlineData("FrmUnidadeEmpreendimento", "SelUnidadeEmpreendimento", "unidadesempreendimento", "Codigo=C12U", "Empreendimento=C12.C12R", "AreaUtil=250", "ValorTabela=200000")]
		[InlineData("FrmProspeccao", "SelProspeccao", "prospeccoes", "Nome=C12 Interessado", "CNP=12345678909", "TelefoneCelular=31 99999-0000")]
		[InlineData("FrmSituacaoPropostaVenda", "SelSituacaoPropostaVenda", "situacoespropostasvendas", "Codigo=C9", "Descricao=C12 Aprovada", "Aprovada=true")]
		[InlineData("FrmMotivoDistrato", "SelMotivoDistrato", "motivosdistratos", "Codigo=C12M", "Descricao=C12 Desistência")]
		[InlineData("FrmFormularioVendaUnidade", "SelFormularioVendaUnidade", "formulariosvendasunidades", "Numero=91201", "Empreendimento=C12.C12R")]
		[InlineData("FrmModeloContratoVendaImobiliaria", "SelModeloContratoVendaImobiliaria", "modeloscontratosvendasimobiliarias", "Codigo=C12K", "Descricao=C12 Contrato", "EmpresaModeloContrato=C12")]
		[InlineData("FrmFaixaApolice", "SelFaixaApolice", "faixasapolices", "Codigo=C12F", "Descricao=C12 Faixa", "ValorPremioMensal=45,90")]
		public void ORegistroGravaUmRegistroDigitadoERecusaOPrimeiroCampoVazio(string frm, string sel, string tabela, params string[] digitados)
		{
			RegistroTeste.Verificar(NS, frm, sel, tabela, digitados);
		}

		[Fact]
		public void ORelatorioDeInadimplenciaTomaOEmpreendimentoDigitadoEmpresaPontoCodigo()
		{
			// Digitar returns the description label, which for C12.C12R is the name inserted by
			// the constructor; an unknown code makes validation cancel, so the result is null.
			Assert.Equal("C12 Residencial", Digitar("PelsaZa.SGE.CarteiraClientes.Relatorios", "RptInadimplenciaFaixaAtraso", "Empreendimento", "C12.C12R"));
			Assert.Null(Digitar("PelsaZa.SGE.CarteiraClientes.Relatorios", "RptInadimplenciaFaixaAtraso", "Empreendimento", "C12.NAOHA"));
		}

		[Fact]
		public void UmEmpreendimentoSemEmpresaEDaCorrenteESeuCodigoNaoSeRepeteNela()
		{
			// A hand-built session for user admin in pt-BR, with EmpresaCorrente set to C12 in
			// CustomValue; the development saved below has no company and is later found under
			// C12.
			System.Data.DataSet session = new System.Data.DataSet();
			System.Data.DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			System.Data.DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			customs.Rows.Add("EmpresaCorrente", "C12");
			// Passed unchanged to both MountObjectTree and UpdateObjectTree, so both calls refer
			// to the same form.
			string[] frm = { "", "FrmEmpreendimento", NS, "FrmEmpreendimento", "", "frm:4403", "" };
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(session))
			{
				// Mounts an empty Empreendimento tree, adds one row with only code and name, flags
				// that row with BrabevexObj_Ev 1 and every other row with 0, and submits it. A
				// failed save comes back with an Exception table.
				Func<string, System.Data.DataSet> gravar = codigo =>
				{
					System.Data.DataSet tree = boundary.MountObjectTree(new string[] { "Empreendimento", "0", typeof(Empreendimento).FullName }, frm, null);
					tree.Tables.Remove("CustomValue");
					System.Data.DataRow novo = tree.Tables["Empreendimento"].NewRow();
					novo["Codigo"] = codigo;
					novo["Nome"] = "C12 Jardim";
					tree.Tables["Empreendimento"].Rows.Add(novo);
					// The flag column is added to any table that lacks it, so every row sent back
					// carries a value.
					foreach (System.Data.DataTable t in tree.Tables)
					{
						if (!t.Columns.Contains("BrabevexObj_Ev"))
							t.Columns.Add("BrabevexObj_Ev", typeof(short));
						foreach (System.Data.DataRow r in t.Rows)
							r["BrabevexObj_Ev"] = (short)(r == novo ? 1 : 0);
					}
					return boundary.UpdateObjectTree(tree, new string[] { "Empreendimento", "0", "Empreendimento", "0" }, frm, "", null);
				};
				System.Data.DataSet salvo = gravar("C12J");
				// Checks both that the Exception table is absent and that it has no rows, since
				// either means a clean save.
				Assert.False(salvo.Tables.Contains("Exception") && salvo.Tables["Exception"].Rows.Count > 0);
				Empreendimento jardim = new Empreendimento(pb);
				// Loading by the key C12.C12J proves the row was stored under the current company
				// C12.
				jardim.LoadByEKey("C12.C12J");
				Assert.True(jardim.IsPersistent);
				Assert.Equal("C12 Jardim", jardim.Nome);
				// C12R already exists under C12 from the constructor, so this save must fail. Its
				// DescCompl names the repeated code; if no Exception table came back, the indexing
				// throws and the test fails.
				System.Data.DataSet repetido = gravar("C12R");
				Assert.Contains("C12R", Convert.ToString(repetido.Tables["Exception"].Rows[0]["DescCompl"]));
			}
		}

		[Fact]
		public void ARenegociacaoDeVencimentoTomaODocumentoDigitadoPelaChaveDeQuatroPartes()
		{
			// Document C121 series 1 of type C1D, due 2027-01-10, for company C12.
			pb.ExecuteNonQuery("insert into tiposdocumentos (codigo, descricao) values ('C1D', 'Duplicata C12'); insert into documentosreceber (empresadocumento, " +
				"tipodocumentodocumento, numerodocumento, serie, datavencimentodocumento, valordocumentoreceber, totalareceber) select 'C12', autoid, 'C121', '1', " +
				"'2027-01-10', 1000, 1000 from tiposdocumentos where codigo = 'C1D'");
			// The four-part key is company.type.number.series. Reading cpoDataVencimento instead
			// of the label gives the due date; series 2 does not exist, so validation refuses it.
			Assert.Equal(new DateTime(2027, 1, 10), DateTime.Parse(Digitar("PelsaZa.SGE.CarteiraClientes.Fronteira", "ActRenegociacaoVencimento", "Documento", "C12.C1D.C121.1", "cpoDataVencimento")));
			Assert.Null(Digitar("PelsaZa.SGE.CarteiraClientes.Fronteira", "ActRenegociacaoVencimento", "Documento", "C12.C1D.C121.2", "cpoDataVencimento"));
		}

		/// <summary>Renegociação Vencimento (menu 311) on a document in a bordero, Yes to taking it out: the document leaves the bordero and is pending
		/// again (it stayed 'Em borderô').</summary>
		[Fact]
		public void ARenegociacaoDeVencimentoTiraODocumentoDoBorderoEOTornaPendente()
		{
			// The joins pick the autoids by code, so the document gets status EB and points at
			// bordero C12B; if status EB were missing, no document would be inserted.
			pb.ExecuteNonQuery("insert into tiposdocumentos (codigo, descricao) values ('C1D', 'Duplicata C12'); insert into borderosremessas (numerobordero, filtroempresa) " +
				"values ('C12B', 'C12'); insert into documentosreceber (empresadocumento, tipodocumentodocumento, numerodocumento, serie, datavencimentodocumento, " +
				"valordocumentoreceber, totalareceber, statusdocumento, filtrobordero) select 'C12', t.autoid, 'C121', '1', '2027-01-10', 1000, 1000, s.autoid, b.autoid " +
				"from tiposdocumentos t, statusdocumentosreceber s, borderosremessas b where t.codigo = 'C1D' and s.codigo = 'EB' and b.numerobordero = 'C12B'");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			// Opens the screen as menu row 311 would; PrepareForm fills aberta through the ref
			// argument.
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.Fronteira", "ActRenegociacaoVencimento"), ref aberta, "", 311, thread);
			using (Form tela = (Form)aberta)
			{
				tela.Show();
				RegistroTeste.Digitar(tela, "Documento=C12.C1D.C121.1");
				// The date is written as a short date in the current culture.
				RegistroTeste.Digitar(tela, "NovaPrevisao=" + new DateTime(2027, 2, 10).ToString("d"));
				// Responder runs the finish handler by reflection and answers the dialog with Yes,
				// taking the document out of the bordero.
				Responder(delegate { tela.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(tela, new object[] { null, null }); }, null, DialogResult.Yes);
			}
			System.Data.DataRow doc = pb.ExecuteQuery("select s.codigo, d.filtrobordero from documentosreceber d join statusdocumentosreceber s on s.autoid = d.statusdocumento " +
				"where d.numerodocumento = 'C121' and d.empresadocumento = 'C12'").Rows[0];
			// After renegotiating, status code PD and a null filtrobordero show the document left
			// the bordero.
			Assert.Equal("PD", doc[0]);
			Assert.Equal(DBNull.Value, doc[1]);
		}

		/// <summary>Renegociação Vencimento (menu 311): a new date 40 days late, then one 3 days late (past the 2 days without charges but within the
		/// 3 of interest and 5 of fine) zeroes the interest and fine shown, and the renegotiation stores no charges (it stored the 40 days' ones).</summary>
		[Fact]
		public void ARenegociacaoDeVencimentoZeraJurosEMultaDentroDasCarenciasEGravaSemEncargos()
		{
			// Rates are 0.001 per day of interest and 0.02 fine, with 3 days of interest grace, 5
			// of fine grace and 2 days of renegotiation without charges. totalareceberrenegociado
			// starts at 0, so any stored charge would show.
			pb.ExecuteNonQuery("insert into tiposdocumentos (codigo, descricao) values ('C1D', 'Duplicata C12'); insert into configuracoescarteirasclientes " +
				"(empresaconfigurada, percentualjurosdia, percentualmultaatraso, diascarenciajuros, diascarenciamulta, diasrenegociacaosemencargos) values " +
				"('C12', 0.001, 0.02, 3, 5, 2); insert into documentosreceber (empresadocumento, tipodocumentodocumento, numerodocumento, serie, " +
				"datavencimentodocumento, valordocumentoreceber, totalareceber, totalareceberrenegociado) select 'C12', autoid, 'C121', '1', '2027-01-10', " +
				"1000, 1000, 0 from tiposdocumentos where codigo = 'C1D'");
			ClientThread thread = Logado();
			((System.Collections.Hashtable)thread.Session.CustomValue)["EmpresaCorrente"] = "C12";
			IFrmBrabevex aberta = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.Fronteira", "ActRenegociacaoVencimento"), ref aberta, "", 311, thread);
			using (Form tela = (Form)aberta)
			{
				tela.Show();
				RegistroTeste.Digitar(tela, "Documento=C12.C1D.C121.1");
				RegistroTeste.Digitar(tela, "NovaPrevisao=" + new DateTime(2027, 2, 19).ToString("d"));
				// 2027-02-19 is 40 days after 2027-01-10: 1000 × 0.001 × 40 = 40 of interest.
				Assert.Equal(40m, decimal.Parse(tela.Controls.Find("cpoJuros", true)[0].Text));
				// 2027-01-13 is 3 days late: past the 2 charge-free days but inside the 3-day
				// interest and 5-day fine grace, so both drop to 0.
				RegistroTeste.Digitar(tela, "NovaPrevisao=" + new DateTime(2027, 1, 13).ToString("d"));
				Assert.Equal(0m, decimal.Parse(tela.Controls.Find("cpoJuros", true)[0].Text));
				Assert.Equal(0m, decimal.Parse(tela.Controls.Find("cpoMulta", true)[0].Text));
				Responder(delegate { tela.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(tela, new object[] { null, null }); });
			}
			// The stored forecast must be the last date typed, and the renegotiated total must
			// hold no charges.
			System.Data.DataRow doc = pb.ExecuteQuery("select dataprevista, totalareceberrenegociado from documentosreceber where numerodocumento = 'C121' " +
				"and empresadocumento = 'C12'").Rows[0];
			Assert.Equal(new DateTime(2027, 1, 13), Convert.ToDateTime(doc[0]));
			Assert.Equal(0m, Convert.ToDecimal(doc[1]));
		}

		[Fact]
		public void AsParcelasDaPropostaContratadaSaoAsDosSeusGruposEAsDeUmaPropostaNaoContratadaAPreviaDasCondicoes()
		{
			// returning autoid gives the id used as @p0 below and as the report filter.
			int id = Convert.ToInt32(pb.ExecuteQuery("insert into propostasvendasunidades (numero, contratonumero, propostacontratada) values (91202, 91202, true) " +
				"returning autoid").Rows[0][0]);
			// Group C12 Mensal is current and C12 Antigo is substituted. Documents go in out of
			// date order, and substring from 6 takes the installment number: C12P-1 gives 1.
			pb.ExecuteNonQuery("insert into gruposrecebimentos (proposta, descricao, substituido) values (@p0, 'C12 Mensal', false), (@p0, 'C12 Antigo', true);" +
				"insert into documentosreceber (empresadocumento, numerodocumento, datavencimentodocumento, valordocumentoreceber) values " +
				"('C12', 'C12P-2', '2027-03-10', 500), ('C12', 'C12P-1', '2027-02-10', 500), ('C12', 'C12V-1', '2027-02-10', 900);" +
				"insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, numeroparcelagrupo) select g.autoid, d.autoid, " +
				"cast(substring(d.numerodocumento from 6) as integer) from gruposrecebimentos g, documentosreceber d where (g.descricao = 'C12 Mensal' and " +
				"d.numerodocumento like 'C12P%') or (g.descricao = 'C12 Antigo' and d.numerodocumento = 'C12V-1')", id);
			string layout = null;
			System.Collections.IDictionary sessao = pb.Thread.Session.CustomValue;
			// With no preview in the session, the service must read the contracted proposal's
			// groups.
			sessao.Remove(RptParcelasPropostaVendaContratada.CHAVE_DADOS);
			System.Data.DataTable parcelas = new RptParcelasPropostaVendaContratadaSv(pb).Process(Chave(id), null, ref layout).Tables["Parcelas"];
			// Only the current group's documents appear, ordered by due date rather than by
			// insertion; C12V-1 of the substituted group is left out.
			Assert.Equal(new[] { "C12P-1", "C12P-2" }, parcelas.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Documento"]));
			Assert.Equal(new DateTime(2027, 2, 10), parcelas.Rows[0]["Vencimento"]);

			pb.ExecuteNonQuery("update propostasvendasunidades set propostacontratada = false where autoid = @p0", id);
			// Once the proposal is not contracted and there is no preview in the session, Process
			// throws.
			Assert.ThrowsAny<Exception>(() => new RptParcelasPropostaVendaContratadaSv(pb).Process(Chave(id), null, ref layout));
			// Preview conditions are 1 entry installment of 10000 on 2027-01-05, then 3 monthly
			// ones of 2500 from 2027-02-05. They are serialized to XML under CHAVE_DADOS, where
			// the service reads them.
			System.Data.DataTable condicoes = new System.Data.DataTable("Condicoes");
			condicoes.Columns.Add("Descricao", typeof(string));
			condicoes.Columns.Add("QuantidadeParcelas", typeof(short));
			condicoes.Columns.Add("DataPrimeiroVencimento", typeof(DateTime));
			condicoes.Columns.Add("ValorParcelas", typeof(decimal));
			condicoes.Rows.Add("Entrada", (short)1, new DateTime(2027, 1, 5), 10000m);
			condicoes.Rows.Add("Mensais", (short)3, new DateTime(2027, 2, 5), 2500m);
			System.Data.DataSet previa = new System.Data.DataSet();
			previa.Tables.Add(condicoes);
			sessao[RptParcelasPropostaVendaContratada.CHAVE_DADOS] = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.DataSetParaXML(previa);
			try
			{
				parcelas = new RptParcelasPropostaVendaContratadaSv(pb).Process(Chave(id), null, ref layout).Tables["Parcelas"];
			}
			finally
			{
				// The key is removed even if Process fails, so the preview does not stay in the
				// shared session.
				sessao.Remove(RptParcelasPropostaVendaContratada.CHAVE_DADOS);
			}
			// 1 + 3 = 4 installments; the last monthly one is 2027-02-05 plus 2 months =
			// 2027-04-05, marked Prevista.
			Assert.Equal(4, parcelas.Rows.Count);
			Assert.Equal(new DateTime(2027, 4, 5), parcelas.Rows[3]["Vencimento"]);
			Assert.Equal(2500m, parcelas.Rows[3]["Valor"]);
			Assert.Equal("Prevista", parcelas.Rows[3]["Situacao"]);
		}

		/// <summary>
		/// Builds the filter set with one main row and the field Proposta = id, the form Process
		/// takes its key in.
		/// </summary>
		private static System.Data.DataSet Chave(int id)
		{
			System.Data.DataSet filtros = Brabevex.Flow.BrabevexFilter.MountSet();
			Brabevex.Flow.BrabevexFilter.CreateSimpleField(Brabevex.Flow.BrabevexFilter.CreateMainRow(filtros), "Proposta", id, filtros);
			return filtros;
		}

		/// <summary>Opens the screen as its menu row does and types valor in its field campo: the text of lido (the field's description when
		/// not given), null when the value is refused.</summary>
		private static string Digitar(string ns, string classe, string campo, string valor, string lido = null)
		{
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, classe), ref aberta, "", 0, thread);
			Form tela = (Form)aberta;
			// If the form fails to open, the message carries the class and the thread's exception
			// description.
			Assert.True(tela != null, classe + " " + thread.Exception.FullDescription);
			// Every 200 ms the timer cancels any modal form, so a message box raised by validation
			// closes and the test does not hang. A modal loop still pumps the timer's ticks.
			using (Timer timer = new Timer { Interval = 200 })
			try
			{
				timer.Tick += delegate
				{
					// Iterates a copy of OpenForms, so changes to the collection during the loop
					// do not break the enumeration.
					foreach (Form form in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
						if (form.Modal)
							form.DialogResult = DialogResult.Cancel;
				};
				timer.Start();
				tela.Show();
				// Exactly one control named cpo plus the field name must exist anywhere in the
				// form's control tree.
				Control caixa = Assert.Single(tela.Controls.Find("cpo" + campo, true));
				caixa.Text = valor;
				CancelEventArgs e = new CancelEventArgs();
				// OnValidating is protected, so it is invoked by reflection to run the field's
				// validation as if focus had left it; a handler refuses the value by setting
				// Cancel.
				typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { e });
				// Reads lbl<campo>PF unless another control name was given in lido.
				return e.Cancel ? null : Assert.Single(tela.Controls.Find(lido ?? "lbl" + campo + "PF", true)).Text;
			}
			finally
			{
				// The form is disposed even when an assertion fails, and the using block disposes
				// the timer.
				tela.Dispose();
			}
		}
	}
}
