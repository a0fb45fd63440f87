/*
 * Exercises bank registers through the in-process boundary broker in the same steps their screens
 * use. A row is built in a tree from MountObjectTree, its BrabevexObj_Ev column is set to 1, and
 * the tree goes to UpdateObjectTree. The result is then read back by a filtered FillObjectTree, a
 * LoadTypeObject lookup, an entity load or a direct SQL query. The constructor builds an admin
 * session and a persistence broker and clears leftover rows. Dispose clears them again before it
 * releases both brokers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// The Bancos registers no part held (Frm/SelConvenio, Frm/SelBandeiraCartao, Frm/SelFaixaPorcentagemAplicacao) on the generic server,
	/// and FrmContaCaixa's reconciliation-parameter detail form. Codes B7B* are the test's own rows.
	/// </summary>
	public class BancosRegistrosTests : IDisposable
	{
		/// <summary>
		/// Built from the session DataSet. Every screen-side call in these tests (mount, save,
		/// search, type lookup) goes through this broker.
		/// </summary>
		private readonly BrabevexBoundaryBroker boundary;
		/// <summary>
		/// Used for direct SQL setup and cleanup and for loading entities. Its thread is mounted
		/// with no session argument.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;

		public BancosRegistrosTests()
		{
			// The session is a DataSet holding a single SessionInfo table. Its columns are
			// untyped, and the one row fills them in the column order listed.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			// Clearing here as well as in Dispose removes rows left behind by a run that stopped
			// before reaching its Dispose.
			Limpar();
		}

		private void Limpar()
		{
			// Child rows are deleted before their parents: band items before bands, reconciliation
			// parameters before their cash accounts. Each child is matched through a subquery on
			// the parent's code. The last deletes remove the type, account and company that the
			// reconciliation test inserts by SQL.
			pb.ExecuteNonQuery("delete from convenios where numconvenio like 'B7B%'; delete from bandeirascartao where codigo like 'B7B%';" +
				"delete from itensfaixaporcentagemaplicacao where faixa in (select autoid from faixasporcentagemaplicacao where codigo = 'B7B'); delete from faixasporcentagemaplicacao where codigo = 'B7B';" +
				"delete from parametroscontabeisconciliacao where contacaixaparametrizada in (select autoid from contascaixas where codigo = 'B7B'); delete from contascaixas where codigo = 'B7B';" +
				"delete from tiposdocumentobancario where codigo = 'B7B'; delete from contas where descricao = 'Conta B7B'; delete from empresas where codigo = 'B7B'");
		}

		public void Dispose()
		{
			Limpar();
			pb.Dispose();
			boundary.Dispose();
		}

		/// <summary>
		/// A failure on the server comes back as rows in an Exception table, not as a thrown
		/// exception. This helper turns the first row's Description into the assertion message. The
		/// message is empty when nothing failed.
		/// </summary>
		private static void NoException(DataSet ret)
		{
			bool failed = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(failed, failed ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>
		/// The class name fills both the second and fourth slots, the namespace the third and the
		/// form identifier the sixth. The remaining slots stay empty.
		/// </summary>
		private static string[] Tela(string ns, string classe, string frm)
		{
			return new string[] { "", classe, ns, classe, "", frm, "" };
		}

		/// <summary>Saves a new row through the screen's server as its Gravar sends it; the AutoId.</summary>
		private int Criar(string tabela, string[] tela, Dictionary<string, object> valores)
		{
			// The object array is the table name, "0" and the entity type's full name, which is
			// derived from the table name.
			DataSet tree = boundary.MountObjectTree(new string[] { tabela, "0", "PelsaZa.SGE.Entidade." + tabela }, tela, null);
			NoException(tree);
			// The CustomValue table is dropped before the tree is edited and sent back, as every
			// save in these tests does.
			tree.Tables.Remove("CustomValue");
			DataTable table = tree.Tables[tabela];
			DataRow row = table.NewRow();
			foreach (KeyValuePair<string, object> valor in valores)
				row[valor.Key] = valor.Value;
			table.Rows.Add(row);
			// The mounted table may lack the event column. It is added as a short so the new row
			// can carry 1, the value these tests give to rows being created.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)1;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { tabela, "0", tabela, "0" }, tela, "", null);
			NoException(ret);
			// The returned tree holds the saved row, and its AutoId is the key the server
			// assigned.
			return Convert.ToInt32(ret.Tables[tabela].Rows[0]["AutoId"]);
		}

		private DataTable Buscar(string tabela, string[] busca, string campo, object valor)
		{
			// The filter set has one main row with a single field condition, so the search narrows
			// by that field alone.
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), campo, valor, filtros);
			DataSet ret = boundary.FillObjectTree(filtros, null, new string[] { "False", "100", "True", "0" }, new string[] { tabela, "0", "PelsaZa.SGE.Entidade." + tabela }, busca, "", null);
			NoException(ret);
			return ret.Tables[tabela];
		}

		[Fact]
		public void AConventionAndACardBrandSavedThroughTheirScreensAreFoundAndTypedInTheBankDocumentsFields()
		{
			// The convention screens and the card-brand screens live in different namespaces, so
			// each provider array names its own.
			const string Bancos = "PelsaZa.SGE.Financeiro.Bancos.Fronteira", Carteira = "PelsaZa.SGE.CarteiraClientes.Fronteira";
			int convenio = Criar("Convenio", Tela(Bancos, "FrmConvenio", "frm:1867"),
				new Dictionary<string, object> { { "NumConvenio", "B7B1234" }, { "Descricao", "Convenio B7B" } });
			int bandeira = Criar("BandeiraCartao", Tela(Carteira, "FrmBandeiraCartao", "frm:4530"),
				new Dictionary<string, object> { { "Codigo", "B7BVI" }, { "Descricao", "Bandeira B7B" } });

			// Assert.Single fails unless exactly one row matches, and it returns that row. Its
			// AutoId must equal the key returned by the save.
			Assert.Equal(convenio, Convert.ToInt32(((DataRow)Assert.Single(Buscar("Convenio", Tela(Bancos, "SelConvenio", "frm:1867"), "NumConvenio", "B7B1234").Rows))["AutoId"]));
			// The filter value is shorter than the stored description, so this passes only if the
			// Descricao filter does not require the whole text.
			Assert.Equal(bandeira, Convert.ToInt32(((DataRow)Assert.Single(Buscar("BandeiraCartao", Tela(Carteira, "SelBandeiraCartao", "frm:4530"), "Descricao", "Bandeira B7").Rows))["AutoId"]));

			// FrmDocumentoBancos types the convention by its number and the brand by its code
			DataSet typed = boundary.LoadTypeObject("B7B1234", new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", "Convenio" });
			NoException(typed);
			// The typed code must resolve to exactly one row, whose PK column is the saved row's
			// AutoId.
			Assert.Equal(convenio, Convert.ToInt32(((DataRow)Assert.Single(typed.Tables[0].Rows))["PK"]));
			typed = boundary.LoadTypeObject("B7BVI", new string[] { "", "e-SGE", "PelsaZa.SGE.Entidade", "BandeiraCartao" });
			NoException(typed);
			Assert.Equal(bandeira, Convert.ToInt32(((DataRow)Assert.Single(typed.Tables[0].Rows))["PK"]));
			// and the bank document's tree carries both fields
			DataSet documento = boundary.MountObjectTree(new string[] { "DocumentoBancos", "0", "PelsaZa.SGE.Entidade.DocumentoBancos" },
				new string[] { "", "SGE", Bancos, "FrmDocumentoBancos", "", "", "" }, null);
			NoException(documento);
			// The new-object tree of the bank document must offer both columns, so its screen has
			// somewhere to put the keys typed above.
			Assert.True(documento.Tables["DocumentoBancos"].Columns.Contains("Bandeira") && documento.Tables["DocumentoBancos"].Columns.Contains("Convenio"));
		}

		[Fact]
		public void ABandSavedWithItsItemThroughItsScreenGivesTheInvestmentsItsPercentage()
		{
			string[] tela = Tela("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmFaixaPorcentagemAplicacao", "frm:5532");
			DataSet tree = boundary.MountObjectTree(new string[] { "FaixaPorcentagemAplicacao", "0", "PelsaZa.SGE.Entidade.FaixaPorcentagemAplicacao" }, tela, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			DataTable faixas = tree.Tables["FaixaPorcentagemAplicacao"];
			// The item table is reached through the tree's relation, not by a table name.
			DataTable itens = tree.Relations["FaixaPorcentagemAplicacao.Itens"].ChildTable;
			DataRow faixa = faixas.NewRow();
			faixa["Codigo"] = "B7B";
			faixa["Descricao"] = "Faixa B7B";
			faixas.Rows.Add(faixa);
			DataRow item = itens.NewRow();
			// The item points at the band through the AutoId held by the still-unsaved band row in
			// the mounted tree.
			item["Faixa"] = faixa["AutoId"];
			item["DiasInicial"] = 0;
			item["DiasFinal"] = 180;
			// The percentage is stored as 22.5 and read back below as the fraction 0.225.
			item["Porcentagem"] = 22.5m;
			itens.Rows.Add(item);
			// Both tables get the event column here. Columns.Add would throw a duplicate-name
			// error if the mounted tables already had it, and each table's single row is marked 1.
			foreach (DataTable t in new DataTable[] { faixas, itens })
			{
				t.Columns.Add("BrabevexObj_Ev", typeof(short));
				t.Rows[0]["BrabevexObj_Ev"] = (short)1;
			}
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "FaixaPorcentagemAplicacao", "0", "FaixaPorcentagemAplicacao", "0" }, tela, "", null);
			NoException(ret);

			PelsaZa.SGE.Entidade.FaixaPorcentagemAplicacao salva = new PelsaZa.SGE.Entidade.FaixaPorcentagemAplicacao(pb);
			salva.Load(Convert.ToInt32(ret.Tables["FaixaPorcentagemAplicacao"].Rows[0]["AutoId"]));
			// Day 90 falls inside the 0–180 item, so the result is 22.5 / 100 = 0.225. Day 181
			// lies beyond the only item, and any exception thrown is accepted.
			Assert.Equal(0.225m, PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleFaixaPorcentagem.ObterPorcentagemFaixa(pb, salva, 90));
			Assert.ThrowsAny<Exception>(() => PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv.ControleFaixaPorcentagem.ObterPorcentagemFaixa(pb, salva, 181));
		}

		[Fact]
		public void AReconciliationParameterRowSavesWithItsCashAccount()
		{
			// The company, bank document type and accounting account are inserted by SQL using the
			// prefixed codes that Limpar deletes. The returning clause hands back each new autoid.
			int empresa = Convert.ToInt32(pb.ExecuteQuery("insert into empresas (codigo) values ('B7B') returning autoid").Rows[0][0]);
			int tipo = Convert.ToInt32(pb.ExecuteQuery("insert into tiposdocumentobancario (codigo, descricao, documento, movimento) values ('B7B', 'Tipo B7B', 'DP', 'C') returning autoid").Rows[0][0]);
			int conta = Convert.ToInt32(pb.ExecuteQuery("insert into contas (estrutura, codigoreduzido, descricao) values ('9.9.97', 99797, 'Conta B7B') returning autoid").Rows[0][0]);
			string[] tela = Tela("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmContaCaixa", "frm:1161");
			DataSet tree = boundary.MountObjectTree(new string[] { "ContaCaixa", "0", "PelsaZa.SGE.Entidade.ContaCaixa" }, tela, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			DataTable contas = tree.Tables["ContaCaixa"];
			// The parameter rows hang from the cash account through this relation, so both tables
			// travel in one tree and are saved in one call.
			DataTable parametros = tree.Relations["ContaCaixa.ParametrosContabeisConciliacao"].ChildTable;
			DataRow caixa = contas.NewRow();
			caixa["Codigo"] = "B7B";
			caixa["Descricao"] = "Caixa B7B";
			caixa["Tipo"] = "CX";
			caixa["EmpresaContaCaixa"] = empresa;
			contas.Rows.Add(caixa);
			// the row FrmParametroContabilConciliacao hands the grid
			DataRow parametro = parametros.NewRow();
			// As with the band items, the parameter row carries the unsaved cash account's AutoId
			// from the mounted tree.
			parametro["ContaCaixaParametrizada"] = caixa["AutoId"];
			parametro["TipoDocumentoParametrizado"] = tipo;
			parametro["ContaContabilConciliacao"] = conta;
			parametros.Rows.Add(parametro);
			foreach (DataTable t in new DataTable[] { contas, parametros })
			{
				t.Columns.Add("BrabevexObj_Ev", typeof(short));
				t.Rows[0]["BrabevexObj_Ev"] = (short)1;
			}
			NoException(boundary.UpdateObjectTree(tree, new string[] { "ContaCaixa", "0", "ContaCaixa", "0" }, tela, "", null));
			// The join finds the parameter through the saved cash account's code. This confirms it
			// was stored under that account with the type and accounting account that were set.
			DataRow salvo = (DataRow)Assert.Single(pb.ExecuteQuery("select p.tipodocumentoparametrizado, p.contacontabilconciliacao from parametroscontabeisconciliacao p " +
				"join contascaixas c on c.autoid = p.contacaixaparametrizada where c.codigo = 'B7B'").Rows);
			Assert.Equal(tipo, Convert.ToInt32(salvo[0]));
			Assert.Equal(conta, Convert.ToInt32(salvo[1]));
		}
	}
}
