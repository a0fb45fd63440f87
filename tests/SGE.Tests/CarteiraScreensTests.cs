/*
 * Drives the client-portfolio screens and services against the database. Screens that create, edit
 * and delete rows go through an in-process BrabevexBoundaryBroker, the way the client calls them.
 * Report and action services are built on a persistence broker and called directly. The
 * constructor builds an admin session and stores a new receipt series type that group rows
 * reference. NewTree, Save and Search wrap mounting an empty tree, saving one marked row and
 * filtering; Evento marks rows for saves that span several tables. Tests seed rows with SQL under
 * their own codes such as C184, C201 or C028, remove them with Limpar helpers, and assert on
 * values traced from the seeds.
 */
using System;
using System.Data;
using System.Linq;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FronteiraSv;
using PelsaZa.SGE.CarteiraClientes.RelatoriosSv;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Carteira screens as the client drives them through the in-process boundary: FrmGrupoRecebimentoPadrao
	/// (part 118; generic server form over PelsaZa.SGE.Entidade.GrupoRecebimentoPadrao). Needs the database of db/setup.sh.
	/// </summary>
	public class CarteiraScreensTests : IDisposable
	{
		private const string ENTIDADE = "PelsaZa.SGE.Entidade.GrupoRecebimentoPadrao";
		private const string TABELA = "GrupoRecebimentoPadrao";
		/// <summary>
		/// Form descriptor sent with every boundary call of the standard-group screen. Tests for
		/// other screens build their own arrays in the same seven-slot shape, changing the form
		/// names and the id string.
		/// </summary>
		private static readonly string[] FRM = { "", "FrmGrupoRecebimentoPadrao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimentoPadrao", "", "frm:4395", "" };
		private readonly BrabevexBoundaryBroker boundary;
		/// <summary>
		/// Autoid of the receipt series type that the constructor creates for each test instance;
		/// every group row saved in these tests references it.
		/// </summary>
		private readonly int tipoSerie;

		/// <summary>
		/// Builds a one-row SessionInfo table with the admin login and pt-BR culture and creates
		/// the boundary broker from it. xUnit builds a new instance for every test, so each test
		/// gets its own broker and its own series type.
		/// </summary>
		public CarteiraScreensTests()
		{
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// The series type is saved through its entity with default values only; the tests
				// need nothing from it but its autoid.
				TipoSerieRecebimento tipo = new TipoSerieRecebimento(pb);
				tipo.CreateNew();
				tipo.Update(true);
				tipoSerie = tipo.AutoId;
			}
		}

		/// <summary>
		/// Disposes the boundary broker that this test instance created.
		/// </summary>
		public void Dispose()
		{
			boundary.Dispose();
		}

		/// <summary>
		/// The boundary reports failures as rows of an Exception table in the returned set instead
		/// of throwing. The first row's Description becomes the assertion message, so a failed call
		/// shows the server's reason.
		/// </summary>
		private static void NoException(DataSet ret)
		{
			bool has = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(has, has ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		private DataRow Save(DataSet tree, int ev)
		{
			return Save(tree, ev, TABELA, FRM);
		}

		/// <summary>
		/// Sets the event code in BrabevexObj_Ev on the table's first row, adding that short column
		/// if the tree lacks it, then sends the tree to UpdateObjectTree rooted at that table. As
		/// the tests use it, 1 inserts the row, 2 updates the row with the given AutoId and 3
		/// deletes it. Returns the first row of the table in the reply, or null when the reply has
		/// none, which is what a delete yields.
		/// </summary>
		private DataRow Save(DataSet tree, int ev, string TABELA, string[] FRM)
		{
			DataTable table = tree.Tables[TABELA];
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { TABELA, "0", TABELA, "0" }, FRM, "", null);
			NoException(ret);
			return ret.Tables.Contains(TABELA) && ret.Tables[TABELA].Rows.Count > 0 ? ret.Tables[TABELA].Rows[0] : null;
		}

		private DataSet NewTree()
		{
			return NewTree(TABELA, ENTIDADE, FRM);
		}

		/// <summary>
		/// Asks the server for an empty object tree of the entity as the given form sees it, so the
		/// tables carry that form's columns. The CustomValue table is removed before rows are added
		/// and the tree is saved.
		/// </summary>
		private DataSet NewTree(string TABELA, string ENTIDADE, string[] FRM)
		{
			DataSet tree = boundary.MountObjectTree(new string[] { TABELA, "0", ENTIDADE }, FRM, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			return tree;
		}

		private DataTable Search(string field, object value)
		{
			return Search(field, value, TABELA, ENTIDADE, FRM);
		}

		/// <summary>
		/// Builds a filter set with one field-and-value condition and runs FillObjectTree for the
		/// entity under the given form. Because the reply is checked for exceptions first, an empty
		/// returned table means nothing matched.
		/// </summary>
		private DataTable Search(string field, object value, string TABELA, string ENTIDADE, string[] FRM)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { TABELA, "0", ENTIDADE }, FRM, "", null);
			NoException(ret);
			return ret.Tables[TABELA];
		}

		[Fact]
		public void FrmGrupoRecebimentoPadraoCreatesEditsAndDeletesAGroup()
		{
			// The empty tree supplies the schema. The new row is given no AutoId; the saved row
			// comes back with one.
			DataSet tree = NewTree();
			DataRow row = tree.Tables[TABELA].NewRow();
			row["Sequencial"] = 1;
			row["Descricao"] = "Mensais";
			row["TipoSerie"] = tipoSerie;
			row["PercentualPrecoVenda"] = 60m;
			row["QuantidadeParcelas"] = 36;
			row["CobrarTaxaBoleto"] = true;
			tree.Tables[TABELA].Rows.Add(row);
			// Event 1 inserts. The reply carries the AutoId the server assigned, checked to be
			// positive, along with the stored description and series type.
			DataRow saved = Save(tree, 1);
			int id = Convert.ToInt32(saved["AutoId"]);
			Assert.True(id > 0);
			Assert.Equal("Mensais", saved["Descricao"]);
			Assert.Equal(tipoSerie, Convert.ToInt32(saved["TipoSerie"]));

			// DataSet.Clone copies only the schema, so the edit tree holds a single row with the
			// AutoId and the one changed field. The reply shows 48 in place of the 36 instalments.
			DataSet edit = tree.Clone();
			DataRow changed = edit.Tables[TABELA].NewRow();
			changed["AutoId"] = id;
			changed["QuantidadeParcelas"] = 48;
			edit.Tables[TABELA].Rows.Add(changed);
			Assert.Equal(48, Convert.ToInt32(Save(edit, 2)["QuantidadeParcelas"]));
			Assert.Single(Search("AutoId", id).Rows);

			// Deleting needs only the AutoId. Save returns null because the reply holds no row,
			// and a search by that AutoId then finds nothing.
			DataSet del = tree.Clone();
			DataRow gone = del.Tables[TABELA].NewRow();
			gone["AutoId"] = id;
			del.Tables[TABELA].Rows.Add(gone);
			Assert.Null(Save(del, 3));
			Assert.Equal(0, Search("AutoId", id).Rows.Count);
		}

		/// <summary>
		/// Rows of company C184 (the test's own, removed before and after): contract 184 of 100000 (commission reference 10%, broker
		/// AC184 with 3000) whose instalment C184-1 of 15000 was received in liquidation C184-L1 and conciliated on 12/03/2024.
		/// </summary>
		private static BrabevexPersistenceBroker DadosComissao(string empresaCorrente)
		{
			// The current company is set on this broker's session before anything else, because
			// the report services built on it read that value. LimparComissao then removes any
			// rows left by an earlier run.
			BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
			((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = empresaCorrente;
			LimparComissao(pb);
			// Inserts each row after the rows it looks up by code: company, person, client, unit
			// group, unit, agent, proposal, receipt group, receivable, instalment link,
			// liquidation, receipt and bank conciliation. Rows are joined through codes such as
			// C184, AC184 and 18401, so the seeding does not depend on autoids.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('C184'); insert into pessoas (nome, tipo) values ('C184 Cliente', 'F');" +
				"insert into clientes (codigocliente, pessoacliente, empresacliente) select 18401, autoid, 'C184' from pessoas where nome = 'C184 Cliente';" +
				"insert into gruposunidadesempreendimento (codigo, descricao) values ('Q184', 'C184'); insert into unidadesempreendimento (codigo, quadra) " +
				"select 'U184', autoid from gruposunidadesempreendimento where descricao = 'C184'; insert into agentescomerciais (codigo, descricao) " +
				"values ('AC184', 'C184 Corretor'); insert into propostasvendasunidades (empresaproponente, clienteproposta, unidadevendida, contratonumero, " +
				"contratodata, valorvenda, percentualrecebtocomissao, corretorcomissionado, comissaocorretor, comissaopaga) select e.autoid, c.autoid, u.autoid, " +
				"184, '2024-01-15', 100000, 10, a.autoid, 3000, false from empresas e, clientes c, unidadesempreendimento u, agentescomerciais a where " +
				"e.codigo = 'C184' and c.codigocliente = 18401 and u.codigo = 'U184' and a.codigo = 'AC184'; insert into gruposrecebimentos (proposta, descricao) " +
				"select p.autoid, 'C184' from propostasvendasunidades p join empresas e on e.autoid = p.empresaproponente where e.codigo = 'C184';" +
				"insert into documentosreceber (numerodocumento, clientedocumento, valordocumentoreceber, empresadocumento) select 'C184-1', autoid, 15000, " +
				"'C184' from clientes where codigocliente = 18401; insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, " +
				"numeroparcelagrupo) select g.autoid, d.autoid, 1 from gruposrecebimentos g, documentosreceber d where g.descricao = 'C184' and " +
				"d.numerodocumento = 'C184-1'; insert into documentosbaixas (numerodocumento, empresabaixa, datarecebimento) values ('C184-L1', 'C184', " +
				"'2024-03-10'); insert into recebimentos (documentoreceberrecebimento, documentobaixarecebimento, valorrecebidorecebimento, filtroempresa) " +
				"select d.autoid, b.autoid, 15000, 'C184' from documentosreceber d, documentosbaixas b where d.numerodocumento = 'C184-1' and " +
				"b.numerodocumento = 'C184-L1'; insert into documentosbancos (numero, docbaixa, dataconciliacao, valor, filtroempresa) select 'C184', autoid, " +
				"'2024-03-12', 15000, 'C184' from documentosbaixas where numerodocumento = 'C184-L1'");
			return pb;
		}

		private static void LimparComissao(BrabevexPersistenceBroker pb)
		{
			// Deletes in the reverse of the seeding order, so each table is cleared before the
			// rows it refers to: bank documents and receipts before liquidations and receivables,
			// the company last. It also catches the C184-0 rows the commission test adds, since
			// those share the C184 company, group and bank document number.
			pb.ExecuteNonQuery("delete from documentosbancos where numero = 'C184'; delete from recebimentos where filtroempresa = 'C184';" +
				"delete from documentosbaixas where empresabaixa = 'C184'; delete from parcelasgruposrecebimentos where gruporecebimentoorigem in " +
				"(select autoid from gruposrecebimentos where descricao = 'C184'); delete from gruposrecebimentos where descricao = 'C184';" +
				"delete from documentosreceber where empresadocumento = 'C184'; delete from propostasvendasunidades where empresaproponente in " +
				"(select autoid from empresas where codigo = 'C184'); delete from agentescomerciais where codigo = 'AC184';" +
				"delete from unidadesempreendimento where codigo = 'U184'; delete from gruposunidadesempreendimento where descricao = 'C184';" +
				"delete from clientes where codigocliente = 18401; delete from pessoas where nome = 'C184 Cliente'; delete from empresas where codigo = 'C184'");
		}

		[Fact]
		public void RptComissaoAposPercentualConciliadoPaysTheCommissionOnceTheReferenceIsConciliated()
		{
			using (BrabevexPersistenceBroker pb = DadosComissao("C184"))
			{
				try
				{
					// Traced: 15000 received of the 100000 sale is 15%, above the 10% reference.
					// The bank conciliated that receipt on 12 March, so the broker's full 3000
					// falls due in March.
					RptComissaoAposPercentualConciliadoSv sv = new RptComissaoAposPercentualConciliadoSv(pb);
					DataTable result = sv.Gerar("CorretorComissionado", 0, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "NP").Tables["Result"];
					DataRow row = Assert.Single(result.Rows.Cast<DataRow>());
					Assert.Equal("C184 Cliente", row["Cliente"]);
					Assert.Equal("C184 Corretor", row["Comissionado"]);
					Assert.Equal(3000m, Convert.ToDecimal(row["ValorPagarPeriodo"]));
					// PercentualRecebido is a fraction, 15000 / 100000 = 0.15, while the contract
					// stores the reference as the percentage 10.
					Assert.Equal(0.15m, Convert.ToDecimal(row["PercentualRecebido"]));
					Assert.Equal(new DateTime(2024, 3, 12), Convert.ToDateTime(row["DataComissionamento"]));
					// commissioned in March: nothing to pay in April; already-paid filter finds none
					Assert.Empty(sv.Gerar("CorretorComissionado", 0, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), "TD").Tables["Result"].Rows);
					Assert.Empty(sv.Gerar("CorretorComissionado", 0, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "PG").Tables["Result"].Rows);
					// another role has no agent on this contract, so nothing is due to it
					Assert.Empty(sv.Gerar("CoordenadorComissionado", 0, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "TD").Tables["Result"].Rows);
					// A start date after the end date is rejected with ArgumentException.
					Assert.Throws<ArgumentException>(() => sv.Gerar("CorretorComissionado", 0, new DateTime(2024, 3, 31), new DateTime(2024, 3, 1), "TD"));
					// an earlier 5000 (5%) conciliated on 10/02/2024 does not reach the reference: still commissioned on 12/03, nothing due in February
					pb.ExecuteNonQuery("insert into documentosreceber (numerodocumento, clientedocumento, valordocumentoreceber, empresadocumento) select 'C184-0', " +
						"autoid, 5000, 'C184' from clientes where codigocliente = 18401; insert into parcelasgruposrecebimentos (gruporecebimentoorigem, " +
						"documentorecebercorrespondente, numeroparcelagrupo) select g.autoid, d.autoid, 2 from gruposrecebimentos g, documentosreceber d where " +
						"g.descricao = 'C184' and d.numerodocumento = 'C184-0'; insert into documentosbaixas (numerodocumento, empresabaixa, datarecebimento) values " +
						"('C184-L0', 'C184', '2024-02-08'); insert into recebimentos (documentoreceberrecebimento, documentobaixarecebimento, valorrecebidorecebimento, " +
						"filtroempresa) select d.autoid, b.autoid, 5000, 'C184' from documentosreceber d, documentosbaixas b where d.numerodocumento = 'C184-0' and " +
						"b.numerodocumento = 'C184-L0'; insert into documentosbancos (numero, docbaixa, dataconciliacao, valor, filtroempresa) select 'C184', autoid, " +
						"'2024-02-10', 5000, 'C184' from documentosbaixas where numerodocumento = 'C184-L0'");
					Assert.Empty(sv.Gerar("CorretorComissionado", 0, new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), "TD").Tables["Result"].Rows);
					DataRow marco = Assert.Single(sv.Gerar("CorretorComissionado", 0, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "NP").Tables["Result"].Rows.Cast<DataRow>());
					Assert.Equal(new DateTime(2024, 3, 12), Convert.ToDateTime(marco["DataComissionamento"]));
					// The amount due stays the broker's fixed 3000, although 20000 of 100000 is
					// now received.
					Assert.Equal(3000m, Convert.ToDecimal(marco["ValorPagarPeriodo"]));
				}
				finally
				{
					LimparComissao(pb);
				}
			}
		}

		[Fact]
		public void RptComissaoAposPercentualConciliadoNeedsACurrentCompany()
		{
			// With an empty company code in the session, Gerar throws InvalidOperationException
			// even though the C184 rows exist.
			using (BrabevexPersistenceBroker pb = DadosComissao(""))
			{
				try
				{
					Assert.Throws<InvalidOperationException>(() => new RptComissaoAposPercentualConciliadoSv(pb).Gerar("CorretorComissionado", 0,
						new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "TD"));
				}
				finally
				{
					LimparComissao(pb);
				}
			}
		}

		[Fact]
		public void FrmGrupoRecebimentosVinculacaoCreatesEditsAndDeletesAGroupWithItsDownPayment()
		{
			const string tabela = "GrupoRecebimento";
			const string entidade = "PelsaZa.SGE.Entidade.GrupoRecebimento";
			string[] frm = { "", "FrmGrupoRecebimentosVinculacao", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimentosVinculacao", "", "frm:5050", "" };
			int sinal, proposta;
			// The proposal and the down payment are created through their entity classes on a
			// broker of their own, which is disposed before the screen's boundary calls.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PropostaVendaUnidade p = new PropostaVendaUnidade(pb);
				p.CreateNew();
				p.Numero = 119;
				p.Update(true);
				proposta = p.AutoId;
				SinalUnidadeEmpreendimento s = new SinalUnidadeEmpreendimento(pb);
				s.CreateNew();
				s.PropostaContratada = p;
				s.Update(true);
				sinal = s.AutoId;
			}
			DataSet tree = NewTree(tabela, entidade, frm);
			DataRow row = tree.Tables[tabela].NewRow();
			// The group links the down payment to its proposal. The saved row must return both ids
			// unchanged.
			row["Proposta"] = proposta;
			row["Sequencial"] = 1;
			row["Descricao"] = "Sinal";
			row["TipoSerie"] = tipoSerie;
			row["Sinal"] = sinal;
			row["ValorPrincipal"] = 5000m;
			row["QuantidadeParcelas"] = 1;
			tree.Tables[tabela].Rows.Add(row);
			DataRow saved = Save(tree, 1, tabela, frm);
			int id = Convert.ToInt32(saved["AutoId"]);
			Assert.Equal(sinal, Convert.ToInt32(saved["Sinal"]));
			Assert.Equal(proposta, Convert.ToInt32(saved["Proposta"]));

			DataSet edit = tree.Clone();
			DataRow changed = edit.Tables[tabela].NewRow();
			changed["AutoId"] = id;
			changed["ValorPrincipal"] = 6000m;
			edit.Tables[tabela].Rows.Add(changed);
			// The edit's reply shows 6000, and a separate search by AutoId reads 6000 back, so the
			// value was stored and not just echoed.
			Assert.Equal(6000m, Convert.ToDecimal(Save(edit, 2, tabela, frm)["ValorPrincipal"]));
			Assert.Equal(6000m, Convert.ToDecimal(Assert.Single(Search("AutoId", id, tabela, entidade, frm).Rows.Cast<DataRow>())["ValorPrincipal"]));

			DataSet del = tree.Clone();
			DataRow gone = del.Tables[tabela].NewRow();
			gone["AutoId"] = id;
			del.Tables[tabela].Rows.Add(gone);
			Assert.Null(Save(del, 3, tabela, frm));
			Assert.Empty(Search("AutoId", id, tabela, entidade, frm).Rows);
			// Removes the down payment before the proposal it points at.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("delete from sinaisunidadesempreendimentos where autoid = " + sinal + "; delete from propostasvendasunidades where autoid = " + proposta);
		}

		/// <summary>
		/// Adds the BrabevexObj_Ev column to a table if needed, resets every row to 0, and sets ev
		/// only on the given row; with a null row the whole table stays at 0. The multi-table saves
		/// below give every table this column, with 0 on rows that are to be left alone.
		/// </summary>
		private static void Evento(DataTable table, DataRow row, int ev)
		{
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			foreach (DataRow r in table.Rows)
				r["BrabevexObj_Ev"] = (short)0;
			if (row != null)
				row["BrabevexObj_Ev"] = (short)ev;
		}

		[Fact]
		public void FrmParticipacoesClientesPropostaSavesTheProposalWithItsClientsAndSelPropostaVendaUnidadeFindsIt()
		{
			const string entidade = "PelsaZa.SGE.Entidade.PropostaVendaUnidade";
			string[] frm = { "", "FrmParticipacoesClientesProposta", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmParticipacoesClientesProposta", "", "frm:5151", "" };
			string[] sel = { "", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4430", "" };
			int[] clientes = new int[2];
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Both clients are deleted before being inserted again, so reruns keep codes 14401
				// and 14402 unique. The case expression gives C144 A code 14401 and C144 B code
				// 14402.
				pb.ExecuteNonQuery("delete from clientes where codigocliente in (14401, 14402); delete from pessoas where nome like 'C144 %';" +
					"insert into pessoas (nome, tipo) values ('C144 A', 'F'), ('C144 B', 'F'); insert into clientes (codigocliente, pessoacliente) " +
					"select case nome when 'C144 A' then 14401 else 14402 end, autoid from pessoas where nome like 'C144 %'");
				clientes[0] = Convert.ToInt32(pb.ExecuteQuery("select autoid from clientes where codigocliente = 14401").Rows[0][0]);
				clientes[1] = Convert.ToInt32(pb.ExecuteQuery("select autoid from clientes where codigocliente = 14402").Rows[0][0]);
			}
			DataSet tree = boundary.MountObjectTree(new string[] { "PropostaVendaUnidade", "0", entidade }, frm, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			DataTable propostas = tree.Tables["PropostaVendaUnidade"];
			// The participations table is reached through the tree's relation, not by a table
			// name. The reply names that table ParticipacaoClienteProposta.
			DataTable participacoes = tree.Relations["PropostaVendaUnidade.ParticipacoesClientes"].ChildTable;
			DataRow proposta = propostas.NewRow();
			proposta["Numero"] = 14401;
			proposta["ClienteProposta"] = clientes[0];
			propostas.Rows.Add(proposta);
			Evento(propostas, proposta, 1);
			DataRow participacao = participacoes.NewRow();
			// The child takes whatever AutoId value the unsaved parent row holds. After the save
			// it points at the stored proposal, as the check on filho's Proposta confirms.
			participacao["Proposta"] = proposta["AutoId"];
			participacao["Participante"] = clientes[1];
			participacoes.Rows.Add(participacao);
			Evento(participacoes, participacao, 1);
			// Tables that neither marked row belongs to still get the event column, all at 0,
			// before the tree goes to UpdateObjectTree.
			foreach (DataTable t in tree.Tables)
				if (!t.Columns.Contains("BrabevexObj_Ev"))
					Evento(t, null, 0);
			DataSet salvo = boundary.UpdateObjectTree(tree, new string[] { "PropostaVendaUnidade", "0", "PropostaVendaUnidade", "0" }, frm, "", null);
			NoException(salvo);
			int id = Convert.ToInt32(salvo.Tables["PropostaVendaUnidade"].Rows[0]["AutoId"]);
			// The reply's child table holds exactly one participation, now pointing at the
			// proposal's real AutoId and at the second client.
			DataRow filho = Assert.Single(salvo.Tables["ParticipacaoClienteProposta"].Rows.Cast<DataRow>());
			Assert.Equal(id, Convert.ToInt32(filho["Proposta"]));
			Assert.Equal(clientes[1], Convert.ToInt32(filho["Participante"]));

			// The search runs under the SelPropostaVendaUnidade descriptor, checking that the
			// selection screen finds the new proposal by its number.
			DataTable achadas = Search("Numero", 14401, "PropostaVendaUnidade", entidade, sel);
			Assert.Equal(id, Convert.ToInt32(Assert.Single(achadas.Rows.Cast<DataRow>())["AutoId"]));

			// The delete tree is the reply's schema with one proposal row marked 3. Every other
			// table stays at 0, because Evento applies the code only where it is given a row.
			DataSet del = salvo.Clone();
			DataRow gone = del.Tables["PropostaVendaUnidade"].NewRow();
			gone["AutoId"] = id;
			del.Tables["PropostaVendaUnidade"].Rows.Add(gone);
			foreach (DataTable t in del.Tables)
				Evento(t, t.TableName == "PropostaVendaUnidade" ? gone : null, 3);
			NoException(boundary.UpdateObjectTree(del, new string[] { "PropostaVendaUnidade", "0", "PropostaVendaUnidade", "0" }, frm, "", null));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// count(*) comes back as a 64-bit integer, hence 0L. Both counts at zero show that
				// deleting the proposal also removed its participation.
				Assert.Equal(0L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from participacoesclientespropostas where proposta = " + id).Rows[0][0]));
				Assert.Equal(0L, Convert.ToInt64(pb.ExecuteQuery("select count(*) from propostasvendasunidades where autoid = " + id).Rows[0][0]));
				pb.ExecuteNonQuery("delete from clientes where codigocliente in (14401, 14402); delete from pessoas where nome like 'C144 %'");
			}
		}

		/// <summary>350's Excluir deletes the proposal with its receipt groups: one left behind, pointing at no proposal, made 312's search of the groups fail.</summary>
		[Fact]
		public void FrmParticipacoesClientesPropostaDeletesTheProposalWithItsGroups()
		{
			string[] frm = { "", "FrmParticipacoesClientesProposta", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmParticipacoesClientesProposta", "", "frm:5151", "" };
			// A random suffix makes the group's description unique to this run, so the search and
			// the cleanup touch only this group.
			string descricao = "G350 " + Guid.NewGuid().ToString("N").Substring(0, 8);
			int id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// returning autoid hands back the new proposal's id from the insert itself. The
				// group row is then tied to it, with @p0 and @p1 bound to id and descricao.
				id = Convert.ToInt32(pb.ExecuteQuery("insert into propostasvendasunidades (numero) values (14403) returning autoid").Rows[0][0]);
				pb.ExecuteNonQuery("insert into gruposrecebimentos (proposta, sequencial, descricao) values (@p0, 1, @p1)", id, descricao);
			}
			try
			{
				DataSet del = boundary.MountObjectTree(new string[] { "PropostaVendaUnidade", "0", "PelsaZa.SGE.Entidade.PropostaVendaUnidade" }, frm, null);
				del.Tables.Remove("CustomValue");
				DataRow gone = del.Tables["PropostaVendaUnidade"].NewRow();
				gone["AutoId"] = id;
				del.Tables["PropostaVendaUnidade"].Rows.Add(gone);
				foreach (DataTable t in del.Tables)
					Evento(t, t.TableName == "PropostaVendaUnidade" ? gone : null, 3);
				// No group row is sent; only the proposal row carries event 3.
				NoException(boundary.UpdateObjectTree(del, new string[] { "PropostaVendaUnidade", "0", "PropostaVendaUnidade", "0" }, frm, "", null));
				// Search fails the test on an exception table. An error-free, empty result under
				// the group selection screen therefore shows that no group with this description
				// survived.
				Assert.Empty(Search("Descricao", descricao, "GrupoRecebimento", "PelsaZa.SGE.Entidade.GrupoRecebimento",
					new string[] { "", "FrmGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelGrupoRecebimento", "", "frm:4442", "" }).Rows);
			}
			finally
			{
				// Runs whether or not the delete worked, removing the group before the proposal.
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from gruposrecebimentos where descricao = @p0; delete from propostasvendasunidades where autoid = @p1", descricao, id);
			}
		}

		[Fact]
		public void ActGerenciarPagamentoComissaoListsTheDueCommissionsAndMarksThemPaidOrNot()
		{
			using (BrabevexPersistenceBroker pb = DadosComissao("C184"))
			{
				try
				{
					// The screen's search is reached through ProcessOperation, with the filters
					// serialized into one string parameter the way a remote call arrives. The
					// answer is XML in the first cell of the first table, which is turned back
					// into a DataSet.
					ActGerenciarPagamentoComissaoSv sv = new ActGerenciarPagamentoComissaoSv(pb);
					Brabevex.Collections.BrabevexHashTable filtros = new Brabevex.Collections.BrabevexHashTable();
					filtros["DataInicial"] = new DateTime(2024, 3, 1);
					filtros["DataFinal"] = new DateTime(2024, 3, 31);
					filtros["Participacao"] = "CorretorComissionado";
					filtros["ComissionadoId"] = 0;
					filtros["SituacaoComissao"] = "Incluir";
					Brabevex.Collections.BrabevexHashTable parametros = new Brabevex.Collections.BrabevexHashTable();
					parametros["filtrosSerializados"] = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Serializar(filtros);
					DataSet pars = BrabevexRemoteMethod.MountParametersSet(parametros, pb.Thread);
					DataSet ret = sv.ProcessOperation("PesquisarDocumentos3552", pars);
					string xml = Convert.ToString(ret.Tables[0].Rows[0][0]);
					DataRow devida = Assert.Single(PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(xml).Tables[0].Rows.Cast<DataRow>());
					int contrato = Convert.ToInt32(devida["AutoIdContrato"]);
					// The seeded 3000 commission is due in March, as in the report test. Its
					// contract autoid is what Gerenciar takes.
					Assert.Equal(3000m, Convert.ToDecimal(devida["ValorComissao"]));

					// Marking as paid with "I" needs a payment date. MinValue is rejected with
					// ArgumentException, while 5 April marks one contract.
					Assert.Throws<ArgumentException>(() => sv.Gerenciar(new int[] { contrato }, "I", DateTime.MinValue));
					Assert.Equal(1, sv.Gerenciar(new int[] { contrato }, "I", new DateTime(2024, 4, 5)).Tables["Resultado"].Rows[0]["Contratos"]);
					// After marking, the unpaid search is empty and the paid search finds the
					// contract with 5 April as its payment date.
					Assert.Empty(sv.Pesquisar(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "CorretorComissionado", 0, false).Tables[0].Rows);
					DataRow paga = Assert.Single(sv.Pesquisar(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "CorretorComissionado", 0, true).Tables[0].Rows.Cast<DataRow>());
					Assert.Equal(new DateTime(2024, 4, 5), Convert.ToDateTime(paga["DataPagamentoComissao"]));

					// "E" undoes the marking, so the unpaid search finds the contract again. An
					// empty id array is rejected with InvalidOperationException.
					sv.Gerenciar(new int[] { contrato }, "E", DateTime.MinValue);
					Assert.Single(sv.Pesquisar(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "CorretorComissionado", 0, false).Tables[0].Rows);
					Assert.Throws<InvalidOperationException>(() => sv.Gerenciar(new int[0], "E", DateTime.MinValue));
				}
				finally
				{
					LimparComissao(pb);
				}
			}
		}

		private static void LimparInadimplencia(BrabevexPersistenceBroker pb)
		{
			// Reverse of DadosInadimplencia: instalment links and groups go before receivables and
			// proposals, and units before their quadra group, stage and development, with the
			// company last. Bands are matched by their 'C201 ' prefix, which covers both the
			// three-band set and the nine-band set.
			pb.ExecuteNonQuery("delete from parcelasgruposrecebimentos where gruporecebimentoorigem in (select autoid from gruposrecebimentos where descricao = 'C201');" +
				"delete from gruposrecebimentos where descricao = 'C201'; delete from documentosreceber where empresadocumento = 'C201';" +
				"delete from propostasvendasunidades where empresaproponente in (select autoid from empresas where codigo = 'C201');" +
				"delete from unidadesempreendimento where codigo = 'U201'; delete from gruposunidadesempreendimento where codigo = 'Q201';" +
				"delete from etapaslancamentoempreendimento where codigo = 'E201'; delete from empreendimentos where nome = 'C201 Residencial';" +
				"delete from tiposseriesrecebimentos where codigo = 'T201'; delete from faixasatrasocarteira where descricao like 'C201 %';" +
				"delete from clientes where codigocliente = 20101; delete from pessoas where nome = 'C201 Cliente'; delete from empresas where codigo = 'C201'");
		}

		/// <summary>Company C201's contract 201: instalment C201-1 (1000) due on 10/01/2024; bands 1-30, 31-60, 61+.</summary>
		private static void DadosInadimplencia(BrabevexPersistenceBroker pb)
		{
			// Builds the chain development, stage, quadra group, unit, proposal, plus a series
			// type with intermediacao false, one receipt group, one receivable of 1000 and its
			// link. Unlike DadosComissao it neither cleans up nor sets the current company; each
			// caller does both.
			pb.ExecuteNonQuery("insert into empresas (codigo) values ('C201'); insert into pessoas (nome, tipo) values ('C201 Cliente', 'F');" +
				"insert into clientes (codigocliente, pessoacliente, empresacliente) select 20101, autoid, 'C201' from pessoas where nome = 'C201 Cliente';" +
				"insert into empreendimentos (codigo, nome, empresaempreendedora) select 'C201R', 'C201 Residencial', autoid from empresas where codigo = 'C201';" +
				"insert into etapaslancamentoempreendimento (empreendimento, codigo, descricao) " +
				"select autoid, 'E201', 'Etapa 1' from empreendimentos where nome = 'C201 Residencial'; insert into gruposunidadesempreendimento " +
				"(empreendimento, etapalancamento, codigo) select e.empreendimento, e.autoid, 'Q201' from etapaslancamentoempreendimento e where e.codigo = 'E201';" +
				"insert into unidadesempreendimento (codigo, quadra) select 'U201', autoid from gruposunidadesempreendimento where codigo = 'Q201';" +
				"insert into propostasvendasunidades (empresaproponente, clienteproposta, unidadevendida, contratonumero, contratodata) select e.autoid, " +
				"c.autoid, u.autoid, 201, '2023-12-01' from empresas e, clientes c, unidadesempreendimento u where e.codigo = 'C201' and " +
				"c.codigocliente = 20101 and u.codigo = 'U201'; insert into tiposseriesrecebimentos (codigo, descricao, intermediacao) values " +
				"('T201', 'Mensal', false); insert into gruposrecebimentos (proposta, tiposerie, descricao, substituido) select p.autoid, t.autoid, " +
				"'C201', false from propostasvendasunidades p, tiposseriesrecebimentos t where p.contratonumero = 201 and t.codigo = 'T201';" +
				"insert into documentosreceber (numerodocumento, clientedocumento, empresadocumento, datavencimentodocumento, totalareceber, " +
				"valordocumentoreceber) select 'C201-1', autoid, 'C201', '2024-01-10', 1000, 1000 from clientes where codigocliente = 20101;" +
				"insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, numeroparcelagrupo) select g.autoid, " +
				"d.autoid, 1 from gruposrecebimentos g, documentosreceber d where g.descricao = 'C201' and d.numerodocumento = 'C201-1';" +
				"insert into faixasatrasocarteira (descricao, numerodiasinicial, numerodiasfinal) values ('C201 até 30', 1, 30), ('C201 31 a 60', 31, 60), " +
				"('C201 mais de 60', 61, 99999)");
		}

		[Fact]
		public void RptInadimplenciaFaixaAtrasoPutsTheLateInstalmentInItsBand()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "C201";
				LimparInadimplencia(pb);
				try
				{
					DadosInadimplencia(pb);
					int empreendimento = Convert.ToInt32(pb.ExecuteQuery("select autoid from empreendimentos where nome = 'C201 Residencial'").Rows[0][0]);
					RptInadimplenciaFaixaAtrasoSv sv = new RptInadimplenciaFaixaAtrasoSv(pb);
					// Reference date 20 February 2024: from the 10 January due date that is 21
					// days left in January plus 20 in February, 41 days late, which falls inside
					// the 31-60 band.
					DataTable parcelas = sv.Gerar(empreendimento, 0, "V", new DateTime(2024, 2, 20), "T", "D", false).Tables["Propostas"];
					DataRow parcela = Assert.Single(parcelas.Rows.Cast<DataRow>());
					Assert.Equal(41, Convert.ToInt32(parcela["DiasAtraso"]));
					Assert.Equal("C201 31 a 60", parcela["FaixaDescricao"]);
					Assert.Equal("C201 Cliente", parcela["ClienteNome"]);
					Assert.Equal(1000m, Convert.ToDecimal(parcela["ValorDocumentoParcela"]));
					// intermediation series only: this contract's series is not one
					Assert.Empty(sv.Gerar(empreendimento, 0, "V", new DateTime(2024, 2, 20), "I", "D", false).Tables["Propostas"].Rows);
					// The "S" layout returns its rows in the first table instead of Propostas. A
					// development of 0 is rejected with ArgumentException.
					Assert.NotEmpty(sv.Gerar(empreendimento, 0, "V", new DateTime(2024, 2, 20), "T", "S", false).Tables[0].Rows);
					Assert.Throws<ArgumentException>(() => sv.Gerar(0, 0, "V", new DateTime(2024, 2, 20), "T", "S", false));
					// with nine bands registered, the synthetic view gets a column for the ninth one (41+), where the 41 days late fall
					pb.ExecuteNonQuery("delete from faixasatrasocarteira where descricao like 'C201 %'; insert into faixasatrasocarteira (descricao, " +
						"numerodiasinicial, numerodiasfinal) values ('C201 1', 1, 5), ('C201 2', 6, 10), ('C201 3', 11, 15), ('C201 4', 16, 20), " +
						"('C201 5', 21, 25), ('C201 6', 26, 30), ('C201 7', 31, 35), ('C201 8', 36, 40), ('C201 9', 41, 99999)");
					DataRow sintetica = Assert.Single(sv.Gerar(empreendimento, 0, "V", new DateTime(2024, 2, 20), "T", "S", false).Tables[0].Rows.Cast<DataRow>());
					// Faixa8 covers 36-40 days and stays at 0. Faixa9ValorReceber carries the
					// instalment's 1000.
					Assert.Equal(1, Convert.ToInt32(sintetica["Faixa9"]));
					Assert.Equal(1000m, Convert.ToDecimal(sintetica["Faixa9ValorReceber"]));
					Assert.Equal(0, Convert.ToInt32(sintetica["Faixa8"]));
				}
				finally
				{
					LimparInadimplencia(pb);
				}
			}
		}

		/// <summary>From its menu row (Contas a Receber > Relatórios > Inadimplência Faixa Atraso), Sintética: 8 days late is counted in Faixa1,
		/// the column of the first band (1-30), as 043's generator numbers the bands in the order it is given them.</summary>
		[Fact]
		public void RptInadimplenciaFaixaAtrasoSinteticaCountsEightDaysLateInFaixa1()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Cleanup runs before the temporary folder is chosen. The folder is created inside
				// try, so finally checks that it exists before deleting it.
				LimparInadimplencia(pb);
				string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sge-c201-" + Guid.NewGuid().ToString("N"));
				string visto = System.IO.Path.Combine(pasta, "visto.txt"), visor = System.IO.Path.Combine(pasta, "visor"), antes = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
				try
				{
					DadosInadimplencia(pb);
					System.IO.Directory.CreateDirectory(pasta);
					// As in the listing test, the script records the path it is asked to show. It
					// is made executable before the variable points at it.
					System.IO.File.WriteAllText(visor, "#!/bin/sh\necho \"$1\" > \"" + visto + "\"\n");
					System.Diagnostics.Process.Start("chmod", "+x \"" + visor + "\"").WaitForExit();
					Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", visor);
					Brabevex.Client.Context.BrabevexApplicationContext app = new Brabevex.Client.Context.BrabevexApplicationContext();
					// The client context takes its report export path from a server context
					// created just for that.
					app.FullOnlineRptExpPath = new Brabevex.Server.Context.BrabevexApplicationContext().FullOnlineRptExpPath;
					Brabevex.Client.Context.BrabevexThreadContext thread = new Brabevex.Client.Context.BrabevexThreadContext(new Brabevex.Client.Context.BrabevexSessionContext(app));
					thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
					Assert.NotNull(thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0"));
					thread.OpenSession("admin", "admin", "");
					// The current company is set on the client session after login, so the form's
					// report covers C201.
					thread.Session.CustomValue["EmpresaCorrente"] = "C201";
					Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = null;
					RegistroTeste.Responder(delegate { Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE",
						"PelsaZa.SGE.CarteiraClientes.Relatorios", "RptInadimplenciaFaixaAtraso"), ref frm, "", 366, thread); });
					var tela = (PelsaZa.SGE.CarteiraClientes.Relatorios.RptInadimplenciaFaixaAtraso)frm;
					// Digitar enters field=value text into the form. The development is given as
					// C201.C201R, and the date in the current culture's short date format.
					RegistroTeste.Digitar(tela, "Empreendimento=C201.C201R");
					// 18 January 2024 is 8 days after the 10 January due date, inside the first
					// band, 1-30.
					RegistroTeste.Digitar(tela, "DataReferencia=" + new DateTime(2024, 1, 18).ToString("d"));
					Assert.Empty(RegistroTeste.Responder(delegate { tela.FormCompon.Visualize_Click(null, null); }));
					for (int i = 0; i < 50 && !System.IO.File.Exists(visto); i++)
						System.Threading.Thread.Sleep(100);
					string html = System.IO.File.ReadAllText(System.IO.File.ReadAllText(visto).Trim().Trim('"'));
					// EtapaCodigo, EtapaDescricao, Total, TotalValorReceber, Faixa1, Faixa1ValorReceber, Faixa2...
					Assert.Matches("<td>E201</td><td>Etapa 1</td><td>1</td><td>[^<]+</td><td>1</td><td>1000[^<]*</td><td>0</td>", html);
					tela.Close();
				}
				finally
				{
					Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", antes);
					if (System.IO.Directory.Exists(pasta))
						System.IO.Directory.Delete(pasta, true);
					LimparInadimplencia(pb);
				}
			}
		}

		[Fact]
		public void ActRenegociacaoVencimentoMovesTheForecastAndAddsTheCharges()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "C034";
				// The C034 rows are removed before seeding and again in finally, the receivable
				// before the configuration and the company.
				const string limpar = "delete from documentosreceber where empresadocumento = 'C034'; delete from configuracoescarteirasclientes where " +
					"empresaconfigurada = 'C034'; delete from empresas where codigo = 'C034'";
				pb.ExecuteNonQuery(limpar);
				try
				{
					// Portfolio configuration for C034: daily interest 0.001, late fine 0.02, 3
					// grace days for interest and 5 for the fine, 2 days to renegotiate without
					// charges, and two users who may waive charges. The receivable totals 800,
					// with 300 of principal already received.
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('C034'); insert into configuracoescarteirasclientes (empresaconfigurada, " +
						"percentualjurosdia, percentualmultaatraso, diascarenciajuros, diascarenciamulta, diasrenegociacaosemencargos, usuariosdispensaencargos) " +
						"values ('C034', 0.001, 0.02, 3, 5, 2, 'gerente, admin'); insert into documentosreceber (numerodocumento, empresadocumento, " +
						"datavencimentodocumento, dataquitacao, totalareceber, totalareceberrenegociado, totalprincipalrecebido) values ('C034-1', 'C034', '2024-05-10', " +
						"'2024-05-10', 800, 0, 300)");
					int id = Convert.ToInt32(pb.ExecuteQuery("select autoid from documentosreceber where numerodocumento = 'C034-1'").Rows[0][0]);
					ActRenegociacaoVencimentoSv sv = new ActRenegociacaoVencimentoSv(pb);
					Brabevex.Collections.BrabevexHashTable valores = new Brabevex.Collections.BrabevexHashTable();
					valores.LoadString(sv.ValidacaoStatusDocumento(id));
					// VALORATUAL is 800 + 0 renegotiated − 300 received = 500. DATAPREVISTA equals
					// the 10 May date given as both due date and settlement date.
					Assert.Equal(500m, Convert.ToDecimal(valores["VALORATUAL"]));
					Assert.Equal(new DateTime(2024, 5, 10), Convert.ToDateTime(valores["DATAPREVISTA"]));
					// NumeroDiasRenegociacao returns the configured counts: "J" gives the 3
					// interest grace days and "R" the 2 days without charges.
					Assert.Equal((short)3, sv.NumeroDiasRenegociacao("J"));
					Assert.Equal((short)2, sv.NumeroDiasRenegociacao("R"));
					// The user list is matched ignoring case and the space after the comma:
					// "ADMIN" finds admin, while "outro" finds nothing.
					Assert.True(sv.UsuarioLiberado("ADMIN"));
					Assert.False(sv.UsuarioLiberado("outro"));
					Brabevex.Collections.BrabevexHashTable p = new Brabevex.Collections.BrabevexHashTable();
					// Remote operations take their arguments as a parameter set built from a
					// hashtable. The fine operation needs none and returns the configured 0.02.
					// LigadoBordero2589 with iddoc returns false for this receivable.
					DataSet ret = sv.ProcessOperation("RecuperarPercMultaAtraso2551", BrabevexRemoteMethod.MountParametersSet(p, pb.Thread));
					Assert.Equal(0.02m, Convert.ToDecimal(BrabevexRemoteMethod.GetReturnedValue(ret, pb.Thread)));
					p["iddoc"] = id;
					Assert.False(Convert.ToBoolean(BrabevexRemoteMethod.GetReturnedValue(sv.ProcessOperation("LigadoBordero2589",
						BrabevexRemoteMethod.MountParametersSet(p, pb.Thread)), pb.Thread)));

					// Renegotiating to 20 June with charges of 20.5 and 10 gives 500 + 20.5 + 10 =
					// 530.5. Both dataprevista and dataquitacao move to 20 June.
					DataRow feito = sv.Renegociar(id, new DateTime(2024, 6, 20), 20.5m, 10m).Tables["Resultado"].Rows[0];
					Assert.Equal(530.5m, Convert.ToDecimal(feito["ValorAtual"]));
					DataRow doc = pb.ExecuteQuery("select dataprevista, totalareceberrenegociado, dataquitacao from documentosreceber where autoid = " + id).Rows[0];
					Assert.Equal(new DateTime(2024, 6, 20), Convert.ToDateTime(doc[0]));
					Assert.Equal(new DateTime(2024, 6, 20), Convert.ToDateTime(doc[2]));
					// A MinValue date is rejected with ArgumentException.
					Assert.Throws<ArgumentException>(() => sv.Renegociar(id, DateTime.MinValue, 0m, 0m));
					// 830.5 is the 800 total plus the 30.5 of charges just added. Principal
					// received now covers the whole amount, and the status check refuses the
					// receivable with InvalidOperationException.
					pb.ExecuteNonQuery("update documentosreceber set totalprincipalrecebido = 830.5 where autoid = " + id);
					Assert.Throws<InvalidOperationException>(() => sv.ValidacaoStatusDocumento(id));
				}
				finally
				{
					pb.ExecuteNonQuery(limpar);
				}
			}
		}

		[Fact]
		public void RptRecebimentosCarteiraClientesListsTheContractReceiptsOfThePeriod()
		{
			using (BrabevexPersistenceBroker pb = DadosComissao("C184"))
			{
				try
				{
					RptRecebimentosCarteiraClientesSv sv = new RptRecebimentosCarteiraClientesSv(pb);
					System.Collections.Generic.List<int> nenhum = new System.Collections.Generic.List<int>();
					// By receipt date, 1-10 March takes the 10 March liquidation of C184-1: 15000
					// from the C184 client.
					DataRow recebimento = Assert.Single(sv.Gerar("DR", "DATA_RECEBIMENTO", new DateTime(2024, 3, 1), new DateTime(2024, 3, 10), 0, true,
						nenhum, "I", nenhum).Tables["Result"].Rows.Cast<DataRow>());
					Assert.Equal("C184-1", recebimento["documento"]);
					Assert.Equal("C184 Cliente", recebimento["cliente"]);
					Assert.Equal(15000m, Convert.ToDecimal(recebimento["valorrecebido"]));
					// conciliated on 12/03: outside a period ending on 11/03 by conciliation date
					Assert.Empty(sv.Gerar("DR", "DATA_CONCILIACAO", new DateTime(2024, 3, 1), new DateTime(2024, 3, 11), 0, false, nenhum, "I", nenhum).Tables["Result"].Rows);
					// The "CC" layout over all of March by conciliation date gives a single row
					// that counts the one receipt.
					DataRow total = Assert.Single(sv.Gerar("CC", "DATA_CONCILIACAO", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), 0, false,
						nenhum, "I", nenhum).Tables["Result"].Rows.Cast<DataRow>());
					Assert.Equal(1, total["recebimentos"]);
					// int.MaxValue as the fifth argument matches no row, so the detailed layout
					// comes back empty.
					Assert.Empty(sv.Gerar("DR", "DATA_RECEBIMENTO", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), int.MaxValue, false,
						nenhum, "I", nenhum).Tables["Result"].Rows);
					// A MinValue start date is rejected with ArgumentException.
					Assert.Throws<ArgumentException>(() => sv.Gerar("DR", "DATA_RECEBIMENTO", DateTime.MinValue, new DateTime(2024, 3, 31), 0, false, nenhum, "I", nenhum));
				}
				finally
				{
					LimparComissao(pb);
				}
			}
		}

		[Fact]
		public void RptRelatorioVendasUnidadesListsTheSalesOfTheDevelopment()
		{
			using (BrabevexPersistenceBroker pb = DadosComissao("C184"))
			{
				try
				{
					// The seeded unit group is given a development, so the sales report, filtered
					// by development, reaches contract 184.
					pb.ExecuteNonQuery("insert into empreendimentos (nome) values ('C184 Residencial'); update gruposunidadesempreendimento set empreendimento = " +
						"(select autoid from empreendimentos where nome = 'C184 Residencial') where descricao = 'C184'");
					int empreendimento = Convert.ToInt32(pb.ExecuteQuery("select autoid from empreendimentos where nome = 'C184 Residencial'").Rows[0][0]);
					RptRelatorioVendasUnidadesSv sv = new RptRelatorioVendasUnidadesSv(pb);
					// The contract dated 15 January 2024 falls in January. The "A" layout lists
					// unit U184 with its broker, the "S" layout gives one total of the 100000
					// sale, and February has nothing.
					DataRow venda = Assert.Single(sv.Gerar(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), empreendimento, 0, 0, 0, "A", true)
						.Tables["Result"].Rows.Cast<DataRow>());
					Assert.Equal("U184", venda["unidade"]);
					Assert.Equal("C184 Corretor", venda["corretor"]);
					DataRow total = Assert.Single(sv.Gerar(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), empreendimento, 0, 0, 0, "S", false)
						.Tables["Result"].Rows.Cast<DataRow>());
					Assert.Equal(100000m, Convert.ToDecimal(total["valorvenda"]));
					Assert.Empty(sv.Gerar(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), empreendimento, 0, 0, 0, "A", false).Tables["Result"].Rows);
					// A development of 0 is rejected with ArgumentException.
					Assert.Throws<ArgumentException>(() => sv.Gerar(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), 0, 0, 0, 0, "A", false));
				}
				finally
				{
					LimparComissao(pb);
					// The development is deleted only after LimparComissao has removed the unit
					// group that points at it.
					pb.ExecuteNonQuery("delete from empreendimentos where nome = 'C184 Residencial'");
				}
			}
		}

		[Fact]
		public void FrmGrupoRecebimentoSavesAGroupAndAnswersItsOperations()
		{
			string[] frm = { "", "FrmGrupoRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmGrupoRecebimento", "", "frm:4442", "" };
			// The group is saved through the boundary with the constructor's series type: 1200
			// over 2 instalments.
			DataSet tree = NewTree("GrupoRecebimento", "PelsaZa.SGE.Entidade.GrupoRecebimento", frm);
			DataRow row = tree.Tables["GrupoRecebimento"].NewRow();
			row["Sequencial"] = 1;
			row["Descricao"] = "Mensais 117";
			row["TipoSerie"] = tipoSerie;
			row["ValorPrincipal"] = 1200m;
			row["QuantidadeParcelas"] = 2;
			tree.Tables["GrupoRecebimento"].Rows.Add(row);
			int id = Convert.ToInt32(Save(tree, 1, "GrupoRecebimento", frm)["AutoId"]);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				try
				{
					// Sets the series type's periodicity to 1 for the Periodicidade check. Then
					// seeds two receivables of 600, only the first fully received, and links both
					// to the group.
					pb.ExecuteNonQuery("update tiposseriesrecebimentos set periodicidade = 1 where autoid = " + tipoSerie + ";" +
						"insert into documentosreceber (numerodocumento, totalareceber, totalprincipalrecebido) values ('G117-1', 600, 600), ('G117-2', 600, 0);" +
						"insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, numeroparcelagrupo) select " + id +
						", autoid, 1 from documentosreceber where numerodocumento like 'G117-%'");
					FrmGrupoRecebimentoSv sv = new FrmGrupoRecebimentoSv(pb);
					// TipoSerieUnica2617 is called remotely with idTipoSerie and returns false for
					// this series type.
					Assert.Equal(1, sv.Periodicidade(tipoSerie));
					Brabevex.Collections.BrabevexHashTable p = new Brabevex.Collections.BrabevexHashTable();
					p["idTipoSerie"] = tipoSerie;
					Assert.False(Convert.ToBoolean(BrabevexRemoteMethod.GetReturnedValue(sv.ProcessOperation("TipoSerieUnica2617",
						BrabevexRemoteMethod.MountParametersSet(p, pb.Thread)), pb.Thread)));
					Brabevex.Collections.BrabevexHashTable info = new Brabevex.Collections.BrabevexHashTable();
					// InformacaoRecebimentos answers as text loaded into a hashtable. Only G117-1
					// has its 600 received, so one instalment counts as received.
					info.LoadString(sv.InformacaoRecebimentos(id));
					Assert.Equal(1, Convert.ToInt32(info["QuantidadeParcelasRecebidas"]));
				}
				finally
				{
					// Removes the links before the receivables and the group they join.
					pb.ExecuteNonQuery("delete from parcelasgruposrecebimentos where gruporecebimentoorigem = " + id + "; delete from documentosreceber " +
						"where numerodocumento like 'G117-%'; delete from gruposrecebimentos where autoid = " + id);
				}
			}
		}

		private static void LimparRenegociacao(BrabevexPersistenceBroker pb)
		{
			// Deletes the renegotiation test's rows, the links before the groups, and the
			// receivables and proposal before the series type.
			pb.ExecuteNonQuery("delete from parcelasgruposrecebimentos where gruporecebimentoorigem in (select autoid from gruposrecebimentos where descricao = 'C149');" +
				"delete from gruposrecebimentos where descricao = 'C149'; delete from documentosreceber where numerodocumento like 'C149-%';" +
				"delete from propostasvendasunidades where contratonumero = 149; delete from tiposseriesrecebimentos where codigo = 'T149'");
		}

		[Fact]
		public void FrmRenegociacaoPropostaVendaInterruptsAGroupAndCancelsItsRemainingInstalments()
		{
			string[] frm = { "", "FrmRenegociacaoPropostaVenda", "PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmRenegociacaoPropostaVenda", "", "frm:4448", "" };
			string[] raiz = { "PropostaVendaUnidade", "0", "PropostaVendaUnidade", "0" };
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				LimparRenegociacao(pb);
				try
				{
					// Proposal 149 gets a group of 3 instalments totalling 300. generate_series
					// makes receivables C149-1 to C149-3 of 100 each with status PD, only the
					// first fully received. substr from position 6 skips the five characters of
					// 'C149-', so each link gets instalment number 1, 2 or 3.
					pb.ExecuteNonQuery("insert into propostasvendasunidades (numero, contratonumero, contratodata) values (149, 149, '2024-01-01');" +
						"insert into tiposseriesrecebimentos (codigo, descricao) values ('T149', 'Mensal'); insert into gruposrecebimentos (proposta, tiposerie, " +
						"descricao, quantidadeparcelas, valorprincipal, substituido) select p.autoid, t.autoid, 'C149', 3, 300, false from propostasvendasunidades p, " +
						"tiposseriesrecebimentos t where p.contratonumero = 149 and t.codigo = 'T149'; insert into documentosreceber (numerodocumento, totalareceber, " +
						"totalprincipalrecebido, statusdocumento) select 'C149-' || n, 100, case when n = 1 then 100 else 0 end, (select autoid from statusdocumentosreceber " +
						"where codigo = 'PD') from generate_series(1, 3) n; insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, " +
						"numeroparcelagrupo) select g.autoid, d.autoid, cast(substr(d.numerodocumento, 6) as integer) from gruposrecebimentos g, documentosreceber d " +
						"where g.descricao = 'C149' and d.numerodocumento like 'C149-%'");
					int id = Convert.ToInt32(pb.ExecuteQuery("select autoid from propostasvendasunidades where contratonumero = 149").Rows[0][0]);
					// The proposal is loaded with its child tables through the renegotiation
					// screen. Its one group reports the partial status, with one of three
					// instalments received, and the proposal has DataReferencia filled in.
					DataSet tree = boundary.FillObjectTree(Filtro("AutoId", id), null, new string[] { "True", "100", "False", "0" },
						new string[] { "PropostaVendaUnidade", "0", "PelsaZa.SGE.Entidade.PropostaVendaUnidade" }, frm, "", null);
					NoException(tree);
					tree.Tables.Remove("CustomValue");
					DataTable grupos = tree.Tables["GrupoRecebimento"];
					DataRow grupo = Assert.Single(grupos.Rows.Cast<DataRow>());
					Assert.Equal(FrmRenegociacaoPropostaVendaSv.STATUS_PARCIAL, grupo["StatusRecebimento"]);
					Assert.False(tree.Tables["PropostaVendaUnidade"].Rows[0].IsNull("DataReferencia"));
					// Every row starts at event 0; only the proposal and the group are then marked
					// 2 for update.
					foreach (DataTable t in tree.Tables)
						Evento(t, null, 0);
					tree.Tables["PropostaVendaUnidade"].Rows[0]["BrabevexObj_Ev"] = (short)2;
					grupo["BrabevexObj_Ev"] = (short)2;
					grupo["ValorPrincipal"] = 250m;
					// a group with receipts may not be edited, only interrupted
					DataSet recusado = boundary.UpdateObjectTree(tree, raiz, frm, "", null);
					Assert.True(recusado.Tables.Contains("Exception") && recusado.Tables["Exception"].Rows.Count > 0);
					// Interrupting the group instead, keeping one instalment and 100 of principal
					// to match what was received, is accepted.
					grupo["Interrompido"] = true;
					grupo["QuantidadeParcelas"] = (short)1;
					grupo["ValorPrincipal"] = 100m;
					NoException(boundary.UpdateObjectTree(tree, raiz, frm, "", null));
					DataTable situacao = pb.ExecuteQuery("select d.numerodocumento, s.codigo from documentosreceber d join statusdocumentosreceber s on " +
						"s.autoid = d.statusdocumento where d.numerodocumento like 'C149-%' order by 1");
					// Ordered by document number, C149-1, the received one, keeps PD while C149-2
					// and C149-3 become C. The group is stored as interrupted.
					Assert.Equal(new[] { "PD", "C", "C" }, situacao.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[1])).ToArray());
					Assert.True(Convert.ToBoolean(pb.ExecuteQuery("select interrompido from gruposrecebimentos where descricao = 'C149'").Rows[0][0]));
				}
				finally
				{
					LimparRenegociacao(pb);
				}
			}
		}

		private static void LimparDistribuicao(BrabevexPersistenceBroker pb)
		{
			// Deletes receipts, links, groups and receivables of the C078 contracts, then their
			// proposals and the company.
			pb.ExecuteNonQuery("delete from recebimentos where documentoreceberrecebimento in (select autoid from documentosreceber where numerodocumento like 'C078-%');" +
				"delete from parcelasgruposrecebimentos where gruporecebimentoorigem in (select autoid from gruposrecebimentos where descricao = 'C078');" +
				"delete from gruposrecebimentos where descricao = 'C078'; delete from documentosreceber where numerodocumento like 'C078-%';" +
				"delete from propostasvendasunidades where empresaproponente in (select autoid from empresas where codigo = 'C078'); delete from empresas where codigo = 'C078'");
		}

		[Fact]
		public void RptDetalhamentoDistribuicaoSociosListsTheReceiptsOfTheContractsThatReachedThePercentage()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				((System.Collections.Hashtable)pb.Thread.Session.CustomValue)["EmpresaCorrente"] = "C078";
				LimparDistribuicao(pb);
				try
				{
					// contract 781 received 500 of 1000 (50 %), contract 782 100 of 1000 (10 %), both on 2024-03-05
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('C078'); insert into propostasvendasunidades (empresaproponente, contratonumero, " +
						"contratodata, valorvenda) select autoid, n, '2024-01-01', 1000 from empresas, (values (781), (782)) v(n) where codigo = 'C078';" +
						"insert into gruposrecebimentos (proposta, descricao, substituido) select autoid, 'C078', false from propostasvendasunidades where contratonumero in (781, 782);" +
						"insert into documentosreceber (numerodocumento, totalareceber) values ('C078-781', 500), ('C078-782', 100);" +
						"insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, numeroparcelagrupo) select g.autoid, d.autoid, 1 " +
						"from gruposrecebimentos g join propostasvendasunidades p on p.autoid = g.proposta join documentosreceber d on d.numerodocumento = 'C078-' || " +
						"cast(p.contratonumero as integer) where g.descricao = 'C078'; insert into recebimentos (documentoreceberrecebimento, valorrecebidorecebimento, " +
						"valorprincrecebidorecebimento, datarecebimento) select autoid, totalareceber, totalareceber, '2024-03-05' from documentosreceber where numerodocumento like 'C078-%'");
					RptDetalhamentoDistribuicaoSociosSv sv = new RptDetalhamentoDistribuicaoSociosSv(pb);
					// With a 30% threshold and only the contracts that reached it requested, 781
					// at 50% is the sole row.
					DataTable atingiram = sv.Gerar(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), 30m, false).Tables["Result"];
					DataRow linha = Assert.Single(atingiram.Rows.Cast<DataRow>());
					Assert.Equal(781m, Convert.ToDecimal(linha["contrato"]));
					Assert.Equal(50m, Convert.ToDecimal(linha["percentualrecebido"]));
					Assert.True(Convert.ToBoolean(linha["atingiu"]));
					// Passing true adds contract 782 at 10%, listed after 781 with atingiu false.
					DataTable todos = sv.Gerar(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), 30m, true).Tables["Result"];
					Assert.Equal(2, todos.Rows.Count);
					Assert.False(Convert.ToBoolean(todos.Rows[1]["atingiu"]));
					// April has no receipts, so even a 0% threshold lists nothing. A threshold of
					// 130% is rejected with ArgumentException.
					Assert.Empty(sv.Gerar(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0m, true).Tables["Result"].Rows);
					Assert.Throws<ArgumentException>(() => sv.Gerar(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), 130m, false));
				}
				finally
				{
					LimparDistribuicao(pb);
				}
			}
		}

		private static void LimparMudancaPlano(BrabevexPersistenceBroker pb)
		{
			// The first statement deletes the instalment links of contract 28's groups and,
			// through returning, the receivables they pointed at. This also reaches receivables
			// the processed plan created without a C028- number. The pattern 'C028_' uses _ for
			// any single character, so natures C028D and C028T both go.
			pb.ExecuteNonQuery("with pg as (delete from parcelasgruposrecebimentos where gruporecebimentoorigem in (select g.autoid from gruposrecebimentos g join " +
				"propostasvendasunidades p on p.autoid = g.proposta where p.contratonumero = 28) returning documentorecebercorrespondente) delete from documentosreceber " +
				"where autoid in (select documentorecebercorrespondente from pg) or numerodocumento like 'C028-%'; delete from gruposrecebimentos where proposta in " +
				"(select autoid from propostasvendasunidades where contratonumero = 28); delete from propostasvendasunidades where contratonumero = 28;" +
				"delete from gruposrecebimentospadroes where descricao = 'C028 Novo'; delete from modelosrecebimentos where descricao = 'C028'; delete from tiposseriesrecebimentos " +
				"where codigo = 'T028'; delete from unidadesempreendimento where codigo = 'U028'; delete from tiposdocumentos where codigo = 'C028'; delete from naturezas " +
				"where estrutura like 'C028_'; delete from agentescomerciais where codigo = 'C028'; delete from tiposdocumentobancario where codigo = '28028'");
		}

		/// <summary>The groups and the simulated plan of a proposal; from its menu row (303) the plan processed: the new receivables take the type, nature and agent of the replaced ones, and
		/// Movimento Financeiro (593) of the next month gives the report with them in the balance before the period.</summary>
		[Fact]
		public void ActMudancaPlanoCarteiraListsTheGroupsAndSimulatesTheNewPlan()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				LimparMudancaPlano(pb);
				try
				{
					// a group of 3 instalments of 100, the first received; the model's one group pays the balance in 2
					pb.ExecuteNonQuery("insert into unidadesempreendimento (codigo) values ('U028'); insert into propostasvendasunidades (numero, contratonumero, contratodata, valorvenda, " +
						"unidadevendida, empresaproponente) select 28, 28, '2024-01-01', 300, autoid, (select autoid from empresas where codigo is not null order by autoid limit 1) " +
						"from unidadesempreendimento where codigo = 'U028';" +
						"insert into tiposseriesrecebimentos (codigo, descricao, periodicidade) values ('T028', 'Mensal', 1); insert into gruposrecebimentos " +
						"(proposta, tiposerie, descricao, sequencial, quantidadeparcelas, valorprincipal, valorparcelas, substituido) select p.autoid, t.autoid, 'C028', 1, 3, " +
						"300, 100, false from propostasvendasunidades p, tiposseriesrecebimentos t where p.contratonumero = 28 and t.codigo = 'T028';" +
						"insert into tiposdocumentos (codigo, descricao, gerarfluxocaixa) values ('C028', 'Contrato', true); insert into naturezas (estrutura, descricao, tipo, " +
						"codigoreduzido) values ('C028D', 'A receber', 'C', null), ('C028T', 'Transferências', 'C', 28028); insert into agentescomerciais (codigo, descricao) " +
						"values ('C028', 'Corretor'); insert into tiposdocumentobancario (codigo, documento, descricao, movimento) values ('28028', 'DP', 'Depósito', 'C');" +
						"insert into documentosreceber (numerodocumento, totalareceber, datavencimentodocumento, totalprincipalrecebido, tipodocumentodocumento, " +
						"naturezadocumentosreceber, agentecomercialdocumento) select 'C028-' || n, 100, date '2024-01-10' + (n - 1) * interval '1 month', case when n = 1 " +
						"then 100 else 0 end, t.autoid, d.autoid, a.autoid from generate_series(1, 3) n, tiposdocumentos t, naturezas d, agentescomerciais a where " +
						"t.codigo = 'C028' and d.estrutura = 'C028D' and a.codigo = 'C028';" +
						"update documentosreceber set dataquitacao = datavencimentodocumento where numerodocumento like 'C028-%';" +
						"insert into parcelasgruposrecebimentos (gruporecebimentoorigem, documentorecebercorrespondente, numeroparcelagrupo, valorprincipal) " +
						"select g.autoid, d.autoid, cast(substr(d.numerodocumento, 6) as integer), 100 from gruposrecebimentos g, documentosreceber d " +
						"where g.descricao = 'C028' and d.numerodocumento like 'C028-%'; insert into modelosrecebimentos (codigo, descricao, ativo, sistemaamortizacao) " +
						"values ('C028', 'C028', true, '0'); insert into gruposrecebimentospadroes (modelo, sequencial, descricao, tiposerie, quantidadeparcelas, " +
						"dataprimeirovencimento) select m.autoid, 1, 'C028 Novo', t.autoid, 2, '2024-03-10' from modelosrecebimentos m, tiposseriesrecebimentos t " +
						"where m.descricao = 'C028' and t.codigo = 'T028'");
					// The proposal and the model are read back by the contract number and
					// description the seeding used.
					int proposta = Convert.ToInt32(pb.ExecuteQuery("select autoid from propostasvendasunidades where contratonumero = 28").Rows[0][0]);
					int modelo = Convert.ToInt32(pb.ExecuteQuery("select autoid from modelosrecebimentos where descricao = 'C028'").Rows[0][0]);
					ActMudancaPlanoCarteiraSv sv = new ActMudancaPlanoCarteiraSv(pb);
					// InfoProposta lists the one group. SituacaoAtual gives its instalments in
					// order: received, pending, pending.
					DataRow grupo = Assert.Single(sv.InfoProposta(proposta).Rows.Cast<DataRow>());
					int idGrupo = Convert.ToInt32(grupo["idgrupo"]);
					DataTable situacao = sv.SituacaoAtual(new[] { idGrupo });
					Assert.Equal(new[] { "Recebida", "Pendente", "Pendente" }, situacao.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["situacao"])).ToArray());
					// Simulating from 20 February with the model: the balance of 300 − 100
					// received = 200 becomes one new group, split into two instalments whose
					// principals sum to 200.
					DataSet plano = sv.Simular(new[] { idGrupo }, new DateTime(2024, 2, 20), modelo, null);
					DataRow novo = Assert.Single(plano.Tables["Grupos"].Rows.Cast<DataRow>());
					Assert.Equal(200m, Convert.ToDecimal(novo["ValorPrincipalSerie"]));
					Assert.Equal(2, plano.Tables["Parcelas"].Rows.Count);
					Assert.Equal(200m, plano.Tables["Parcelas"].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["ValorPrincipal"])));
					// An empty group list is rejected with ArgumentException.
					Assert.Throws<ArgumentException>(() => sv.Simular(new int[0], new DateTime(2024, 2, 20), modelo, null));

					// Runs the same flow through the screen: log in, open it from its menu entry,
					// type the proposal and the model, check the first renegotiable group, and
					// finish, expecting exactly one success message.
					Brabevex.Client.Context.BrabevexThreadContext thread = RegistroTeste.Logado();
					Brabevex.Client.Presentation.Forms.IFrmBrabevex frm = null;
					Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new Brabevex.Reflection.BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.Fronteira",
						"ActMudancaPlanoCarteira"), ref frm, "", 303, thread);
					using (System.Windows.Forms.Form tela = (System.Windows.Forms.Form)frm)
					{
						tela.Show();
						RegistroTeste.Digitar(tela, "PropostaRenegociada=28");
						RegistroTeste.Digitar(tela, "Modelo=C028");
						// Checking the ListView item must raise no message.
						Assert.Empty(RegistroTeste.Responder(delegate { ((System.Windows.Forms.ListView)tela.Controls.Find("dgGruposRenegociaveis", true)[0]).Items[0].Checked = true; }));
						Assert.Contains("Operação realizada com sucesso", Assert.Single(RegistroTeste.Responder(delegate {
							// The finish handler is invoked by reflection with null sender and
							// arguments.
							tela.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(tela, new object[] { null, null }); })));
					}
					string pagina;
					// The report period starts on the first day of next month. For a today of 17
					// June, AddDays(1 − 17) gives 1 June and AddMonths(1) gives 1 July.
					using (System.Windows.Forms.Form rpt = BancosReceitasTests.MovimentoFinanceiro(thread, DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(1), "28028", "Nivel=1"))
						pagina = BancosReceitasTests.PaginaRelatorio(pb, rpt);
					// DocumentosPrevistos: the new receivables (issued today) are the nature's balance before the period
					Assert.Matches("C028D - A receber</td><td>200[.,]0*</td>", pagina);
					// Each new receivable is found through the proposal's groups other than the
					// original C028 one. Both must carry the type, nature and agent codes C028,
					// C028D and C028 of the receivables they replaced, one row per instalment in
					// instalment order.
					Assert.Equal(new object[] { "C028/C028D/C028", "C028/C028D/C028" }, pb.ExecuteQuery("select t.codigo || '/' || n.estrutura || '/' || a.codigo from " +
						"parcelasgruposrecebimentos pg join gruposrecebimentos g on g.autoid = pg.gruporecebimentoorigem join documentosreceber d on d.autoid = " +
						"pg.documentorecebercorrespondente left join tiposdocumentos t on t.autoid = d.tipodocumentodocumento left join naturezas n on n.autoid = " +
						"d.naturezadocumentosreceber left join agentescomerciais a on a.autoid = d.agentecomercialdocumento where g.proposta = @p0 and g.descricao <> 'C028' " +
						"order by pg.numeroparcelagrupo", proposta).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
				}
				finally
				{
					LimparMudancaPlano(pb);
				}
			}
		}

		/// <summary>
		/// Builds the same one-condition filter as Search, returned as a set for the caller to pass
		/// to FillObjectTree.
		/// </summary>
		private static DataSet Filtro(string field, object value)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			return filters;
		}
	}
}
