/*
 * Saves each fiscal, material and portfolio register through its form and selection screens via
 * RegistroTeste.Verificar, after inserting by SQL any company, person, development or unit that
 * the typed fields must find. Codes are varied between runs with the class-wide three-digit n and
 * with short prefixes of a fresh Guid. Several tests then read the tables back to check that a
 * typed code was stored as the key of the right row. The CFOP and series tests instead call the
 * boundary directly, through a session built by Sessao, and save twice to see a repeated code
 * refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>The fiscal and portfolio registers that invoice, material and portfolio fields open.</summary>
	public class FiscalCadastrosTests
	{
		/// <summary>
		/// Static, so every test in one run shares the same value; Random.Next excludes its upper
		/// bound, so the value is between 100 and 998.
		/// </summary>
		private static readonly string n = new System.Random().Next(100, 999).ToString();

		[Theory]
		[InlineData("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmTipoOperacaoNF", "SelTipoOperacaoNF", "tiposoperacoesnf", "Codigo=T", "EntradaSaida=S", "Descricao=Venda teste", "CaracterizaVenda=S", "AliquotaPIS=2")]
		[InlineData("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "SelCFOp", "cfops", "Codigo=5", "Descricao=Venda de produção", "Tipo=D")]
		[InlineData("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmModeloDocumentoFiscal", "SelModeloDocumentoFiscal", "modelosdocumentofiscal", "Descricao=Modelo teste", "Codigo=M")]
		[InlineData("PelsaZa.SGE.Fronteira", "FrmUnidade", "SelUnidade", "unidades", "Codigo=U", "Descricao=Unidade teste")]
		[InlineData("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmClassificacaoFiscal", "SelClassificacaoFiscal", "classificacoesfiscais", "CodigoFiscal=7208", "Descricao=Laminados", "PercentualIPI=5")]
		[InlineData("PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaA", "SelSituacaoTributariaA", "situacoestributariasa", "Descricao=Origem teste", "Codigo=9")]
		[InlineData("PelsaZa.SGE.Vendas.Fronteira", "FrmSituacaoTributariaB", "SelSituacaoTributariaB", "situacoestributariasb", "Descricao=ICMS teste", "Codigo=B")]
		[InlineData("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaPIS", "SelSituacaoTributariaPIS", "situacoestributariaspis", "Descricao=PIS teste", "Codigo=P")]
		[InlineData("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaCOFINS", "SelSituacaoTributariaCOFINS", "situacoestributariascofins", "Descricao=COFINS teste", "Codigo=C")]
		[InlineData("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSituacaoTributariaIPI", "SelSituacaoTributariaIPI", "situacoestributariasipi", "Descricao=IPI teste", "Codigo=I")]
		[InlineData("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNaturezaReceitaSituacaoTributaria", "SelNaturezaReceitaSituacaoTributaria", "naturezasreceitasituacaotributaria", "Descricao=Natureza teste", "Codigo=N")]
		[InlineData("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmTabelaIdentNaturezaOperacoes", "SelTabelaIdentNaturezaOperacoes", "tabelasidentnaturezaoperacoes", "Descricao=Interestaduais teste", "Codigo=9")]
		[InlineData("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmTabelaFinalidadeApresentacao", "SelTabelaFinalidadeApresentacao", "tabelasfinalidadeapresentacao", "Descricao=Normal teste", "Codigo=9")]
		[InlineData("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmTipoSerieRecebimento", "SelTipoSerieRecebimento", "tiposseriesrecebimentos", "Codigo=S", "Descricao=Mensal teste", "Periodicidade=1", "Financiamento=true")]
		[InlineData("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmCorrecaoGrupoRecebimento", "SelCorrecaoGrupoRecebimento", "correcoesgruposrecebimentos", "Codigo=A", "Descricao=Anual teste", "FrequenciaMeses=12")]
		[InlineData("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmTipoUnidadeEmpreendimento", "SelTipoUnidadeEmpreendimento", "tiposunidadeempreendimento", "Codigo=AP", "Descricao=Apartamento teste", "PercentualComissaoCorretor=2")]
		[InlineData("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmRegiaoEmpreendimento", "SelRegiaoEmpreendimento", "regioes", "Codigo=NORTE", "Descricao=Região norte teste")]
		[InlineData("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmFaixaPrecoUnidadeEmpreendimento", "SelFaixaPrecoUnidadeEmpreendimento", "faixasprecounidadeempreendimento", "Codigo=F", "Descricao=Faixa teste", "PrecoReferencia=150000")]
		[InlineData("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmModeloImpressaoNotaFiscal", "SelModeloImpressaoNotaFiscal", "modelosimpressaonotafiscal", "Descricao=Modelo de impressão teste")]
		public void RegisterSavesWhatIsTypedAndItsSearchListsIt(string ns, string frm, string sel, string tabela, params string[] digitados)
		{
			// Cloned so that the suffix is not appended to the array xUnit passes in.
			string[] unicos = (string[])digitados.Clone();
			// Only the first value gets n, and a description gets a space before it: with n = 123,
			// Codigo=T becomes Codigo=T123 and Descricao=Modelo de impressão teste becomes
			// Descricao=Modelo de impressão teste 123.
			unicos[0] += (unicos[0].StartsWith("Descricao=") ? " " : "") + n;
			RegistroTeste.Verificar(ns, frm, sel, tabela, unicos);
		}
			/// <summary>FrmNfsEF (the output invoice of the fiscal books, which the items' invoice filter opens): saved with its company and client.</summary>
		[Fact]
		public void NfsEFSavesAnInvoiceOfACompanyAndClientAndItsSearchListsIt()
		{
			// Six hex characters of a new Guid after the N give a fresh company code on each run.
			string empresa = "N" + Guid.NewGuid().ToString("N").Substring(0, 6);
			object pessoa;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0)", empresa);
				// The person's key from returning autoid is typed into ClienteNota as it is.
				pessoa = pb.ExecuteQuery("insert into pessoas (nome, tipo) values (@p0, 'J') returning autoid", "Cliente " + empresa).Rows[0][0];
			}
			// Numero is 7 followed by n, for example 7123 when n = 123; the same string converted
			// to an int finds the row afterwards.
			RegistroTeste.Verificar("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmNfsEF", "SelNfsEF", "nfssef", "Numero=7" + n,
				"Serie=1", "FiltroEmpresa=" + empresa, "ClienteNota=" + pessoa, "DataEmissao=10/12/2026", "ValorContabil=1500");
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				Assert.Equal(empresa, Convert.ToString(pb.ExecuteQuery("select filtroempresa from nfssef where numero = @p0", Convert.ToInt32("7" + n)).Rows[0][0]));
		}

		/// <summary>FrmNfeEF (the entry invoice of the fiscal books, which 124's item invoice field opens): saved with its company and supplier
		/// (typed company.code); then an item of it through menu 499's search (its New opens FrmItemNFEProdutoEF).</summary>
		[Fact]
		public void NfeEFSavesAnInvoiceOfACompanyAndSupplierAndMenu499AnItemOfIt()
		{
			string empresa = "E" + Guid.NewGuid().ToString("N").Substring(0, 6);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into credores (codigo, empresacredor) values (81, @p0);" +
					"insert into cfops (codigo) select @p1 where not exists (select 1 from cfops where codigo = @p1)", empresa, "1" + n);
			// The supplier is typed as the company code, a dot and the creditor code, which
			// matches the creditor just inserted.
			RegistroTeste.Verificar("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmNfeEF", "SelNfeEF", "nfesef", "Numero=8" + n, "Serie=1",
				"FiltroEmpresa=" + empresa, "FornecedorNota=" + empresa + ".81", "DataEmissao=09/12/2026", "DataEntrada=10/12/2026", "ValorContabil=900");
			object nota;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				nota = ((DataRow)Assert.Single(pb.ExecuteQuery("select n.autoid from nfesef n join credores c on c.autoid = n.fornecedornota " +
					"where n.numero = @p0 and n.filtroempresa = @p1 and c.empresacredor = @p1", Convert.ToInt32("8" + n), empresa).Rows))[0];
			// The item names its invoice by the typed number 8 plus n and its CFOP by 1 plus n,
			// the code inserted above.
			RegistroTeste.Verificar("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmItemNFEProdutoEF", "SelItemNFEProdutoEF", "itensnfeprodutoef",
				"Codigo=IT8" + n, "NFEItem=8" + n, "ItemEF=1", "Descricao=Item teste", "CFOPItem=1" + n, "Quantidade=2", "ValorTotal=900");
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				Assert.Equal(nota, pb.ExecuteQuery("select nfeitem from itensnfeprodutoef where codigo = @p0", "IT8" + n).Rows[0][0]);
		}

		/// <summary>The development's launch stage and block registers (082/201's Etapa and Quadra fields): each belongs to a development typed
		/// company.code; the block names its stage.</summary>
		[Fact]
		public void EtapaAndQuadraAreSavedInTheirDevelopment()
		{
			// Five hex characters here, so with the E prefix the company code is six characters
			// long.
			string empresa = "E" + Guid.NewGuid().ToString("N").Substring(0, 5);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into empreendimentos (codigo, nome, empresaempreendedora) " +
					"select 'R1', 'Residencial ' || codigo, autoid from empresas where codigo = @p0", empresa);
			const string NS = "PelsaZa.SGE.CarteiraClientes.Fronteira";
			RegistroTeste.Verificar(NS, "FrmEtapaLancamentoEmpreendimento", "SelEtapaLancamentoEmpreendimento", "etapaslancamentoempreendimento",
				"Codigo=ET" + n, "Descricao=Primeira etapa", "Empreendimento=" + empresa + ".R1");
			// The block names its stage by the code just saved, ET plus n, so the stage must be
			// saved first.
			RegistroTeste.Verificar(NS, "FrmGrupoUnidadesEmpreendimento", "SelGrupoUnidadesEmpreendimento", "gruposunidadesempreendimento",
				"Codigo=Q" + n, "Descricao=Quadra A", "Empreendimento=" + empresa + ".R1", "EtapaLancamento=ET" + n);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				Assert.Equal(1L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from gruposunidadesempreendimento q join etapaslancamentoempreendimento e " +
					"on e.autoid = q.etapalancamento join empreendimentos d on d.autoid = q.empreendimento and d.autoid = e.empreendimento where q.codigo = @p0",
					"Q" + n).Rows[0][0]));
		}

		/// <summary>FrmSinalUnidadeEmpreendimento (the deposit slip that the receipt groups' Sinal field opens): saved for a unit with its due date.</summary>
		[Fact]
		public void SinalIsSavedForAUnitAndItsSearchListsIt()
		{
			string empresa = "G" + Guid.NewGuid().ToString("N").Substring(0, 5), unidade = "U" + n;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0); insert into empreendimentos (codigo, nome, empresaempreendedora) " +
					"select 'R1', 'Residencial ' || codigo, autoid from empresas where codigo = @p0; insert into unidadesempreendimento (codigo, empreendimento) " +
					"select @p1, d.autoid from empreendimentos d join empresas e on e.autoid = d.empresaempreendedora where e.codigo = @p0", empresa, unidade);
			// Where the other calls pass a table name, this one passes a derived table aliased x
			// that exposes the unit's code as unidade, the same name as the typed Unidade field.
			RegistroTeste.Verificar("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmSinalUnidadeEmpreendimento", "SelSinalUnidadeEmpreendimento",
				"(select u.codigo as unidade from sinaisunidadesempreendimentos s join unidadesempreendimento u on u.autoid = s.unidade) x",
				"Unidade=" + unidade, "DataVencimento=12/12/2026");
		}

		/// <summary>FrmCFOp's server: a second CFOP with a code another has is refused (the fields find a CFOP by its code).</summary>
		[Fact]
		public void ACfopWithACodeAlreadyRegisteredIsRefused()
		{
			// Screen descriptor for the CFOP form; this save goes straight through the boundary,
			// not through RegistroTeste.
			string[] tela = { "", "FrmCFOp", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmCFOp", "", "frm:1578", "CFOp" };
			using (BrabevexBoundaryBroker sessao = Sessao(""))
			{
				// Builds a fresh tree on each call with the same code, 6 plus n, so the second
				// call repeats the first one's code.
				Func<DataSet> gravar = delegate
				{
					DataSet tree = sessao.MountObjectTree(new string[] { "CFOp", "0", "PelsaZa.SGE.Entidade.CFOp" }, tela, null);
					tree.Tables.Remove("CustomValue");
					DataRow row = tree.Tables["CFOp"].NewRow();
					row["Codigo"] = "6" + n;
					row["Descricao"] = "Venda fora do estado";
					tree.Tables["CFOp"].Rows.Add(row);
					// The column is added after the row, so the row starts with no value in it,
					// and is then set to 1, the value used for creating.
					tree.Tables["CFOp"].Columns.Add("BrabevexObj_Ev", typeof(short));
					row["BrabevexObj_Ev"] = (short)1;
					return sessao.UpdateObjectTree(tree, new string[] { "CFOp", "0", "CFOp", "0" }, tela, "", null);
				};
				Assert.Null(Erro(gravar()));
				// The first save must report no error and the second must carry Já existe, which
				// needs the first to have been stored.
				Assert.Contains("Já existe", Erro(gravar()));
			}
		}

		private static BrabevexBoundaryBroker Sessao(string empresaCorrente)
		{
			// The same session the payables tests build, plus a CustomValue table whose
			// EmpresaCorrente entry carries the given company code into the session.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			DataTable customs = session.Tables.Add("CustomValue");
			customs.Columns.Add("Key");
			customs.Columns.Add("Vl");
			customs.Rows.Add("EmpresaCorrente", empresaCorrente);
			return new BrabevexBoundaryBroker(session);
		}

		/// <summary>A new series sent to FrmSerieNotaFiscal's server as the screen's Gravar does.</summary>
		private static DataSet GravarSerie(BrabevexBoundaryBroker sessao, string serie)
		{
			string[] tela = { "", "FrmSerieNotaFiscal", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmSerieNotaFiscal", "", "frm:2977", "SerieNotaFiscal" };
			DataSet tree = sessao.MountObjectTree(new string[] { "SerieNotaFiscal", "0", "PelsaZa.SGE.Entidade.SerieNotaFiscal" }, tela, null);
			// The mount is checked for an error before the tree is changed.
			Assert.Null(Erro(tree));
			tree.Tables.Remove("CustomValue");
			DataTable t = tree.Tables["SerieNotaFiscal"];
			DataRow row = t.NewRow();
			row["Serie"] = serie;
			row["EntradaSaida"] = "S";
			t.Rows.Add(row);
			t.Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)1;
			// Returns the raw reply, so callers can check either the error or the saved row.
			return sessao.UpdateObjectTree(tree, new string[] { "SerieNotaFiscal", "0", "SerieNotaFiscal", "0" }, tela, "", null);
		}

		/// <summary>FrmSerieNotaFiscal: a series is refused while the current company has no notes configuration; then it is saved in that
		/// configuration (where the output invoices list their series from), and the same series again is refused.</summary>
		[Fact]
		public void SerieNotaFiscalBelongsToTheCurrentCompanysConfigurationAndIsNotRepeated()
		{
			// n already has three digits, so the series is n itself.
			string empresa = "S" + Guid.NewGuid().ToString("N").Substring(0, 6), serie = n.Substring(0, 3);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The company is created through the entity; its code is what the session's
				// EmpresaCorrente names below.
				Empresa e = new Empresa(pb);
				e.CreateNew();
				e.Codigo = empresa;
				e.Update(true);
			}
			using (BrabevexBoundaryBroker sessao = Sessao(empresa))
			{
				// With no notes configuration for the current company, the save is refused with a
				// message mentioning configuração.
				Assert.Contains("configuração", Erro(GravarSerie(sessao, serie)));
				int configuracao;
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				{
					// The configuration's autoid is kept so it can be compared with the series'
					// link after the save.
					configuracao = Convert.ToInt32(pb.ExecuteQuery("insert into configuracoesnotasfiscais (empresaconfiguracao) select autoid from empresas " +
						"where codigo = @p0 returning autoid", empresa).Rows[0][0]);
				}
				DataSet ret = GravarSerie(sessao, serie);
				Assert.Null(Erro(ret));
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				{
					SerieNotaFiscal s = new SerieNotaFiscal(pb);
					// The saved series is reloaded by the AutoId in the reply and must point to
					// that configuration.
					s.Load(Convert.ToInt32(ret.Tables["SerieNotaFiscal"].Rows[0]["AutoId"]));
					Assert.Equal(configuracao, s.ConfiguracaoNotaFiscal.AutoId);
				}
				// Saving the same series again for the same company is refused.
				Assert.Contains("Já existe", Erro(GravarSerie(sessao, serie)));
			}
		}
	}
}
