/*
 * Drives banks and cash-flow screens and their server classes in three ways. Some tests use the
 * in-process boundary broker to mount, save, search and call remote operations by name. Others
 * call server classes directly on a persistence broker that opens a transaction and closes it in
 * finally. A few open the real WinForms screens and click their buttons. Each test instance gets a
 * random code that tags the rows the boundary tests create, and Dispose deletes rows under that
 * code before it releases the brokers.
 */
using System.Linq;
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Tipos;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro;
using PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv;
using Brabevex.Server.Context;
using ModeloNatureza = PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro.Modelo.Natureza;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;
using PelsaZa.SGE.Financeiro.Entidade;
using Moeda = PelsaZa.OfficeManager.Entidade.Moeda;
using Cotacao = PelsaZa.OfficeManager.Entidade.Cotacao;
using PelsaZa.SGE.Financeiro.Bancos.RelatorioSv;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Banks screens through the in-process boundary as the client drives them: FrmTipoConta/SelTipoConta,
	/// FrmModalidadeAplicacao/SelModalidadeAplicacao, FrmContaCaixa (FrmContaCaixaSv) and the rules they rest on.
	/// Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class BancosScreensTests : IDisposable
	{
		/// <summary>
		/// The screens' namespace, shared by Provider and the tests that open the real forms.
		/// </summary>
		private const string NS = "PelsaZa.SGE.Financeiro.Bancos.Fronteira";
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own code. An example is
		/// "T483920": "T" followed by six digits, seven characters in all.
		/// </summary>
		private readonly string codigo = "T" + new Random().Next(100000, 999999);

		/// <summary>
		/// Same session setup as the registers tests, but nothing is cleared beforehand. The random
		/// code keeps each test's rows apart.
		/// </summary>
		public BancosScreensTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		}

		public void Dispose()
		{
			pb.ExecuteNonQuery("delete from contascaixas where codigo = @p0", codigo);
			pb.ExecuteNonQuery("delete from tiposconta where codigo = @p0", codigo);
			pb.ExecuteNonQuery("delete from empresas where codigo = @p0", codigo);
			// Modalities are saved under the code's last three digits: Substring(4) of "T483920"
			// is "920". The modality test uses the same value.
			pb.ExecuteNonQuery("delete from modalidadesaplicacoes where codigo = @p0", codigo.Substring(4));
			pb.Dispose();
			boundary.Dispose();
		}

		/// <summary>
		/// Slot two is always "SGE", slot three the namespace and slot four the screen. The other
		/// slots are empty.
		/// </summary>
		private static string[] Provider(string screen)
		{
			return new string[] { "", "SGE", NS, screen, "", "", "" };
		}

		private static void NoException(DataSet ret)
		{
			bool failed = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(failed, failed ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>
		/// Returns an empty tree for a new object with CustomValue already dropped, ready for rows
		/// to be added and saved.
		/// </summary>
		private DataSet NewTree(string table, string entity, string screen)
		{
			DataSet tree = boundary.MountObjectTree(new string[] { table, "0", entity }, Provider(screen), null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			return tree;
		}

		/// <summary>
		/// ev marks the first row of the table. The tests pass 1 to create, 2 to edit and 3 to
		/// delete. The first returned row is handed back, or null when the server returns none,
		/// which is what the delete case expects.
		/// </summary>
		private DataRow Save(DataSet tree, string table, string screen, int ev)
		{
			DataTable t = tree.Tables[table];
			if (!t.Columns.Contains("BrabevexObj_Ev"))
				t.Columns.Add("BrabevexObj_Ev", typeof(short));
			t.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { table, "0", table, "0" }, Provider(screen), "", null);
			NoException(ret);
			return ret.Tables.Contains(table) && ret.Tables[table].Rows.Count > 0 ? ret.Tables[table].Rows[0] : null;
		}

		/// <summary>
		/// Same as a single-field search, but the third search option is passed as "False".
		/// </summary>
		private DataTable Search(string table, string entity, string screen, string field, object value)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { table, "0", entity }, Provider(screen), "", null);
			NoException(ret);
			return ret.Tables[table];
		}

		/// <summary>
		/// A positive id sets AutoId, so the save addresses that stored record. With 0, the key is
		/// left for the server to assign.
		/// </summary>
		private DataRow Row(DataSet tree, string table, int id)
		{
			DataRow row = tree.Tables[table].NewRow();
			if (id > 0)
				row["AutoId"] = id;
			tree.Tables[table].Rows.Add(row);
			return row;
		}

		/// <summary>
		/// The type is saved under the test's code so Dispose removes it. Its classification is
		/// always "01".
		/// </summary>
		private int NovoTipoConta(bool garantida)
		{
			DataSet tree = NewTree("TipoConta", "PelsaZa.SGE.Entidade.TipoConta", "FrmTipoConta");
			DataRow row = Row(tree, "TipoConta", 0);
			row["Codigo"] = codigo;
			row["Descricao"] = "Tipo " + codigo;
			row["Garantida"] = garantida;
			row["ClassificacaoConta"] = "01";
			return Convert.ToInt32(Save(tree, "TipoConta", "FrmTipoConta", 1)["AutoId"]);
		}

		[Fact]
		public void FrmTipoContaCreatesEditsAndDeletesAnAccountTypeThatSelTipoContaLists()
		{
			int id = NovoTipoConta(false);
			DataTable found = Search("TipoConta", "PelsaZa.SGE.Entidade.TipoConta", "SelTipoConta", "Codigo", codigo);
			Assert.Single(found.Rows);
			Assert.Equal("01", found.Rows[0]["ClassificacaoConta"]);

			DataSet edit = NewTree("TipoConta", "PelsaZa.SGE.Entidade.TipoConta", "FrmTipoConta");
			// The edit tree holds only the key and the changed field. The returned row must show
			// Mutuo set.
			Row(edit, "TipoConta", id)["Mutuo"] = true;
			Assert.True(Convert.ToBoolean(Save(edit, "TipoConta", "FrmTipoConta", 2)["Mutuo"]));

			DataSet del = NewTree("TipoConta", "PelsaZa.SGE.Entidade.TipoConta", "FrmTipoConta");
			Row(del, "TipoConta", id);
			// A delete returns no row, so Save gives null. The search afterwards must then find
			// nothing under the code.
			Assert.Null(Save(del, "TipoConta", "FrmTipoConta", 3));
			Assert.Equal(0, Search("TipoConta", "PelsaZa.SGE.Entidade.TipoConta", "SelTipoConta", "Codigo", codigo).Rows.Count);
		}

		[Fact]
		public void FrmModalidadeAplicacaoCreatesAModalityThatSelModalidadeAplicacaoLists()
		{
			const string ENT = "PelsaZa.SGE.Financeiro.Entidade.ModalidadeAplicacao";
			DataSet tree = NewTree("ModalidadeAplicacao", ENT, "FrmModalidadeAplicacao");
			DataRow row = Row(tree, "ModalidadeAplicacao", 0);
			// The modality code is the code's last three digits, the value Dispose deletes.
			row["Codigo"] = codigo.Substring(4);
			row["Descricao"] = "CDB " + codigo;
			row["UtilizaFaixaDeducao"] = "S";
			Save(tree, "ModalidadeAplicacao", "FrmModalidadeAplicacao", 1);

			DataTable found = Search("ModalidadeAplicacao", ENT, "SelModalidadeAplicacao", "Codigo", codigo.Substring(4));
			Assert.Single(found.Rows);
			Assert.Equal("CDB " + codigo, found.Rows[0]["Descricao"]);
			Assert.Equal("S", found.Rows[0]["UtilizaFaixaDeducao"]);
		}

		[Fact]
		public void FrmContaCaixaSavesACashAccountOfItsType()
		{
			// A guaranteed type, so the guaranteed-account fields below belong to it.
			int tipo = NovoTipoConta(true);
			// The company is created directly as an entity, bypassing any screen, with the test's
			// code so Dispose removes it.
			Empresa empresa = Novo(new Empresa(pb), e => e.Codigo = codigo);
			DataSet tree = NewTree("ContaCaixa", "PelsaZa.SGE.Entidade.ContaCaixa", "FrmContaCaixa");
			DataRow row = Row(tree, "ContaCaixa", 0);
			row["Codigo"] = codigo;
			row["Descricao"] = "Conta " + codigo;
			row["Tipo"] = "CT";
			row["TipoCT"] = tipo;
			row["LimiteCredito"] = 5000m;
			row["JurosContratual"] = 1.5m;
			row["DataContaGarantida"] = new DateTime(2026, 12, 1);
			row["EmpresaContaCaixa"] = empresa.AutoId;
			DataRow saved = Save(tree, "ContaCaixa", "FrmContaCaixa", 1);
			Assert.Equal(tipo, Convert.ToInt32(saved["TipoCT"]));
			Assert.Equal(5000m, Convert.ToDecimal(saved["LimiteCredito"]));
			Assert.Equal(new DateTime(2026, 12, 1), Convert.ToDateTime(saved["DataContaGarantida"]));
			Assert.Equal(empresa.AutoId, Convert.ToInt32(saved["EmpresaContaCaixa"]));
			// The saved row carries the company's AutoId, yet the stored column is expected to
			// hold the company's code.
			Assert.Equal(codigo, Convert.ToString(pb.ExecuteQuery("select empresacontacaixa from contascaixas where codigo = @p0", codigo).Rows[0][0]));
			Assert.Single(Search("ContaCaixa", "PelsaZa.SGE.Entidade.ContaCaixa", "SelContaCaixa", "Codigo", codigo).Rows);
		}

		/// <summary>
		/// Calls the named server method of FrmContaCaixa with one parameter. The result is read
		/// from the RetValue column of BrabevexPar.
		/// </summary>
		private object Operacao(string metodo, string parametro, object valor)
		{
			BrabevexHashTable pars = new BrabevexHashTable(1);
			pars[parametro] = valor;
			DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread),
				new string[] { "ContaCaixa", "0", metodo }, Provider("FrmContaCaixa"));
			NoException(ret);
			return ret.Tables["BrabevexPar"].Rows[0]["RetValue"];
		}

		[Fact]
		public void FrmContaCaixaAsksDateAndInterestOnlyForAGuaranteedAccountType()
		{
			// A new guaranteed type's AutoId gives true. After the flag is cleared by SQL, the
			// call with 0 must give false.
			Assert.True(Convert.ToBoolean(Operacao("VerificarContaGarantida2017", "AutoIdContaGarantida", NovoTipoConta(true))));
			pb.ExecuteNonQuery("update tiposconta set garantida = false where codigo = @p0", codigo);
			Assert.False(Convert.ToBoolean(Operacao("VerificarContaGarantida2017", "AutoIdContaGarantida", 0)));
		}

		[Fact]
		public void StructureLevelsCountTheDottedParts()
		{
			// Levels are the dot-separated parts: "1.02.003" has three and "4" has one. Empty or
			// null gives zero. A nature's Nivel follows its Estrutura, so "2.01" gives 2.
			Assert.Equal(3, BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis("1.02.003"));
			Assert.Equal(1, BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis("4"));
			Assert.Equal(0, BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis(""));
			Assert.Equal(0, BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis(null));
			ModeloNatureza natureza = new ModeloNatureza();
			natureza.Estrutura = "2.01";
			Assert.Equal(2, natureza.Nivel);
		}

		[Fact]
		public void AnAccountIsAnalyticOnlyAtTheLastLevelOfThePattern()
		{
			// Against the three-part pattern, only a three-part structure is analytic. A two-part
			// structure and an empty one are not.
			Assert.True(Estrutura.EAnalitica("9.99.999", "1.01.001"));
			Assert.False(Estrutura.EAnalitica("9.99.999", "1.01"));
			Assert.False(Estrutura.EAnalitica("9.99.999", ""));
		}
			/// <summary>
			/// Creates, applies the setter, and updates on the object's own broker, then returns
			/// the same object. It lets tests store entities without a screen.
			/// </summary>
			private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		[Fact]
		public void RptMovimentoFinanceiroTotalsTheCreditsOfTheDayByNature()
		{
			// The session names the same company code that the entities and the report filter use
			// below.
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "MF1";
			using (BrabevexPersistenceBroker tpb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session)))
			{
				// Every entity is created through tpb, so all of them share this connection and
				// transaction, which are closed in finally.
				tpb.OpenConnection();
				tpb.BeginTransaction();
				try
				{
					Empresa empresa = Novo(new Empresa(tpb), e => e.Codigo = "MF1");
					TipoConta tipoConta = Novo(new TipoConta(tpb), t => { t.Codigo = "MFT"; t.GerarFluxo = true; });
					ContaCaixa conta = Novo(new ContaCaixa(tpb), c => { c.Codigo = "MF-CC"; c.Tipo = "CT"; c.TipoCT = tipoConta; c.EmpresaContaCaixa = empresa; });
					PelsaZa.SGE.Entidade.Natureza receitas = Novo(new PelsaZa.SGE.Entidade.Natureza(tpb), n => { n.Estrutura = "7"; n.Descricao = "Receitas MF"; });
					TipoDocumentoBancario deposito = Novo(new TipoDocumentoBancario(tpb), t => { t.Codigo = "MFD"; t.Documento = "DP"; t.Movimento = "C"; t.NaturezaTipoDocumento = receitas; });
					TipoDocumentoBancario rendimento = Novo(new TipoDocumentoBancario(tpb), t => { t.Codigo = "MFR"; t.Movimento = "C"; });
					TipoDocumentoBancario ir = Novo(new TipoDocumentoBancario(tpb), t => { t.Codigo = "MFI"; t.Movimento = "D"; });
					// Two deposits on the same day, 1000 and 250. Their type carries the nature
					// the report groups by.
					foreach (decimal valor in new decimal[] { 1000m, 250m })
						Novo(new DocumentoBancos(tpb), d => { d.Numero = "MF"; d.DataLancamento = new DateTime(2024, 3, 5); d.Data = d.DataLancamento;
							d.Valor = valor; d.ContaCaixaDocumento = conta; d.Tipo = deposito; d.FiltroEmpresa = "MF1"; d.Operacao = 4; });

					// The date range is a single day. The yield and income-tax types are set even
					// though no document uses them, and the nature and account filters are left
					// empty.
					ParametrizacaoRelatorioMovimentoFinanceiro p = new ParametrizacaoRelatorioMovimentoFinanceiro();
					p.FiltroDataInicial = new DateTime(2024, 3, 5);
					p.FiltroDataFinal = new DateTime(2024, 3, 5);
					p.FiltroDataReferenciaMesAnterior = new DateTime(2024, 2, 29);
					p.NivelTotalizacaoNatureza = 1;
					p.TipoBancarioRendimento = rendimento;
					p.TipoBancarioImpostoRenda = ir;
					p.FiltroIdNaturezas = new System.Collections.Generic.List<int>();
					p.FiltroIdContasCaixas = new System.Collections.Generic.List<int>();
					p.FiltroCodigosEmpresas = new System.Collections.Generic.List<string>(new string[] { "MF1" });
					DataSet rel = new RptMovimentoFinanceiroSv(tpb).Gerar(p, false);
					DataRow linha = null;
					// The last row whose nature text contains the description is kept.
					foreach (DataRow r in rel.Tables["Result"].Rows)
						if (Convert.ToString(r["Natureza"]).Contains("Receitas MF"))
							linha = r;
					Assert.True(linha != null, "entradas: " + rel.Tables["Result"].Rows.Count);
					// The day balance of that nature is 1000 + 250 = 1250.
					Assert.Equal(1250m, Convert.ToDecimal(linha["SaldoDia"]));

					// A final date before the initial date must make the report throw its own
					// exception type.
					p.FiltroDataFinal = new DateTime(2024, 3, 4);
					Assert.Throws<ExcecaoRelatorioMovimentoFinanceiro>(() => new RptMovimentoFinanceiroSv(tpb).Gerar(p, false));
				}
				finally
				{
					tpb.CloseTransaction();
					tpb.CloseConnection();
				}
			}
		}

		/// <summary>The receivables' previous-month section covers the month of the previous-month date typed, as the investments and
		/// exports do: with February typed for an April report, a receivable issued in March counts in the month's variation.</summary>
		[Fact]
		public void RptMovimentoFinanceiroComparesTheReceivablesWithTheMonthOfThePreviousMonthDateTyped()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "MV1";
			using (BrabevexPersistenceBroker tpb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session)))
			{
				tpb.OpenConnection();
				tpb.BeginTransaction();
				try
				{
					Empresa empresa = Novo(new Empresa(tpb), e => e.Codigo = "MV1");
					PelsaZa.SGE.Entidade.Natureza vendas = Novo(new PelsaZa.SGE.Entidade.Natureza(tpb), n => { n.Estrutura = "8"; n.Descricao = "Vendas MV"; });
					TipoDocumento duplicata = Novo(new TipoDocumento(tpb), t => { t.Codigo = "MVD"; t.GerarFluxoCaixa = true; });
					Novo(new DocumentosReceber(tpb), d => { d.NumeroDocumento = "MV1"; d.Serie = ""; d.EmpresaDocumento = "MV1"; d.TipoDocumentoDocumento = duplicata;
						d.NaturezaDocumentosReceber = vendas; d.DataEmissao = new DateTime(2024, 3, 5); d.DataVencimentoDocumento = new DateTime(2024, 5, 5);
						d.ValorDocumentoReceber = 500m; d.TotalaReceber = 500m; });
					TipoDocumentoBancario rendimento = Novo(new TipoDocumentoBancario(tpb), t => { t.Codigo = "MVR"; t.Movimento = "C"; });
					TipoDocumentoBancario ir = Novo(new TipoDocumentoBancario(tpb), t => { t.Codigo = "MVI"; t.Movimento = "D"; });
					TipoConta tipoConta = Novo(new TipoConta(tpb), t => { t.Codigo = "MVT"; t.GerarFluxo = true; });
					ContaCaixa conta = Novo(new ContaCaixa(tpb), c => { c.Codigo = "MV-CC"; c.Tipo = "CT"; c.TipoCT = tipoConta; c.EmpresaContaCaixa = empresa; });
					TipoDocumentoBancario deposito = Novo(new TipoDocumentoBancario(tpb), t => { t.Codigo = "MVP"; t.Documento = "DP"; t.Movimento = "C"; t.NaturezaTipoDocumento = vendas; });
					Novo(new DocumentoBancos(tpb), d => { d.Numero = "MV"; d.DataLancamento = new DateTime(2024, 3, 5); d.Data = d.DataLancamento;
						d.Valor = 300m; d.ContaCaixaDocumento = conta; d.Tipo = deposito; d.FiltroEmpresa = "MV1"; d.Operacao = 4; });

					ParametrizacaoRelatorioMovimentoFinanceiro p = new ParametrizacaoRelatorioMovimentoFinanceiro();
					// A single-day April report with a February reference date. The receivable
					// issued in March and the March deposit both fall inside the compared month.
					p.FiltroDataInicial = new DateTime(2024, 4, 10);
					p.FiltroDataFinal = new DateTime(2024, 4, 10);
					p.FiltroDataReferenciaMesAnterior = new DateTime(2024, 2, 29);
					p.NivelTotalizacaoNatureza = 1;
					p.TipoBancarioRendimento = rendimento;
					p.TipoBancarioImpostoRenda = ir;
					p.FiltroIdNaturezas = new System.Collections.Generic.List<int>();
					p.FiltroIdContasCaixas = new System.Collections.Generic.List<int>();
					p.FiltroCodigosEmpresas = new System.Collections.Generic.List<string>(new string[] { "MV1" });
					DataTable resumo = new RptMovimentoFinanceiroSv(tpb).Gerar(p, false).Tables["ResumoSaldos"];
					DataRow duplicatas = resumo.Select("Descricao = 'Duplicatas a Receber'")[0];
					// The receivable of 500 is open on the report day and counts in full in the
					// month's variation.
					Assert.Equal(500m, Convert.ToDecimal(duplicatas["Dia"]));
					Assert.Equal(500m, Convert.ToDecimal(duplicatas["VariacaoMes"]));
					// the cash balance is compared with the end of the same month: the March deposit is in the variation
					DataRow caixas = resumo.Select("Descricao = 'Caixas e Bancos'")[0];
					Assert.Equal(300m, Convert.ToDecimal(caixas["VariacaoMes"]));
				}
				finally
				{
					tpb.CloseTransaction();
					tpb.CloseConnection();
				}
			}
		}
			[Fact]
		public void ActImplantarAplicacaoExistenteRegistersTheInvestmentWithItsRedemptions()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "IM1";
			using (BrabevexPersistenceBroker tpb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session)))
			{
				tpb.OpenConnection();
				tpb.BeginTransaction();
				try
				{
					Empresa empresa = Novo(new Empresa(tpb), e => e.Codigo = "IM1");
					// Builds a bank document type whose code and document are both c and whose
					// movement is m.
					Func<string, string, TipoDocumentoBancario> tipo = (c, m) => Novo(new TipoDocumentoBancario(tpb), t => { t.Codigo = c; t.Documento = c; t.Movimento = m; });
					// The company's bank configuration points at five document types made by the
					// lambda. The document check below looks for two of them.
					Novo(new ConfiguracaoBancos(tpb), c => { c.EmpresaConfiguracao = empresa; c.TipoDocumentoBancarioAplicacao = tipo("IAP", "C");
						c.TipoDocumentoBancarioResgate = tipo("IRG", "D"); c.TipoDocumentoRendimento = tipo("IRE", "C"); c.TipoDocumentoIOF = tipo("IIO", "D");
						c.TipoDocumentoIRAplicacao = tipo("IIR", "D"); });
					ContaCaixa origem = Novo(new ContaCaixa(tpb), c => { c.Codigo = "IM-CC"; c.Tipo = "CT"; c.EmpresaContaCaixa = empresa; });
					ContaCaixa destino = Novo(new ContaCaixa(tpb), c => { c.Codigo = "IM-AF"; c.Tipo = "CT"; c.EmpresaContaCaixa = empresa; });
					ModalidadeAplicacao modalidade = Novo(new ModalidadeAplicacao(tpb), m => { m.Codigo = "IMC"; m.Descricao = "CDB"; m.UtilizaFaixaDeducao = "N"; });
					Moeda cdi = Novo(new Moeda(tpb), m => { m.Codigo = "CDIM"; m.Nome = "CDI"; m.TipoMoeda = "I"; m.DiarioMensal = "D"; });
					// One CDI quotation of 0.05 for each day from the application date through the
					// implantation date.
					for (DateTime d = new DateTime(2024, 3, 1); d <= new DateTime(2024, 3, 8); d = d.AddDays(1))
					{
						DateTime dia = d;
						Novo(new Cotacao(tpb), c => { c.Codigo = cdi; c.DataCotacao = dia; c.ValorMedio = 0.05m; });
					}
					System.Collections.Hashtable pars = new System.Collections.Hashtable();
					pars["Codigo"] = 77; pars["ContaBancaria"] = destino.AutoId; pars["ContaBancariaOrigem"] = origem.AutoId;
					pars["Modalidade"] = modalidade.AutoId; pars["DataAplicacao"] = new DateTime(2024, 3, 1); pars["DataImplantacao"] = new DateTime(2024, 3, 8);
					pars["ValorAplicado"] = 1000m; pars["IndiceRedimento"] = cdi.AutoId;
					DataTable grade = new DataTable();
					grade.Columns.Add("DataResgate"); grade.Columns.Add("ValorResgate");
					// Grid values are strings in pt-BR format. Two redemptions on the same day,
					// 150,00 and 50,00, add up to one entry of 200 for that day.
					grade.Rows.Add("05/03/2024", "150,00"); grade.Rows.Add("05/03/2024", "50,00");
					DataSet set = new DataSet(); set.Tables.Add(grade);
					// The grid reaches Resgates serialized as XML, the form the screen sends.
					System.Collections.Generic.Dictionary<DateTime, decimal> resgates = ActImplantarAplicacaoExistenteSv.Resgates(UtilidadesGn.DataSetParaXML(set));
					Assert.Equal(200m, resgates[new DateTime(2024, 3, 5)]);

					new ActImplantarAplicacaoExistenteSv(tpb).Implantar(pars, resgates);
					// Exactly one application must exist under code 77 on the destination account,
					// stamped with the session's company.
					DataTable aplicacao = tpb.ExecuteQuery("select autoid, valoraplicado, empresa from aplicacoesfinanceiras where codigo = 77 and contabancaria = @p0", destino.AutoId);
					Assert.Single(aplicacao.Rows);
					Assert.Equal("IM1", Convert.ToString(aplicacao.Rows[0]["empresa"]));
					DataTable movimentos = tpb.ExecuteQuery("select tipomovimento, datamovimento from movimentosaplicacoes where aplicacao = @p0 order by datamovimento, autoid",
						Convert.ToInt32(aplicacao.Rows[0]["autoid"]));
					// Ordered by date, the first movement must be the application (AP), and a
					// redemption (RG) must exist on the grid's day.
					Assert.Equal("AP", Convert.ToString(movimentos.Rows[0]["tipomovimento"]));
					Assert.Contains(movimentos.Select(), r => Convert.ToString(r["tipomovimento"]) == "RG" && Convert.ToDateTime(r["datamovimento"]) == new DateTime(2024, 3, 5));
					// Bank documents of both accounts are listed into one string that serves as
					// the failure message. None may be of the application or redemption type.
					DataTable docs = tpb.ExecuteQuery("select d.operacao, t.codigo, d.datalancamento, d.valor, d.documentoorigem from documentosbancos d left join tiposdocumentobancario t on t.autoid = d.tipo where d.contacaixadocumento in (@p0, @p1)", destino.AutoId, origem.AutoId);
					string lista = ""; foreach (DataRow d in docs.Rows) lista += string.Join("|", d.ItemArray) + "; ";
					Assert.False(lista.Contains("IAP") || lista.Contains("IRG"), lista);

					// An implantation date before the application date must be refused with
					// ArgumentException.
					pars["DataImplantacao"] = new DateTime(2024, 2, 1);
					Assert.Throws<ArgumentException>(() => new ActImplantarAplicacaoExistenteSv(tpb).Implantar(pars, resgates));
				}
				finally
				{
					tpb.CloseTransaction();
					tpb.CloseConnection();
				}
			}
		}
			[Fact]
		public void RptListagemDocumentosListsTheDocumentsOfTheChosenAccountsSigned()
		{
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			using (BrabevexPersistenceBroker tpb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session)))
			{
				tpb.OpenConnection();
				tpb.BeginTransaction();
				try
				{
					ContaCaixa a = Novo(new ContaCaixa(tpb), c => { c.Codigo = "LD-A"; c.Tipo = "CT"; });
					ContaCaixa b = Novo(new ContaCaixa(tpb), c => { c.Codigo = "LD-B"; c.Tipo = "CT"; });
					TipoDocumentoBancario saque = Novo(new TipoDocumentoBancario(tpb), t => { t.Codigo = "LDS"; t.Movimento = "D"; });
					// Three withdrawals of the same debit type: 80 and 30 on account a, the 30
					// with situation "C", and 50 on account b.
					foreach (object[] d in new object[][] { new object[] { a, "1", 80m, "" }, new object[] { a, "2", 30m, "C" }, new object[] { b, "3", 50m, "" } })
						Novo(new DocumentoBancos(tpb), x => { x.ContaCaixaDocumento = (ContaCaixa)d[0]; x.Numero = (string)d[1]; x.Valor = (decimal)d[2];
							x.Situacao = (string)d[3]; x.Tipo = saque; x.Data = new DateTime(2024, 5, 2); x.DataLancamento = x.Data; x.Operacao = 4; });
					System.Collections.Hashtable pars = new System.Collections.Hashtable();
					// With situation "E" and only account a chosen, just document 1 remains. Its
					// value is signed negative (−80) because the type is a debit.
					pars["Situacao"] = "E"; pars["DataInicial"] = new DateTime(2024, 5, 1); pars["DataFinal"] = new DateTime(2024, 5, 2);
					DataTable result = new RptListagemDocumentosSv(tpb).Gerar(pars, new System.Collections.Generic.List<int>(new int[] { a.AutoId }),
						new System.Collections.Generic.List<int>(), new System.Collections.Generic.List<string>()).Tables["Result"];
					Assert.Single(result.Rows);
					Assert.Equal("1", result.Rows[0]["numero"]);
					Assert.Equal(-80m, Convert.ToDecimal(result.Rows[0]["valor"]));
					// With absolute values, no situation and no account filter, the three test
					// documents add up to 80 + 30 + 50 = 160. The Select ignores any other rows in
					// the database.
					pars["ValorAbsoluto"] = true; pars["Situacao"] = "";
					result = new RptListagemDocumentosSv(tpb).Gerar(pars, new System.Collections.Generic.List<int>(), new System.Collections.Generic.List<int>(), new System.Collections.Generic.List<string>()).Tables["Result"];
					Assert.Equal(160m, result.Select("numero in ('1','2','3')").Sum(r => Convert.ToDecimal(r["valor"])));
				}
				finally
				{
					tpb.CloseTransaction();
					tpb.CloseConnection();
				}
			}
		}

		/// <summary>219 from its menu row: the cheque due-date range keeps the documents whose cheque falls due in it, in due-date order
		/// when "Data de Vencimento do Cheque" is the order chosen, of the current company and of its branch when "Empresa Corrente e Filiais".</summary>
		[Fact]
		public void RptListagemDocumentosFromItsMenuKeepsTheChequesDueInTheRangeTyped()
		{
			// Inserts the test company and a branch coded with an added "F" that points at it.
			// There are three documents: A, on the branch, falls due inside the typed range; B, on
			// the company, falls due earlier in the range; C falls due after it.
			pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into empresas (codigo, empresapai, filial) select @p0 || 'F', autoid, true from empresas where codigo = @p0; " +
				"insert into documentosbancos (numero, data, datavencimentocheque, valor, filtroempresa) values ('H14A', '2046-05-01', '2046-05-25', 1, @p0 || 'F'), " +
				"('H14B', '2046-05-02', '2046-05-20', 1, @p0), ('H14C', '2046-05-03', '2046-06-30', 1, @p0)", codigo);
			// The client thread gets the test company as current, and the culture is set to pt-BR
			// so the typed dates read as day/month/year.
			Brabevex.Client.Context.BrabevexThreadContext thread = RegistroTeste.Logado();
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "/bin/true");
			Brabevex.Client.Presentation.Forms.IFrmBrabevex aberta = null;
			Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Relatorio",
				"RptListagemDocumentos"), ref aberta, "", 219, thread);
			System.Windows.Forms.Form tela = (System.Windows.Forms.Form)aberta;
			// The report writes its page into the session application's export folder.
			string pasta = pb.Thread.Session.Application.FullOnlineRptExpPath, pagina = "";
			try {
				foreach (string digitado in new string[] { "DataInicialVctoCheque=15/05/2046", "DataFinalVctoCheque=31/05/2046", "OpcaoOrdenacao=Data de Vencimento do Cheque",
					"Consolidacao=Empresa Corrente e Filiais" })
					RegistroTeste.Digitar(tela, digitado);
				// Only files written from one second before the click onward are considered, and
				// the last matching one is read.
				DateTime antes = DateTime.Now.AddSeconds(-1);
				var mensagens = RegistroTeste.Responder(delegate { ((PelsaZa.SGE.Financeiro.Bancos.Relatorio.RptListagemDocumentos)tela).FormCompon.Visualize_Click(null, null); });
				foreach (string f in System.IO.Directory.GetFiles(pasta, "RptListagemDocumentos_*.html"))
					if (System.IO.File.GetLastWriteTime(f) >= antes)
						pagina = System.IO.File.ReadAllText(f);
				// B must be listed before A even though A was issued first, and C must be absent.
				// Any messages shown go into the failure text.
				Assert.True(pagina.Contains("H14B") && pagina.IndexOf("H14B") < pagina.IndexOf("H14A"), string.Join(" | ", mensagens));
				Assert.DoesNotContain("H14C", pagina);
			}
			finally {
				tela.Dispose();
				// The branch is removed here. The parent company carries the test code, so Dispose
				// deletes it.
				pb.ExecuteNonQuery("delete from documentosbancos where numero in ('H14A', 'H14B', 'H14C'); delete from empresas where codigo = @p0 || 'F'", codigo);
			}
		}
	
		/// <summary>
		/// Calls a named method on any screen with a full parameter table, sending an empty table
		/// name in the object array.
		/// </summary>
		private object Operacao(string[] provider, string metodo, BrabevexHashTable pars)
		{
			DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", metodo }, provider);
			NoException(ret);
			return ret.Tables["BrabevexPar"].Rows[0]["RetValue"];
		}

		[Fact]
		public void FrmPagamentoBCPaysACommitmentAndShowsWhatIsLeftToPay()
		{
			// A commitment of 1000, with one payment of 300 already marked paid.
			Compromisso compromisso = Novo(new Compromisso(pb), c => { c.Valor = 1000m; c.ValorAutorizado = 900m; });
			try
			{
				Novo(new Pagamento(pb), p => { p.CompromissoPagamento = compromisso; p.ValorOriginal = 300m; p.Pago = true; });
				DataSet tree = NewTree("Pagamento", "PelsaZa.SGE.Entidade.Pagamento", "FrmPagamentoBC");
				DataRow row = Row(tree, "Pagamento", 0);
				row["CompromissoPagamento"] = compromisso.AutoId;
				row["ValorOriginal"] = 200m;
				row["ValorAPagar"] = 200m;
				row["Data"] = new DateTime(2026, 3, 2);
				int id = Convert.ToInt32(Save(tree, "Pagamento", "FrmPagamentoBC", 1)["AutoId"]);
				// The saved payment is read back through the same screen, filtered by its AutoId.
				DataRow lido = Search("Pagamento", "PelsaZa.SGE.Entidade.Pagamento", "FrmPagamentoBC", "AutoId", id).Rows[0];
				// Expected figures: limit 1000 − 300 = 700, and updated balance 1000 − 300 − 200 =
				// 500.
				Assert.Equal(1000m, Convert.ToDecimal(lido["ValorCompromisso"]));
				Assert.Equal(300m, Convert.ToDecimal(lido["ValorPago"]));
				Assert.Equal(700m, Convert.ToDecimal(lido["ValorLimite"]));
				Assert.Equal(500m, Convert.ToDecimal(lido["SaldoOriginalPagarAtualizado"]));
				Assert.False(Convert.ToBoolean(lido["PreencheuCDComplementar"]));
				BrabevexHashTable pars = new BrabevexHashTable();
				pars["idCompromisso"] = compromisso.AutoId;
				pars["dataPagasmento"] = new DateTime(2026, 3, 2);
				// The commitment has no document here, and the date check must accept the payment
				// date.
				Assert.True(Convert.ToBoolean(Operacao(Provider("FrmPagamentoBC"), "ValidarData748", pars)));
			}
			finally
			{
				// Payments go before their commitment, whose key they reference.
				pb.ExecuteNonQuery("delete from pagamentos where compromissopagamento = @p0", compromisso.AutoId);
				pb.ExecuteNonQuery("delete from compromissos where autoid = @p0", compromisso.AutoId);
			}
		}

		[Fact]
		public void FrmPagamentoBCSuggestsTheOpenPaymentsCreditsAndRefusesADateBeforeTheDocument()
		{
			using (BrabevexPersistenceBroker tpb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				tpb.OpenConnection();
				tpb.BeginTransaction();
				try
				{
					// The document's issue date is the earliest date ValidarData must accept
					// below.
					Documento documento = Novo(new Documento(tpb), d => { d.NumeroDocumento = "PBC1"; d.DataEmissao = new DateTime(2026, 3, 10); });
					Compromisso compromisso = Novo(new Compromisso(tpb), c => { c.Valor = 500m; c.DocumentoCompromisso = documento; });
					TipoCDComplementar juros = Novo(new TipoCDComplementar(tpb), t => { t.Codigo = "PBCJ"; t.CreditoDebito = "C"; });
					TipoCDComplementar desconto = Novo(new TipoCDComplementar(tpb), t => { t.Codigo = "PBCD"; t.CreditoDebito = "D"; });
					// The open payment gets a credit of 12.5, and the paid payment a debit of 3.
					Pagamento aberto = Novo(new Pagamento(tpb), p => { p.CompromissoPagamento = compromisso; p.ValorOriginal = 500m; });
					Pagamento pago = Novo(new Pagamento(tpb), p => { p.CompromissoPagamento = compromisso; p.ValorOriginal = 10m; p.Pago = true; });
					Novo(new CDComplementar(tpb), c => { c.PagamentoLancamento = aberto; c.Tipo = juros; c.Valor = 12.5m; });
					Novo(new CDComplementar(tpb), c => { c.PagamentoLancamento = pago; c.Tipo = desconto; c.Valor = 3m; });

					FrmPagamentoBCSv sv = new FrmPagamentoBCSv(tpb);
					// Suggestions come only from the open payment: one row of type PBCJ for 12.5.
					DataTable sugeridos = sv.RecuperarCDComplementares(compromisso.AutoId).Tables[0];
					Assert.Single(sugeridos.Rows);
					Assert.Equal("PBCJ", sugeridos.Rows[0]["Tipo"]);
					Assert.Equal(12.5m, Convert.ToDecimal(sugeridos.Rows[0]["Valor"]));
					// VerificaCredito is true for the type with CreditoDebito "C" and false for
					// "D".
					Assert.True(sv.VerificaCredito(juros.AutoId));
					Assert.False(sv.VerificaCredito(desconto.AutoId));
					// The issue date itself is accepted. A day earlier throws a plain Exception
					// whose message holds the issue date in day/month/year form.
					Assert.True(sv.ValidarData(compromisso.AutoId, new DateTime(2026, 3, 10)));
					Exception erro = Assert.Throws<Exception>(() => sv.ValidarData(compromisso.AutoId, new DateTime(2026, 3, 9)));
					Assert.Contains("10/03/2026", erro.Message);
				}
				finally
				{
					tpb.CloseTransaction();
					tpb.CloseConnection();
				}
			}
		}

		[Fact]
		public void RptEmissaoReciboWritesTheReceiptOfTheBankDocumentAndRefusesItWithoutAPerson()
		{
			string[] provider = { "", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Relatorio", "RptEmissaoRecibo", "", "", "" };
			// The person is stored with a CNP so the receipt can show it after the name.
			PelsaZa.OfficeManager.Entidade.Pessoa pessoa = Novo(new PelsaZa.OfficeManager.Entidade.Pessoa(pb), p => { p.Nome = "Recebedor " + codigo; p.CNP = "12345678909"; });
			DocumentoBancos documento = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo; d.Valor = 1000m; d.Historico = "Pagamento " + codigo; });
			try
			{
				BrabevexHashTable pars = new BrabevexHashTable();
				pars["idDocumento"] = documento.AutoId;
				Assert.Equal("Pagamento " + codigo, Operacao(provider, "RecuperarHistoricoDocumento783", pars));
				Assert.Equal(1000m, Convert.ToDecimal(Operacao(provider, "RecuperarValorDocumento782", pars)));
				pars = new BrabevexHashTable();
				// Receipt type "R" must name the person and spell the amount in words, "mil reais"
				// for 1000.
				pars["idPessoa"] = pessoa.AutoId; pars["valor"] = 1000m; pars["TipoRecibo"] = "R";
				string texto = Convert.ToString(Operacao(provider, "RecuperarTextoRecibo784", pars));
				Assert.Contains("Recebedor " + codigo, texto);
				Assert.Contains("mil reais", texto);

				pars = new BrabevexHashTable();
				pars["texto"] = "Recebi de X"; pars["referente"] = "Serviços"; pars["idDocumento"] = documento.AutoId; pars["DataRecibo"] = new DateTime(2026, 3, 2);
				pars["tipoRecibo"] = "P"; pars["idPessoa"] = pessoa.AutoId; pars["ListarDocumentos"] = 1m;
				Assert.True(Convert.ToBoolean(Operacao(provider, "GerarHTMLRecibo1042", pars)));
				string html = System.IO.File.ReadAllText(System.IO.Path.Combine(pb.Thread.Session.Application.FullOnlineRptExpPath, "Reciboadmin.html"));
				// The page shows the person as name and CNP joined by " - ", and the amount in
				// pt-BR format.
				Assert.Contains("Recebedor " + codigo + " - 12345678909", html);
				Assert.Contains("Referente a: Servi", html);
				Assert.Contains("1.000,00", html);

				// With no person, the failure is read straight from the Exception table, because
				// Operacao would fail the test on it.
				pars["idPessoa"] = 0;
				DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", "GerarHTMLRecibo1042" }, provider);
				Assert.Contains("Informe a pessoa", Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from documentosbancos where autoid = @p0", documento.AutoId);
				pb.ExecuteNonQuery("delete from pessoas where autoid = @p0", pessoa.AutoId);
			}
		}
	
		[Fact]
		public void RptGerarFluxoCaixaForecastsTheOpenPayablesAndReceivablesByNatureWithTheRunningBalance()
		{
			using (BrabevexPersistenceBroker tpb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				tpb.OpenConnection();
				tpb.BeginTransaction();
				try
				{
					// Both natures sit under a 9.7 structure so the grouped rows show structure
					// and description.
					Natureza vendas = Novo(new Natureza(tpb), n => { n.Estrutura = "9.71"; n.Descricao = "Vendas FX"; });
					Natureza compras = Novo(new Natureza(tpb), n => { n.Estrutura = "9.72"; n.Descricao = "Compras FX"; });
					// The payable of 300 has 100 already paid, leaving 200 forecast on its day.
					// The receivable of 500 is forecast on the first day of the range.
					Documento pagar = Novo(new Documento(tpb), d => { d.NumeroDocumento = "FX-P"; d.FiltroEmpresa = "FX1"; d.ValorDocumento = 300m; d.NaturezaDocumento = compras; });
					Novo(new Compromisso(tpb), c => { c.DocumentoCompromisso = pagar; c.Valor = 300m; c.TotalPagar = 300m; c.TotalPago = 100m; c.DataPrevisao = new DateTime(2026, 4, 2); });
					Novo(new DocumentosReceber(tpb), d => { d.NumeroDocumento = "FX-R"; d.EmpresaDocumento = "FX1"; d.ValorDocumentoReceber = 500m;
						d.DataPrevista = new DateTime(2026, 4, 1); d.NaturezaDocumentosReceber = vendas; });
					System.Collections.Hashtable pars = new System.Collections.Hashtable();
					pars["DataInicial"] = new DateTime(2026, 4, 1); pars["DataFinal"] = new DateTime(2026, 4, 30);
					// Starting from 1000, the running balance is 1000 + 500 = 1500 on the
					// receivable's day, then 1500 − 200 = 1300 on the payable's day.
					pars["TipoVisao"] = "P"; pars["Agrupamento"] = "NT"; pars["SaldoInicial"] = 1000m;
					System.Collections.Generic.List<string> empresas = new System.Collections.Generic.List<string> { "FX1" };
					System.Collections.Generic.List<int> nada = new System.Collections.Generic.List<int>();
					DataTable fluxo = new RptGerarFluxoCaixaSv(tpb).Gerar(pars, empresas, nada, nada, nada, nada).Tables["Result"];
					Assert.Equal(2, fluxo.Rows.Count);
					Assert.Equal("9.71 Vendas FX", fluxo.Rows[0]["Grupo"]);
					Assert.Equal(500m, Convert.ToDecimal(fluxo.Rows[0]["Entradas"]));
					Assert.Equal(1500m, Convert.ToDecimal(fluxo.Rows[0]["Saldo"]));
					Assert.Equal(new DateTime(2026, 4, 2), Convert.ToDateTime(fluxo.Rows[1]["Data"]));
					Assert.Equal(200m, Convert.ToDecimal(fluxo.Rows[1]["Saidas"]));
					Assert.Equal(1300m, Convert.ToDecimal(fluxo.Rows[1]["Saldo"]));

					// With "E" and the sales nature in the nature list, only the purchases row
					// remains.
					pars["INOUT_Natureza"] = "E";
					fluxo = new RptGerarFluxoCaixaSv(tpb).Gerar(pars, empresas, nada, nada, new System.Collections.Generic.List<int> { vendas.AutoId }, nada).Tables["Result"];
					Assert.Single(fluxo.Rows);
					Assert.Equal("9.72 Compras FX", fluxo.Rows[0]["Grupo"]);

					// With both keys set, only the payable is listed, by its document number.
					pars["Analitico"] = true; pars["PevisaoCP"] = true;
					fluxo = new RptGerarFluxoCaixaSv(tpb).Gerar(pars, empresas, nada, nada, nada, nada).Tables["Result"];
					Assert.Single(fluxo.Rows);
					Assert.StartsWith("FX-P", Convert.ToString(fluxo.Rows[0]["Documento"]));

					// A final date before the initial date must be refused with ArgumentException.
					pars["DataFinal"] = new DateTime(2026, 3, 1);
					Assert.Throws<ArgumentException>(() => new RptGerarFluxoCaixaSv(tpb).Gerar(pars, empresas, nada, nada, nada, nada));
				}
				finally
				{
					tpb.CloseTransaction();
					tpb.CloseConnection();
				}
			}
		}

		[Fact]
		public void RptGerarFluxoCaixaOpensWithTheCashBalanceOfTheDay()
		{
			// The value through the boundary must match a direct server call for the same day.
			string[] provider = { "", "SGE", "PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio", "RptGerarFluxoCaixa", "", "", "" };
			BrabevexHashTable pars = new BrabevexHashTable();
			pars["pData"] = DateTime.Today;
			Assert.Equal(new RptGerarFluxoCaixaSv(pb).BuscarSaldoAtual(DateTime.Today), Convert.ToDecimal(Operacao(provider, "BuscarSaldoAtual2053", pars)));
		}
	
		[Fact]
		public void SelDocumentoBancosListsTheTypedDocumentAndCancelsAChequeWithItsTransferButNotAReconciledOne()
		{
			// A cheque document and a second document whose DocumentoOrigem points at it.
			TipoDocumentoBancario cheque = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = codigo; t.Documento = "CH"; t.Movimento = "D"; });
			DocumentoBancos documento = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo; d.Valor = 50m; d.Tipo = cheque; d.NumeroChequeCartao = "000123"; });
			DocumentoBancos outroLado = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo + "T"; d.Valor = 50m; d.DocumentoOrigem = documento; });
			try
			{
				DataTable achados = Search("DocumentoBancos", "PelsaZa.SGE.Entidade.DocumentoBancos", "SelDocumentoBancos", "Numero", codigo);
				Assert.Single(achados.Rows);
				Assert.Equal("000123", achados.Rows[0]["NumeroChequeCartao"]);
				string[] provider = Provider("SelDocumentoBancos");
				BrabevexHashTable pars = new BrabevexHashTable();
				pars["idTipo"] = cheque.AutoId;
				// Documents of the cheque type may not be deleted.
				Assert.False(Convert.ToBoolean(Operacao(provider, "PermiteExclusao704", pars)));
				pars = new BrabevexHashTable();
				pars["idDocumento"] = documento.AutoId;
				// Cancelling returns the document number and sets situation "C" on both the
				// document and the one linked to it.
				Assert.Equal(codigo, Operacao(provider, "CancelarDocumento703", pars));
				Assert.Equal(2, pb.ExecuteQuery("select 1 from documentosbancos where situacao = 'C' and autoid in (@p0, @p1)", documento.AutoId, outroLado.AutoId).Rows.Count);

				// Once the document has a reconciliation date, the deletion check must fail with a
				// text about reconciliation.
				pb.ExecuteNonQuery("update documentosbancos set dataconciliacao = now() where autoid = @p0", documento.AutoId);
				DataSet ret = boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", "ValidarExclusao794" }, provider);
				Assert.Contains("conciliado", Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from documentosbancos where autoid in (@p0, @p1)", documento.AutoId, outroLado.AutoId);
				pb.ExecuteNonQuery("delete from tiposdocumentobancario where autoid = @p0", cheque.AutoId);
			}
		}
	
		[Fact]
		public void FrmDocumentoBancosEdicaoLoadsTheDocumentWithItsPaymentsAndSavesAResultPreEntry()
		{
			DocumentoBancos documento = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo; d.Valor = 80m; d.Situacao = "E"; d.Historico = "Edição"; });
			Pagamento pagamento = Novo(new Pagamento(pb), p => { p.DocumentoBC = documento; p.ValorOriginal = 80m; });
			string[] provider = Provider("FrmDocumentoBancosEdicao");
			try
			{
				DataSet filters = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", documento.AutoId, filters);
				// Loading by AutoId brings the document together with its payments through the
				// ListaPagamentos relation.
				DataSet tree = boundary.FillObjectTree(filters, null, new string[] { "True", "1", "False", "0" },
					new string[] { "DocumentoBancos", "0", "PelsaZa.SGE.Entidade.DocumentoBancos" }, provider, "", null);
				NoException(tree);
				Assert.Equal("Edição", tree.Tables["DocumentoBancos"].Rows[0]["Historico"]);
				Assert.Single(tree.Tables["DocumentoBancos"].Rows[0].GetChildRows("DocumentoBancos.ListaPagamentos"));
				Assert.Equal(pagamento.AutoId, Convert.ToInt32(tree.Tables["Pagamento"].Rows[0]["AutoId"]));

				tree.Tables.Remove("CustomValue");
				// Every loaded row is flagged 0, and only the new pre-entry carries 1. The test
				// expects only that row to be written.
				foreach (DataTable t in tree.Tables)
				{
					if (!t.Columns.Contains("BrabevexObj_Ev"))
						t.Columns.Add("BrabevexObj_Ev", typeof(short));
					foreach (DataRow r in t.Rows)
						r["BrabevexObj_Ev"] = (short)0;
				}
				// The pre-entry table is reached through the document's relation.
				DataTable apuracao = tree.Relations["DocumentoBancos.ListaLancamentosBCApuracao"].ChildTable;
				DataRow pre = apuracao.NewRow();
				pre["DocumentoApuracao"] = documento.AutoId;
				pre["Valor"] = 80m;
				pre["ValidadorContrapartida"] = "D";
				pre["BrabevexObj_Ev"] = (short)1;
				apuracao.Rows.Add(pre);
				NoException(boundary.UpdateObjectTree(tree, new string[] { "DocumentoBancos", "0", "DocumentoBancos", "0" }, provider, "", null));
				DataTable gravado = pb.ExecuteQuery("select valor, validadorcontrapartida from prelancsbcapuracao where documentoapuracao = @p0", documento.AutoId);
				Assert.Single(gravado.Rows);
				Assert.Equal("D", gravado.Rows[0]["validadorcontrapartida"]);

				// A type that generates the calculation is assigned to the document by SQL. Its
				// information comes back as a string that LoadString parses into a table.
				TipoDocumentoBancario tipo = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = codigo; t.Documento = "DP"; t.GeraApuracao = true; });
				pb.ExecuteNonQuery("update documentosbancos set tipo = @p0 where autoid = @p1", tipo.AutoId, documento.AutoId);
				BrabevexHashTable pars = new BrabevexHashTable();
				pars["idTipo"] = tipo.AutoId;
				BrabevexHashTable info = new BrabevexHashTable();
				info.LoadString(Convert.ToString(Operacao(provider, "ObterInformacaoTipoDocumento2905", pars)));
				Assert.True(Convert.ToBoolean(info["GeraApuracao"]));
			}
			finally
			{
				// Child rows are deleted before the document they reference.
				pb.ExecuteNonQuery("delete from prelancsbcapuracao where documentoapuracao = @p0", documento.AutoId);
				pb.ExecuteNonQuery("delete from pagamentos where documentobc = @p0", documento.AutoId);
				pb.ExecuteNonQuery("delete from documentosbancos where autoid = @p0", documento.AutoId);
				pb.ExecuteNonQuery("delete from tiposdocumentobancario where codigo = @p0", codigo);
			}
		}

		[Fact]
		public void FrmDocumentoBancosEdicaoReadsAndSavesThePaymentsCreditsAndDebits()
		{
			DocumentoBancos documento = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo; d.Valor = 50m; d.Situacao = "E"; });
			Pagamento pagamento = Novo(new Pagamento(pb), p => { p.DocumentoBC = documento; p.ValorOriginal = 50m; });
			CDComplementar juros = Novo(new CDComplementar(pb), c => { c.PagamentoLancamento = pagamento; c.Valor = 2m; });
			string[] provider = Provider("FrmDocumentoBancosEdicao");
			try
			{
				DataSet filters = BrabevexFilter.MountSet();
				BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", documento.AutoId, filters);
				DataSet tree = boundary.FillObjectTree(filters, null, new string[] { "True", "1", "False", "0" },
					new string[] { "DocumentoBancos", "0", "PelsaZa.SGE.Entidade.DocumentoBancos" }, provider, "", null);
				NoException(tree);
				DataRow pag = tree.Tables["Pagamento"].Rows[0];
				// The payment table's Relations property must list the credits-and-debits
				// relation, and the loaded child rows follow it.
				Assert.Contains("ListaCDComplementares", Convert.ToString(tree.Tables["Pagamento"].ExtendedProperties["Relations"]));
				DataRow lido = Assert.Single(pag.GetChildRows("Pagamento.ListaCDComplementares"));
				Assert.Equal(juros.AutoId, Convert.ToInt32(lido["AutoId"]));

				tree.Tables.Remove("CustomValue");
				foreach (DataTable t in tree.Tables)
				{
					if (!t.Columns.Contains("BrabevexObj_Ev"))
						t.Columns.Add("BrabevexObj_Ev", typeof(short));
					foreach (DataRow r in t.Rows)
						r["BrabevexObj_Ev"] = (short)0;
				}
				// The loaded credit is edited to 3 and flagged 2. A new one of 1.5 is flagged 1,
				// so both come back in AutoId order: 3, then 1.5.
				lido["Valor"] = 3m;
				lido["BrabevexObj_Ev"] = (short)2;
				DataRow novo = lido.Table.NewRow();
				novo["PagamentoLancamento"] = pagamento.AutoId;
				novo["Valor"] = 1.5m;
				novo["BrabevexObj_Ev"] = (short)1;
				lido.Table.Rows.Add(novo);
				NoException(boundary.UpdateObjectTree(tree, new string[] { "DocumentoBancos", "0", "DocumentoBancos", "0" }, provider, "", null));
				DataTable gravado = pb.ExecuteQuery("select valor from cdcomplementares where pagamentolancamento = @p0 order by autoid", pagamento.AutoId);
				Assert.Equal(2, gravado.Rows.Count);
				Assert.Equal(3m, Convert.ToDecimal(gravado.Rows[0][0]));
				Assert.Equal(1.5m, Convert.ToDecimal(gravado.Rows[1][0]));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from cdcomplementares where pagamentolancamento = @p0", pagamento.AutoId);
				pb.ExecuteNonQuery("delete from pagamentos where documentobc = @p0", documento.AutoId);
				pb.ExecuteNonQuery("delete from documentosbancos where autoid = @p0", documento.AutoId);
			}
		}

		/// <summary>162 FrmTipoConta on a type classified "01 - Conta Corrente": Alterar, the empty entry chosen in the classification list and
		/// Gravar clear the stored classification (the hidden field kept the old code).</summary>
		[Fact]
		public void AnAccountTypesClassificationIsClearedByChoosingTheEmptyEntry()
		{
			// Maps two digits of the code to letters counted from 'K' and adds "C". For example,
			// digits "48" give "OS", then "OSC".
			string letras = new string(codigo.Substring(1, 2).Select(c => (char)('K' + c - '0')).ToArray()) + "C";
			// The type is stored by SQL with classification "01", the value the screen must show
			// on opening.
			pb.ExecuteNonQuery("insert into tiposconta (codigo, descricao, mutuo, mutuocomfilhas, aplicacao, garantida, gerarfluxo, classificacaoconta) " +
				"values (@p0, @p1, false, false, false, false, false, '01')", letras, "Tipo " + codigo);
			try
			{
				PelsaZa.SGE.Financeiro.Bancos.Fronteira.FrmTipoConta frm = Assert.IsType<PelsaZa.SGE.Financeiro.Bancos.Fronteira.FrmTipoConta>(
					RegistroTeste.AbrirNaBusca(RegistroTeste.Logado(), NS, "FrmTipoConta", 209, "Descricao=Tipo " + codigo));
				using (frm)
				{
					frm.Show();
					// The classification list is found by control name anywhere in the form.
					System.Windows.Forms.ComboBox lista = (System.Windows.Forms.ComboBox)frm.Controls.Find("cpoClassificacaoFiscalTipo", true)[0];
					Assert.Equal("01 - Conta Corrente", lista.Text);
					// The button handlers are invoked by reflection. Responder returns the
					// messages raised during the call, and none are expected.
					Assert.Empty(RegistroTeste.Responder(() => frm.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(frm, new object[] { null, EventArgs.Empty })));
					// Index 0 is the empty entry, so the list shows no text.
					lista.SelectedIndex = 0;
					Assert.Equal("", lista.Text);
					Assert.Empty(RegistroTeste.Responder(() => frm.GetType().GetMethod("btnBrabevexSave_Click").Invoke(frm, new object[] { null, EventArgs.Empty })));
					// After saving, the stored classification must be empty.
					Assert.Equal("", Convert.ToString(pb.ExecuteQuery("select classificacaoconta from tiposconta where codigo = @p0", letras).Rows[0][0]));
				}
			}
			finally
			{
				pb.ExecuteNonQuery("delete from tiposconta where codigo = @p0", letras);
			}
		}

		/// <summary>
		/// 162 FrmTipoConta opened from its search (menu 209), moved with the record buttons to the next type and deleted (Excluir,
		/// confirmed): the type is gone and the search that comes back answers (it came back greyed on top of a locked program).
		/// </summary>
		[Fact]
		public void AnAccountTypeReachedWithTheRecordButtonsIsDeletedAndTheSearchComesBackUsable()
		{
			// Same letter mapping without the trailing "C". Two types, suffixed A and B, are
			// inserted.
			string letras = new string(codigo.Substring(1, 2).Select(c => (char)('K' + c - '0')).ToArray());
			pb.ExecuteNonQuery("insert into tiposconta (codigo, descricao) values (@p0, @p1), (@p2, @p3)", letras + "A", "Tipo " + codigo + " 1", letras + "B", "Tipo " + codigo + " 2");
			try
			{
				PelsaZa.SGE.Financeiro.Bancos.Fronteira.FrmTipoConta frm = Assert.IsType<PelsaZa.SGE.Financeiro.Bancos.Fronteira.FrmTipoConta>(
					RegistroTeste.AbrirNaBusca(RegistroTeste.Logado(), NS, "FrmTipoConta", 209, "Descricao=Tipo " + codigo + "%"));
				using (frm)
				{
					frm.Show();
					// The next-record button must move from type A to type B.
					frm.BrabevexNextCtrl.PerformClick();
					Assert.Equal(letras + "B", frm.Controls.Find("cpoCodigo", true)[0].Text);
					bool buscaHabilitada = false;
					// When the search form appears, whether it is enabled is recorded and it is
					// closed. Any other dialog is answered Yes, confirming the delete.
					Assert.Empty(RegistroTeste.Responder(delegate { frm.BrabevexDeleteCtrl.PerformClick(); }, f =>
					{
						if (f is Brabevex.Client.Presentation.Forms.IFrmBrabevexSearch)
						{
							buscaHabilitada = f.Enabled;
							f.GetType().GetMethod("btnBrabevexClose_Click").Invoke(f, new object[] { null, EventArgs.Empty });
						}
						else
							f.DialogResult = System.Windows.Forms.DialogResult.Yes;
						return true;
					}));
					Assert.Empty(pb.ExecuteQuery("select 1 from tiposconta where codigo = @p0", letras + "B").Rows);
					Assert.True(buscaHabilitada, "the search came back disabled");
				}
			}
			finally
			{
				// The description pattern covers both inserted types, whichever of them is still
				// stored.
				pb.ExecuteNonQuery("delete from tiposconta where descricao like @p0", "Tipo " + codigo + " %");
			}
		}
	}
}
