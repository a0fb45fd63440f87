/*
 * Drives server operations and client screens end to end against the database. Some tests call the
 * in-process BrabevexBoundaryBroker with DataSets built by hand, through MountObjectTree,
 * UpdateObjectTree and FillObjectTree. Others open screens through BrabevexMenuThread.PrepareForm
 * with a logged-in client thread and call their click and validation handlers by name. The
 * constructor logs the boundary in as admin and inserts a person with a random name, which the
 * driver tests and the first creditor search attach records to. Save, SaveCredor, SalvarArvore and
 * Evento mark rows in the BrabevexObj_Ev column: 1 creates, 2 updates, 3 deletes, 0 leaves a row
 * alone. No test opens a transaction, so tests use random codes and several delete what they
 * insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using Xunit;
using PelsaZa.SGE.Fronteira;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// The Common group's driver screens (part 130) as the client drives them: FrmMotorista saves through the
	/// in-process boundary (generic server form over PelsaZa.SGE.Entidade.Motorista), SelMotorista lists; and the
	/// framework members the screens rest on. Needs the database of db/setup.sh (user admin/admin).
	/// </summary>
	public class CommonScreensTests : IDisposable
	{
		/// <summary>
		/// The entity type named in the object info of every Motorista tree mounted or searched
		/// here.
		/// </summary>
		private const string ENTIDADE = "PelsaZa.SGE.Entidade.Motorista";
		private static readonly string[] FRM = { "", "FrmMotorista", "PelsaZa.SGE.Fronteira", "FrmMotorista", "", "frm:1738", "Motorista" };
		/// <summary>
		/// The search's info array differs from FRM by an empty second entry, its class
		/// SelMotorista and its own frm id.
		/// </summary>
		private static readonly string[] SEL = { "", "", "PelsaZa.SGE.Fronteira", "SelMotorista", "", "frm:1739", "Motorista" };
		private readonly BrabevexBoundaryBroker boundary;
		/// <summary>
		/// Id of the person the constructor creates, shared by the tests of one instance.
		/// </summary>
		private readonly int pessoa;

		public CommonScreensTests()
		{
			// BrabevexBoundaryBroker takes a one-row SessionInfo table to log in. Here it holds
			// user and password admin with culture pt-BR.
			DataSet session = new DataSet();
			DataTable info = session.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			boundary = new BrabevexBoundaryBroker(session);
			// A separate broker writes the person with Update(true), so the boundary's later calls
			// can load it.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Pessoa p = new Pessoa(pb);
				p.CreateNew();
				// A random suffix keeps the name from matching other persons, which the name
				// search below relies on.
				p.Nome = "Motorista de teste " + Guid.NewGuid().ToString("N").Substring(0, 8);
				p.Update(true);
				pessoa = p.AutoId;
			}
		}

		public void Dispose()
		{
			boundary.Dispose();
		}

		private static void NoException(DataSet ret)
		{
			// Fails with the first exception row's Description as the message, so a server error
			// shows its text instead of a bare false.
			Assert.False(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0,
				ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0 ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) : "");
		}

		/// <summary>What BrabevexUpdatingTree sends: the screen's tree with the root row and its event.</summary>
		private DataRow Save(DataSet tree, int ev)
		{
			DataTable table = tree.Tables["Motorista"];
			// The event column is added on first use. Clones made from the tree afterwards already
			// carry it.
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			table.Rows[0]["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "Motorista", "0", "Motorista", "0" }, FRM, "", null);
			NoException(ret);
			// The server answers with the saved row. After a delete no row comes back, and the
			// result is null.
			return ret.Tables.Contains("Motorista") && ret.Tables["Motorista"].Rows.Count > 0 ? ret.Tables["Motorista"].Rows[0] : null;
		}

		private DataSet NewTree()
		{
			// MountObjectTree gives the form's empty tree. Its CustomValue table is removed so
			// only the entity tables are sent back for saving.
			DataSet tree = boundary.MountObjectTree(new string[] { "Motorista", "0", ENTIDADE }, FRM, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			return tree;
		}

		private DataTable Search(string field, object value)
		{
			// One simple-field filter on the main row. The option array passed with it is the same
			// in every search here.
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { "Motorista", "0", ENTIDADE }, SEL, "", null);
			NoException(ret);
			return ret.Tables["Motorista"];
		}

		[Fact]
		public void FrmMotoristaCreatesEditsAndDeletesADriver()
		{
			DataSet tree = NewTree();
			DataRow row = tree.Tables["Motorista"].NewRow();
			row["PessoaMotorista"] = pessoa;
			row["CNH"] = "12345678901";
			row["DataVencimentoCNH"] = new DateTime(2030, 5, 1);
			row["Inativo"] = false;
			tree.Tables["Motorista"].Rows.Add(row);
			// Insert with event 1. The returned row carries the AutoId the server assigned, which
			// must be positive.
			DataRow saved = Save(tree, 1);
			int id = Convert.ToInt32(saved["AutoId"]);
			Assert.True(id > 0);
			Assert.Equal("12345678901", saved["CNH"]);

			// Clone copies the schema without rows, so the update sends only AutoId and the one
			// field changed.
			DataSet edit = tree.Clone();
			DataRow changed = edit.Tables["Motorista"].NewRow();
			changed["AutoId"] = id;
			changed["CursoMOPP"] = "MOPP-1";
			edit.Tables["Motorista"].Rows.Add(changed);
			// Only CursoMOPP is set in the edit row, and the returned row carries its new value.
			Assert.Equal("MOPP-1", Save(edit, 2)["CursoMOPP"]);

			DataSet del = tree.Clone();
			DataRow gone = del.Tables["Motorista"].NewRow();
			gone["AutoId"] = id;
			del.Tables["Motorista"].Rows.Add(gone);
			// A delete returns no row, and a search by the same id then finds none.
			Assert.Null(Save(del, 3));
			Assert.Equal(0, Search("AutoId", id).Rows.Count);
		}

		[Fact]
		public void SelMotoristaListsTheDriversOfThePersonTyped()
		{
			DataSet tree = NewTree();
			DataRow row = tree.Tables["Motorista"].NewRow();
			row["PessoaMotorista"] = pessoa;
			// An inactive driver must still be listed by the search.
			row["Inativo"] = true;
			tree.Tables["Motorista"].Rows.Add(row);
			int id = Convert.ToInt32(Save(tree, 1)["AutoId"]);

			DataTable found = Search("PessoaMotorista", pessoa);
			Assert.Single(found.Rows);
			Assert.Equal(id, Convert.ToInt32(found.Rows[0]["AutoId"]));
			Assert.True(Convert.ToBoolean(found.Rows[0]["Inativo"]));
			// An id that belongs to no person gives an empty table, not an error.
			Assert.Equal(0, Search("PessoaMotorista", -1).Rows.Count);
		}

		[Fact]
		public void SelMotoristaWithNomeTypedListsTheDriverOfThatPerson()
		{
			DataSet tree = NewTree();
			DataRow row = tree.Tables["Motorista"].NewRow();
			row["PessoaMotorista"] = pessoa;
			row["Inativo"] = false;
			tree.Tables["Motorista"].Rows.Add(row);
			int id = Convert.ToInt32(Save(tree, 1)["AutoId"]);
			string nome;
			// The name is read back from the database because the constructor does not keep it in
			// a field.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Pessoa p = new Pessoa(pb);
				p.Load(pessoa);
				nome = p.Nome;
			}

			// Searching by the person's Nome finds the one driver. The same name with text added
			// finds none.
			DataTable found = Search("Nome", nome);
			Assert.Single(found.Rows);
			Assert.Equal(id, Convert.ToInt32(found.Rows[0]["AutoId"]));
			Assert.Equal(0, Search("Nome", nome + " inexistente").Rows.Count);
		}

		[Fact]
		public void ActionAndExpandFiltersTakeTheCurrentObjectKey()
		{
			// A type table with the key columns PK, EK, EK_PF and PF, all holding 42 except PF.
			DataTable type = new DataTable("Type_Motorista");
			foreach (string col in new string[] { "PK", "EK", "EK_PF", "PF" })
				type.Columns.Add(col, typeof(object));
			DataRow typeRow = type.Rows.Add(42, "42", "42", "Fulano");
			DataTable objs = new DataTable("Motorista");
			objs.Columns.Add("AutoId", typeof(int));
			objs.Columns.Add("BrabevexObj_Rf", typeof(object));
			// The object row holds its type row in BrabevexObj_Rf, next to AutoId 42.
			DataRow obj = objs.Rows.Add(42, typeRow);

			Brabevex.Client.Context.BrabevexThreadContext thread = new Brabevex.Client.Context.BrabevexThreadContext(
				new Brabevex.Client.Context.BrabevexSessionContext(new Brabevex.Client.Context.BrabevexApplicationContext()));
			// For an entity filter and a numeric one alike, the mounted field must name AutoId and
			// carry the key 42 taken from obj.
			foreach (BrabevexFilterDef.VALUE_TYPE kind in new[] { BrabevexFilterDef.VALUE_TYPE.ENTITY, BrabevexFilterDef.VALUE_TYPE.NUMERIC })
			{
				BrabevexFiltersDef defs = new BrabevexFiltersDef(2);
				defs[0] = new BrabevexFilterDef("AutoId", "", "=", kind, "");
				DataSet set = thread.FilterBroker.MountSetByDef(defs, new Brabevex.Collections.BrabevexHashTable(), null, obj, true, true, null, null);
				DataRow field = set.Tables["BrabevexField"].Rows[0];
				Assert.Equal("AutoId", field["Field"]);
				Assert.Equal(42, Convert.ToInt32(field["PK"]));
			}
		}

		[Fact]
		public void AnExpandFilterWithNoGridColumnFiltersOnItsOwnField()
		{
			// A child grid's expand filters (FrmVinculacaoVendaUnidade's Recebimentos: Proposta, then Substituido) on its columns
			Brabevex.Client.Component.Atomics.BrabevexText proposta = new Brabevex.Client.Component.Atomics.BrabevexText();
			// Only Proposta has a grid column, whose source is PropostaVenda. Substituido has no
			// column.
			proposta.SourceName = "PropostaVenda";
			Brabevex.Collections.BrabevexHashTable colunas = new Brabevex.Collections.BrabevexHashTable();
			colunas["Proposta"] = proposta;
			BrabevexFiltersDef defs = new BrabevexFiltersDef(2);
			defs[0] = new BrabevexFilterDef("Proposta", "", "=", BrabevexFilterDef.VALUE_TYPE.CONSTANT, "7");
			defs[1] = new BrabevexFilterDef("Substituido", "", "=", BrabevexFilterDef.VALUE_TYPE.VALUE_TYPE_EXPRESSION, "false");
			ClientThread thread = new ClientThread(new Brabevex.Client.Context.BrabevexSessionContext(new Brabevex.Client.Context.BrabevexApplicationContext()));
			// The column map is passed in two places. Row 1 of the result is Substituido's field.
			DataTable campos = thread.FilterBroker.MountSetByDef(defs, colunas, null, null, false, false, null, colunas).Tables["BrabevexField"];
			// With no column of its own, the expression filter uses its own field name, giving "
			// AND Substituido = 'false'".
			Assert.Equal(" AND Substituido = 'false'", BrabevexFilter.GetSql(campos.Rows[1], 1));
		}
			// ---- FrmMotorista as a user runs it: the menu opens it (its search first), New, Save ----

		private static void Invoke(object form, string handler, object sender, EventArgs e)
		{
			// GetMethod finds public methods only, so each handler called this way must be public.
			form.GetType().GetMethod(handler).Invoke(form, new object[] { sender, e });
		}

		/// <summary>
		/// Gathers the text of a control and all its descendants, including each ListView cell, so
		/// an assertion can look for a value anywhere on a form.
		/// </summary>
		private static string Texts(Control parent)
		{
			string text = parent.Text;
			if (parent is ListView)
				foreach (ListViewItem item in ((ListView)parent).Items)
					foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
						text += " " + sub.Text;
			foreach (Control child in parent.Controls)
				text += " " + Texts(child);
			return text;
		}

		private static void Digitar(Form frm, string control, string text)
		{
			// Imitates a user typing: the GotFocus handler, then the text, then Validating. A
			// cancelled validation fails with the field and value in the message.
			Control field = frm.Controls.Find(control, true)[0];
			Invoke(frm, control + "_GotFocus", field, EventArgs.Empty);
			field.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			Invoke(frm, control + "_Validating", field, e);
			Assert.False(e.Cancel, control + " = " + text);
		}

		[Fact]
		public void FrmMotoristaFromItsMenuRefusesAnEmptyPersonAndSavesTheDriverTyped()
		{
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			// Menu row 756 opens FrmMotorista, which PrepareForm hands back through opened.
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Fronteira", "FrmMotorista"), ref opened, "", 756, thread); });
			FrmMotorista frm = Assert.IsType<FrmMotorista>(opened);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				// Saving a new driver with no person must produce a message naming Pessoa as a
				// required field and leave exception number 29 on the thread.
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.Contains(mensagens, m => m.Contains("Campo obrigatório não preenchido") && m.Contains("Pessoa"));
				Assert.Equal(29, thread.Exception.Number);

				// The CNH is built from the clock's time down to fractions of a second, so it
				// differs from a driver saved in an earlier run.
				string cnh = DateTime.Now.ToString("HHmmssfffff");
				// The person is typed as its id.
				Digitar(frm, "cpoPessoaMotorista", Convert.ToString(pessoa));
				Digitar(frm, "cpoCNH", cnh);
				Digitar(frm, "cpoCursoMOPP", "MOPP-T");
				// The refused save left its exception on the thread. Clearing it makes the number
				// read after the second save that save's own.
				thread.Exception.Clear();
				Assert.Empty(ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
				Assert.Equal(0, thread.Exception.Number);

				// The driver saved through the screen is read back through the boundary's search.
				// Inativo, never ticked, must come back false.
				DataTable found = Search("PessoaMotorista", pessoa);
				Assert.Single(found.Rows);
				Assert.Equal(cnh, found.Rows[0]["CNH"]);
				Assert.False(Convert.ToBoolean(found.Rows[0]["Inativo"]));
			}
			finally
			{
				frm.Close();
			}
		}


		/// <summary>Fault 4: login puts the first company's code into the session as EmpresaCorrente (the client gets it back).</summary>
		[Fact]
		public void LoginSetsTheFirstCompanyAsTheSessionsCurrentCompany()
		{
			string primeira;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// If no company has a code, one is inserted so the login has a first company.
				if (pb.ExecuteQuery("select 1 from empresas where codigo is not null").Rows.Count == 0)
					pb.ExecuteNonQuery("insert into empresas (codigo) values ('T1')");
				// The first company is the one with the lowest AutoId among those with a code.
				primeira = Convert.ToString(pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1").Rows[0][0]);
			}
			// Logging in must leave that code in the session as EmpresaCorrente.
			ClientThread thread = Logado();
			Assert.Equal(primeira, Convert.ToString(thread.Session.CustomValue["EmpresaCorrente"]));
		}

		// ---- FrmConfiguracaoOfficeManager (part 101) from its menu row 757 (Administração) ----

		private static void Marcar(Form frm, string control, bool value)
		{
			// The check-box counterpart of Digitar: focus, tick or untick, then validate.
			CheckBox box = (CheckBox)frm.Controls.Find(control, true)[0];
			Invoke(frm, control + "_GotFocus", box, EventArgs.Empty);
			box.Checked = value;
			CancelEventArgs e = new CancelEventArgs();
			Invoke(frm, control + "_Validating", box, e);
			Assert.False(e.Cancel, control);
		}

		private DataTable Configuracoes(string field, object value)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), field, value, filters);
			// Searches settings records with SelConfiguracaoOfficeManager's info array.
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { "ConfiguracaoOfficeManager", "0", "PelsaZa.OfficeManager.Entidade.ConfiguracaoOfficeManager" },
				new string[] { "", "", "PelsaZa.OfficeManager.Fronteira", "SelConfiguracaoOfficeManager", "", "4012", "ConfiguracaoOfficeManager" }, "", null);
			NoException(ret);
			return ret.Tables["ConfiguracaoOfficeManager"];
		}

		[Fact]
		public void FrmConfiguracaoOfficeManagerFromItsMenuSavesTheSettingsTicked()
		{
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			// Menu row 757 opens FrmConfiguracaoOfficeManager.
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.OfficeManager.Fronteira", "FrmConfiguracaoOfficeManager"), ref opened, "", 757, thread); });
			PelsaZa.OfficeManager.Fronteira.FrmConfiguracaoOfficeManager frm = Assert.IsType<PelsaZa.OfficeManager.Fronteira.FrmConfiguracaoOfficeManager>(opened);
			try
			{
				frm.Show();
				// A new settings record with only PermissaoIE ticked.
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				Marcar(frm, "cpoPermissaoIE", true);
				Marcar(frm, "cpoPermissaoIM", false);
				thread.Exception.Clear();
				Assert.Empty(ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
				Assert.Equal(0, thread.Exception.Number);
			}
			finally
			{
				frm.Close();
			}
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				ConfiguracoesOfficeManager todas = new ConfiguracoesOfficeManager(pb);
				// The record loaded first after SortByAutoId(true), one at a time, is expected to
				// be the one just saved.
				todas.SortByAutoId(true);
				todas.LoadSet(false, 1);
				Assert.True(todas.CurrentObject.PermissaoIE);
				Assert.False(todas.CurrentObject.PermissaoIM);
				// The same record is then looked up through the boundary's search by its AutoId.
				DataTable found = Configuracoes("AutoId", todas.CurrentObject.AutoId);
				Assert.Single(found.Rows);
				Assert.True(Convert.ToBoolean(found.Rows[0]["PermissaoIE"]));
			}
		}

		// ---- SelCredor (part 108) ----

		[Fact]
		public void SelCredorListsTheCreditorsOfThePersonTyped()
		{
			int id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.Credor credor = new PelsaZa.SGE.Entidade.Credor(pb);
				credor.CreateNew();
				credor.PessoaCredor = new Pessoa(pb);
				credor.PessoaCredor.Load(pessoa);
				// DescontoAdiantamentoEmpreiteir is ticked so the search's boolean column can be
				// checked.
				credor.DescontoAdiantamentoEmpreiteir = true;
				credor.Update(true);
				id = credor.AutoId;
			}
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "PessoaCredor", pessoa, filters);
			// Searches with SelCredor's info array and the constructor's person id as the filter.
			DataSet ret = boundary.FillObjectTree(filters, null, new string[] { "False", "100", "False", "0" },
				new string[] { "Credor", "0", "PelsaZa.SGE.Entidade.Credor" },
				new string[] { "", "", "PelsaZa.SGE.Fronteira", "SelCredor", "", "276", "Credor" }, "", null);
			NoException(ret);
			DataTable found = ret.Tables["Credor"];
			Assert.Single(found.Rows);
			Assert.Equal(id, Convert.ToInt32(found.Rows[0]["AutoId"]));
			Assert.True(Convert.ToBoolean(found.Rows[0]["DescontoAdiantamentoEmpreiteir"]));
		}

		[Fact]
		public void SelCredorWithThePersonTypedListsItsCreditor()
		{
			// A person with a CNP, since FrmCredorSv admits a creditor's person only with one, as
			// FrmCredorSvAdmitsAsCreditorOnlyAPersonWithCnp checks.
			int pessoaCnp = PessoaComCnp("33444555000172");
			string nome;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.Credor credor = new PelsaZa.SGE.Entidade.Credor(pb);
				credor.CreateNew();
				credor.PessoaCredor = new Pessoa(pb);
				credor.PessoaCredor.Load(pessoaCnp);
				nome = credor.PessoaCredor.Nome;
				credor.Update(true);
			}
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			// SelCredor is opened as FrmCredor's search, with menu row 0.
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Credor"), ref opened, "", 0, thread); });
			SelCredor sel = Assert.IsType<SelCredor>(opened);
			try
			{
				sel.Show();
				Digitar(sel, "cpoPessoaCredor", Convert.ToString(pessoaCnp));
				string aberto = null;
				// The timer ticks while the dialog opened by the Recover click runs its modal
				// loop, so its handler can read that dialog and close it.
				using (Timer timer = new Timer { Interval = 200 })
				{
					// one creditor found: the search opens it in FrmCredor at once
					timer.Tick += delegate
					{
						// OpenForms is copied into a list first, so forms closing during the loop
						// cannot disturb the enumeration.
						foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
							if (form.Modal && aberto == null)
							{
								// Only the first modal form is recorded, with its type name and
								// all its texts.
								aberto = form.GetType().Name + ":" + Texts(form);
								// FrmCredor is closed through its own close handler, and any other
								// modal form through a Cancel result.
								if (form is FrmCredor)
									Invoke(form, "btnBrabevexClose_Click", null, EventArgs.Empty);
								else
									form.DialogResult = DialogResult.Cancel;
							}
					};
					timer.Start();
					((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick();
				}
				// The modal form was FrmCredor showing the person's name, and the search grid
				// still lists one item.
				Assert.StartsWith("FrmCredor:", aberto);
				Assert.Contains(nome, aberto);
				Assert.Single(((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items);
			}
			finally
			{
				sel.Close();
			}
		}

		// ---- FrmCredor (part 108) and its server side PelsaZa.SGE.FronteiraSv.FrmCredorSv ----

		private static readonly string[] FRMCREDOR = { "", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Credor" };

		/// <summary>
		/// Writes a person with the given CNP and a random name through its own broker and returns
		/// its id.
		/// </summary>
		private int PessoaComCnp(string cnp)
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Pessoa p = new Pessoa(pb);
				p.CreateNew();
				p.Nome = "Credor de teste " + Guid.NewGuid().ToString("N").Substring(0, 8);
				p.CNP = cnp;
				p.Update(true);
				return p.AutoId;
			}
		}

		/// <summary>
		/// The creditor version of Save: it sends the tree the row belongs to. Event 3 may come
		/// back without a Credor table, and any other event must return one.
		/// </summary>
		private DataRow SaveCredor(DataRow row, int ev)
		{
			DataSet tree = row.Table.DataSet;
			if (!row.Table.Columns.Contains("BrabevexObj_Ev"))
				row.Table.Columns.Add("BrabevexObj_Ev", typeof(short));
			row["BrabevexObj_Ev"] = (short)ev;
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "Credor", "0", "Credor", "0" }, FRMCREDOR, "", null);
			NoException(ret);
			// Table names with their row counts form the failure message.
			string nomes = ""; foreach (DataTable t in ret.Tables) nomes += t.TableName + "(" + t.Rows.Count + ") ";
			Assert.True(ret.Tables.Contains("Credor") || ev == 3, nomes);
			return ret.Tables.Contains("Credor") && ret.Tables["Credor"].Rows.Count > 0 ? ret.Tables["Credor"].Rows[0] : null;
		}

		/// <summary>
		/// A one-row tree holding only AutoId, cloned from the mounted schema, for an edit or a
		/// delete by id.
		/// </summary>
		private DataRow CredorRow(int id)
		{
			DataSet tree = boundary.MountObjectTree(new string[] { "Credor", "0", "PelsaZa.SGE.Entidade.Credor" }, FRMCREDOR, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			DataSet edit = tree.Clone();
			DataRow row = edit.Tables["Credor"].NewRow();
			row["AutoId"] = id;
			edit.Tables["Credor"].Rows.Add(row);
			return row;
		}

		[Fact]
		public void FrmCredorCreatesEditsAndDeletesACreditor()
		{
			int pessoaCnp = PessoaComCnp("11222333000181");
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Credor"), ref opened, "", 0, thread); });
			FrmCredor frm = Assert.IsType<FrmCredor>(opened);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				// New shows "(Auto)" in the code box. The code saved is then checked to be
				// positive.
				Assert.Equal("(Auto)", frm.Controls.Find("cpoCodigo", true)[0].Text);
				Digitar(frm, "cpoPessoaCredor", Convert.ToString(pessoaCnp));
				Digitar(frm, "cpoConta", "12345-6");
				// the bank fields take what their columns hold (agencia 10, conta and cnpcontacaixa 20); a longer one is refused, not failed on save
				Digitar(frm, "cpoAgencia", "1234567890");
				Digitar(frm, "cpoCNPContaCaixa", "12345678901234567890");
				// The text is set without Digitar so that validation of the 21-character account
				// can be run by hand and its cancel flag read.
				frm.Controls.Find("cpoConta", true)[0].Text = "123456789012345678901";
				CancelEventArgs longa = new CancelEventArgs();
				// Validating the over-long account cancels without producing any message.
				Assert.Empty(Responder(delegate { frm.cpoConta_Validating(null, longa); }));
				Assert.True(longa.Cancel);
				// The valid account is typed again so the save goes through.
				Digitar(frm, "cpoConta", "12345-6");
				thread.Exception.Clear();
				string erros = string.Join("|", ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
				Assert.True(erros.Length == 0, erros);
				Assert.Equal(0, thread.Exception.Number);
			}
			finally
			{
				frm.Close();
			}
			int id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.Credores credores = new PelsaZa.SGE.Entidade.Credores(pb);
				credores.FilterByPessoaCredor(pessoaCnp);
				credores.LoadSet();
				Assert.Equal(1, credores.ObjectsCount);
				Assert.True(credores.CurrentObject.Codigo > 0);
				Assert.Equal("12345-6", credores.CurrentObject.Conta);
				// Agencia at 10 characters and CNPContaCaixa at 20 are stored whole. They are
				// joined here into one comparison.
				Assert.Equal("1234567890 12345678901234567890", credores.CurrentObject.Agencia + " " + credores.CurrentObject.CNPContaCaixa);
				id = credores.CurrentObject.AutoId;
			}

			// Edit and delete go through the boundary by id, and Exists then reports the row gone.
			DataRow edit = CredorRow(id);
			edit["Observacoes"] = "Fornece carvão";
			Assert.Equal("Fornece carvão", SaveCredor(edit, 2)["Observacoes"]);
			Assert.Null(SaveCredor(CredorRow(id), 3));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.Credor gone = new PelsaZa.SGE.Entidade.Credor(pb);
				gone.AutoId = id;
				Assert.False(gone.Exists());
			}
		}

		/// <summary>FrmCredor: a saved creditor edited, with the user passing through its code field, keeps its code.</summary>
		[Fact]
		public void FrmCredorKeepsTheCodeOfACreditorEditedThroughItsCodeField()
		{
			int pessoaCnp = PessoaComCnp("11222333000181");
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Credor"), ref opened, "", 0, thread); });
			FrmCredor frm = Assert.IsType<FrmCredor>(opened);
			// The broker reads the stored code in SQL and deletes the creditor in the finally
			// block.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				try
				{
					frm.Show();
					frm.btnBrabevexNew_Click(null, EventArgs.Empty);
					Digitar(frm, "cpoPessoaCredor", Convert.ToString(pessoaCnp));
					Assert.Empty(ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); }));
					// The code assigned by the first save.
					object codigo = pb.ExecuteQuery("select codigo from credores where pessoacredor = @p0", pessoaCnp).Rows[0][0];
					List<string> mensagens = ResponderFechandoBusca(delegate
					{
						frm.btnBrabevexEdit_Click(null, EventArgs.Empty);
						// Passing through the code box: its own text is typed back, which runs its
						// focus and validation handlers.
						Digitar(frm, "cpoCodigo", frm.Controls.Find("cpoCodigo", true)[0].Text);
						Digitar(frm, "cpoObservacoes", "Fornece carvão");
						frm.btnBrabevexSave_Click(null, EventArgs.Empty);
					});
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
					DataRow salvo = pb.ExecuteQuery("select codigo, observacoes from credores where pessoacredor = @p0", pessoaCnp).Rows[0];
					Assert.Equal("Fornece carvão", salvo["observacoes"]);
					// The code after the edit must equal the one from the first save.
					Assert.Equal(codigo, salvo["codigo"]);
				}
				finally
				{
					frm.Close();
					pb.ExecuteNonQuery("delete from credores where pessoacredor = @p0", pessoaCnp);
				}
			}
		}

		[Fact]
		public void FrmCredorSvAdmitsAsCreditorOnlyAPersonWithCnp()
		{
			// A person with an empty CNP is refused. So is id -1, which belongs to no person.
			int semCnp = PessoaComCnp("");
			int comCnp = PessoaComCnp("12345678909");
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.FronteiraSv.FrmCredorSv sv = new PelsaZa.SGE.FronteiraSv.FrmCredorSv(pb);
				Assert.False(sv.PessoaPermitida(semCnp));
				Assert.True(sv.PessoaPermitida(comCnp));
				Assert.False(sv.PessoaPermitida(-1));
			}
		}

		// ---- master-detail: FrmCredor's child collections through FrmCredorSv ----

		private static void Evento(DataTable table, DataRow row, int ev)
		{
			if (!table.Columns.Contains("BrabevexObj_Ev"))
				table.Columns.Add("BrabevexObj_Ev", typeof(short));
			foreach (DataRow r in table.Rows)
				r["BrabevexObj_Ev"] = (short)0;
			if (row != null)
				row["BrabevexObj_Ev"] = (short)ev;
		}

		/// <summary>
		/// A table without the event column gets it with 0 on every row before the whole tree is
		/// sent.
		/// </summary>
		private DataSet SalvarArvore(DataSet tree)
		{
			foreach (DataTable t in tree.Tables)
				if (!t.Columns.Contains("BrabevexObj_Ev"))
					Evento(t, null, 0);
			return boundary.UpdateObjectTree(tree, new string[] { "Credor", "0", "Credor", "0" }, FRMCREDOR, "", null);
		}

		/// <summary>
		/// FrmCredor's charcoal cases grid opens its row form on the creditor's list of charcoal types (keyed by code): the row form's
		/// list, keyed by AutoId, was merged into it ("Column 'EK' is constrained to be unique"); the type chosen comes back into the grid.
		/// </summary>
		[Fact]
		public void FrmCredorsCharcoalCaseRowFormOpensOnTheCreditorsListOfTypes()
		{
			IFrmBrabevex opened = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "FrmCredor", "", "frm:275", "Credor"), ref opened, "", 0, Logado()); });
			FrmCredor frm = Assert.IsType<FrmCredor>(opened);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				// The grid's New opens FrmCasoPagamentoTaxaReposicao. The callback types P into
				// TipoCarvaoPagamento, closes the row form, and returns true once it has handled
				// that form.
				List<string> mensagens = Responder(delegate { frm.dgCasosPagamentoTaxaReposicao_New_Click(null, EventArgs.Empty); }, form =>
				{
					if (!(form is FrmCasoPagamentoTaxaReposicao))
						return false;
					RegistroTeste.Digitar(form, "TipoCarvaoPagamento=P");
					form.GetType().GetMethod("btnBrabevexClose_Click").Invoke(form, new object[] { null, EventArgs.Empty });
					return true;
				});
				Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
				// After the row form closes, the grid must show "Próprio" for the type chosen.
				Assert.Contains("Próprio", Textos(frm.Controls.Find("dgCasosPagamentoTaxaReposicao", true)[0]));
			}
			finally
			{
				frm.Close();
			}
		}

		[Fact]
		public void FrmCredorSavesLoadsAndDeletesTheRowsOfItsGrids()
		{
			int pessoaCnp = PessoaComCnp("11222333000181");
			int imposto;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.ImpostoNaFonte irrf = new PelsaZa.SGE.Entidade.ImpostoNaFonte(pb);
				irrf.CreateNew();
				irrf.Codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
				irrf.Update(true);
				imposto = irrf.AutoId;
			}
			DataSet tree = boundary.MountObjectTree(new string[] { "Credor", "0", "PelsaZa.SGE.Entidade.Credor" }, FRMCREDOR, null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			// The mounted Credor table has three child relations: withheld taxes, rural
			// registrations and charcoal payment cases.
			Assert.Equal(3, tree.Tables["Credor"].ChildRelations.Count);
			DataRow credor = tree.Tables["Credor"].NewRow();
			credor["PessoaCredor"] = pessoaCnp;
			tree.Tables["Credor"].Rows.Add(credor);
			Evento(tree.Tables["Credor"], credor, 1);
			DataTable impostos = tree.Relations["Credor.GridImpostoNaFonteCredor"].ChildTable;
			DataTable inscricoes = tree.Relations["Credor.InscricoesRurais"].ChildTable;
			DataTable casos = tree.Relations["Credor.CasosPagamentoTaxaReposicao"].ChildTable;
			DataRow retido = impostos.NewRow();
			// Each child points to the master through the master row's AutoId as it stands before
			// anything is saved.
			retido["CredorImposto"] = credor["AutoId"];
			retido["ImpostoCredor"] = imposto;
			retido["PercentualPadrao"] = 1.5m;
			impostos.Rows.Add(retido);
			Evento(impostos, retido, 1);
			DataRow inscricao = inscricoes.NewRow();
			inscricao["FornecedorCarvao"] = credor["AutoId"];
			inscricao["NumeroInscricao"] = "001.234";
			inscricoes.Rows.Add(inscricao);
			Evento(inscricoes, inscricao, 1);
			DataRow caso = casos.NewRow();
			caso["FornecedorCarvao"] = credor["AutoId"];
			caso["TipoCarvaoPagamento"] = "N";
			casos.Rows.Add(caso);
			Evento(casos, caso, 1);

			// One call saves the master and its children. The answer carries the server's ids,
			// with each child linked to the new creditor.
			DataSet salvo = SalvarArvore(tree);
			NoException(salvo);
			int id = Convert.ToInt32(salvo.Tables["Credor"].Rows[0]["AutoId"]);
			Assert.Equal(imposto, salvo.Tables["ImpostoNaFonteCredor"].Rows[0]["ImpostoCredor"]);
			Assert.Equal(id, salvo.Tables["ImpostoNaFonteCredor"].Rows[0]["CredorImposto"]);
			Assert.Equal("001.234", salvo.Tables["InscricaoRural"].Rows[0]["NumeroInscricao"]);
			Assert.Single(salvo.Tables["Credor"].Rows[0].GetChildRows("Credor.CasosPagamentoTaxaReposicao"));

			// the master unchanged: one child row edited, one deleted
			salvo.Tables.Remove("CustomValue");
			// The master and the tax row are marked 0, the registration updated with 2, and the
			// payment case deleted with 3.
			Evento(salvo.Tables["Credor"], null, 0);
			Evento(salvo.Tables["ImpostoNaFonteCredor"], null, 0);
			DataRow editada = salvo.Tables["InscricaoRural"].Rows[0];
			editada["NumeroInscricao"] = "009.876";
			Evento(salvo.Tables["InscricaoRural"], editada, 2);
			Evento(salvo.Tables["CasoPagamentoTaxaReposicao"], salvo.Tables["CasoPagamentoTaxaReposicao"].Rows[0], 3);
			DataSet relido = SalvarArvore(salvo);
			NoException(relido);
			Assert.Equal("009.876", relido.Tables["InscricaoRural"].Rows[0]["NumeroInscricao"]);
			Assert.Equal(0, relido.Tables["CasoPagamentoTaxaReposicao"].Rows.Count);
			// The untouched tax row is still there after the second save.
			Assert.Equal(1, relido.Tables["ImpostoNaFonteCredor"].Rows.Count);

			// Deleting the creditor must also remove its tax rows, as the final check shows.
			Assert.Null(SaveCredor(CredorRow(id), 3));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.ImpostosNaFonteCredor restantes = new PelsaZa.SGE.Entidade.ImpostosNaFonteCredor(pb);
				restantes.FilterByCredorImposto(id);
				restantes.LoadSet();
				Assert.False(restantes.HasObjects);
			}
		}

		[Fact]
		public void FrmCredorRefusesTheGridRowOfAnotherCreditorAndSavesNothing()
		{
			// Two creditors with one rural registration each. inscricaoAlheia ends up as the
			// second creditor's registration.
			int[] ids = new int[2];
			int inscricaoAlheia = 0;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				for (int i = 0; i < 2; i++)
				{
					PelsaZa.SGE.Entidade.Credor c = new PelsaZa.SGE.Entidade.Credor(pb);
					c.CreateNew();
					c.Observacoes = "antes";
					c.Update(true);
					ids[i] = c.AutoId;
					PelsaZa.SGE.Entidade.InscricaoRural r = new PelsaZa.SGE.Entidade.InscricaoRural(pb);
					r.CreateNew();
					r.FornecedorCarvao = c;
					r.NumeroInscricao = "de " + i;
					r.Update(true);
					inscricaoAlheia = r.AutoId;
				}
			// Loads the first creditor's tree by id, children included.
			DataSet tree = boundary.FillObjectTree(FiltroPorId(ids[0]), null, new string[] { "True", "1", "False", "0" },
				new string[] { "Credor", "0", "PelsaZa.SGE.Entidade.Credor" }, FRMCREDOR, "", null);
			NoException(tree);
			tree.Tables.Remove("CustomValue");
			DataRow credor = tree.Tables["Credor"].Rows[0];
			credor["Observacoes"] = "depois";
			Evento(tree.Tables["Credor"], credor, 2);
			DataRow minha = tree.Tables["InscricaoRural"].Rows[0];
			// The first creditor's registration row is pointed at the other creditor's
			// registration and given a new number.
			minha["AutoId"] = inscricaoAlheia;
			minha["NumeroInscricao"] = "trocada";
			Evento(tree.Tables["InscricaoRural"], minha, 2);
			DataSet ret = SalvarArvore(tree);
			// The save returns an exception table. Then neither the master's change nor the other
			// registration's new number may be stored.
			Assert.True(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.Credor c = new PelsaZa.SGE.Entidade.Credor(pb);
				c.Load(ids[0]);
				Assert.Equal("antes", c.Observacoes);
				PelsaZa.SGE.Entidade.InscricaoRural r = new PelsaZa.SGE.Entidade.InscricaoRural(pb);
				r.Load(inscricaoAlheia);
				Assert.Equal("de 1", r.NumeroInscricao);
			}
		}

		/// <summary>FrmConfiguracaoOfficeManager from its menu: its search asks its server whether the settings record is stored (ExisteParametro2243).</summary>
		[Fact]
		public void SelConfiguracaoOfficeManagerAsksItsServerWhetherTheSettingsExist()
		{
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			object existe = null;
			// ExisteParametro is called on the search that opens with the screen. Any exception's
			// message is kept in its place, and the search is then closed.
			ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.OfficeManager.Fronteira", "FrmConfiguracaoOfficeManager"), ref opened, "", 757, thread); }, busca =>
			{
				try { existe = ((PelsaZa.OfficeManager.Fronteira.SelConfiguracaoOfficeManager)busca).ExisteParametro(); }
				catch (Exception e) { existe = e.Message; }
				busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
			});
			if (opened != null)
				((Form)opened).Close();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				Assert.Equal(pb.ExecuteQuery("select 1 from configuracoesofficemanager limit 1").Rows.Count > 0, existe);
		}

		/// <summary>201 RptInadimplenciaFaixaAtraso and 082 RptRelatorioVendasUnidades from their menus take the development of the company's
		/// portfolio configuration (ObterEmpreendimentoCorrente2802, ObterEmpreendimentoCorrenteConfiguracao2544).</summary>
		[Theory]
		[InlineData("RptInadimplenciaFaixaAtraso", 366)]
		[InlineData("RptRelatorioVendasUnidades", 395)]
		public void RelatorioDaCarteiraFromItsMenuSuggestsTheCurrentDevelopment(string classe, int menu)
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// Creates a company, the development R201 it owns, and the company's client
				// portfolio configuration with R201 as current development.
				PelsaZa.SGE.Entidade.Empresa empresa = new PelsaZa.SGE.Entidade.Empresa(pb);
				empresa.CreateNew();
				empresa.Codigo = "I" + Guid.NewGuid().ToString("N").Substring(0, 8);
				empresa.Update(true);
				PelsaZa.SGE.Entidade.Empreendimento empreendimento = new PelsaZa.SGE.Entidade.Empreendimento(pb);
				empreendimento.CreateNew();
				empreendimento.Codigo = "R201";
				empreendimento.Nome = "Residencial 201";
				empreendimento.EmpresaEmpreendedora = empresa;
				empreendimento.Update(true);
				PelsaZa.SGE.Entidade.ConfiguracaoCarteiraClientes configuracao = new PelsaZa.SGE.Entidade.ConfiguracaoCarteiraClientes(pb);
				configuracao.CreateNew();
				configuracao.EmpresaConfigurada = empresa;
				configuracao.EmpreendimentoCorrente = empreendimento;
				configuracao.Update(true);
				try
				{
					ClientThread thread = Logado();
					// The new company becomes the session's current one before the report opens.
					thread.Session.CustomValue["EmpresaCorrente"] = empresa.Codigo;
					IFrmBrabevex opened = null;
					Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.CarteiraClientes.Relatorios", classe), ref opened, "", menu, thread); });
					Form tela = (Form)opened;
					try
					{
						// The development box shows the company code and the development code
						// joined by a dot.
						Assert.Equal(empresa.Codigo + ".R201", tela.Controls.Find("cpoEmpreendimento", true)[0].Text);
					}
					finally
					{
						tela.Close();
					}
				}
				finally
				{
					// Deleted in SQL in reverse order of creation.
					pb.ExecuteNonQuery("delete from configuracoescarteirasclientes where autoid = " + configuracao.AutoId + "; delete from empreendimentos where autoid = " +
						empreendimento.AutoId + "; delete from empresas where autoid = " + empresa.AutoId);
				}
			}
		}

		/// <summary>ActImprimirTicketPagamentoCarvao from its menu: a new instalment of its grid opens ParParcelaTicketPagamento, where a standard
		/// note's code adds its text to the note (ObterObservacao1688).</summary>
		[Fact]
		public void ParParcelaTicketPagamentoAddsTheTextOfTheNoteTyped()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				PelsaZa.SGE.Entidade.Observacao observacao = new PelsaZa.SGE.Entidade.Observacao(pb);
				observacao.CreateNew();
				// A random four-character code for the standard note.
				observacao.Codigo = "O" + Guid.NewGuid().ToString("N").Substring(0, 4);
				observacao.Texto = "Pagar no escritório";
				observacao.Update(true);
				try
				{
					ClientThread thread = Logado();
					IFrmBrabevex opened = null;
					Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "ActImprimirTicketPagamentoCarvao"), ref opened, "", 399, thread); });
					Form acao = (Form)opened;
					string informada = null;
					try
					{
						acao.Show();
						// The grid's New opens the instalment form. OnValidating is protected, so
						// it is reached through reflection to validate the note code typed.
						Responder(delegate { acao.GetType().GetMethod("dgParcelas_New_Click").Invoke(acao, new object[] { null, EventArgs.Empty }); }, parcela =>
						{
							if (parcela.GetType().Name != "ParParcelaTicketPagamento")
								return false;
							Control caixa = parcela.Controls.Find("cpoObservacao", true)[0];
							caixa.Text = observacao.Codigo;
							Responder(delegate { typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { new CancelEventArgs() }); });
							informada = parcela.Controls.Find("cpoObservacaoInformada", true)[0].Text;
							// Closed with Cancel so the instalment is not kept.
							parcela.DialogResult = DialogResult.Cancel;
							return true;
						});
					}
					finally
					{
						acao.Close();
					}
					// The note's text must appear in the box of the informed note.
					Assert.Equal("Pagar no escritório", informada);
				}
				finally
				{
					pb.ExecuteNonQuery("delete from observacoes where autoid = " + observacao.AutoId);
				}
			}
		}

		/// <summary>
		/// A filter on AutoId alone.
		/// </summary>
		private static DataSet FiltroPorId(int id)
		{
			DataSet filters = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
			return filters;
		}

		[Fact]
		public void SelCredorFindsByThePersonsNameRazaoSocialAndCnpAndListsTheRazaoSocial()
		{
			// The name and razão social take the CNP's eighth digit and a random mark, so the two
			// persons differ from each other and from anyone else.
			string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
			List<int> pessoas = new List<int>();
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				foreach (string cnp in new string[] { "47586971000129", "47586972000173" })
				{
					Pessoa p = new Pessoa(pb);
					p.CreateNew();
					p.Nome = "Nome " + cnp[7] + marca;
					p.RazaoSocial = "Razão " + cnp[7] + marca;
					p.CNP = cnp;
					p.Update(true);
					pessoas.Add(p.AutoId);
					PelsaZa.SGE.Entidade.Credor credor = new PelsaZa.SGE.Entidade.Credor(pb);
					credor.CreateNew();
					credor.PessoaCredor = p;
					credor.Update(true);
				}
			IFrmBrabevex opened = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Credor"), ref opened, "", 0, Logado()); });
			SelCredor sel = Assert.IsType<SelCredor>(opened);
			try
			{
				sel.Show();
				// Name, razão social and the first CNP with punctuation must each find only the
				// first creditor. The list then shows its razão social and not the second's.
				foreach (string filtro in new string[] { "NomePessoa=Nome 1" + marca, "RazaoSocialPessoa=Razão 1" + marca, "CNP=47.586.971/0001-29" })
				{
					((Button)sel.Controls.Find("btnBrabevexClearCtrls", true)[0]).PerformClick();
					RegistroTeste.Digitar(sel, filtro);
					// the one creditor found opens in FrmCredor
					Assert.Empty(Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(),
						form =>
						{
							// The single creditor found opens in FrmCredor, which is closed and
							// reported as handled.
							if (form is FrmCredor)
								Invoke(form, "btnBrabevexClose_Click", null, EventArgs.Empty);
							return form is FrmCredor;
						}));
					string lista = Textos(sel.Controls.Find("dgBrabevexObjs", true)[0]);
					Assert.Contains("Razão 1" + marca, lista);
					Assert.DoesNotContain("Razão 2" + marca, lista);
				}
			}
			finally
			{
				sel.Close();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from credores where pessoacredor = any(@p0); delete from pessoas where autoid = any(@p0)", pessoas.ToArray());
			}
		}

		/// <summary>SelCredor as FrmCredor's search lists the suppliers of one code in two companies (a supplier's key is its company and
		/// its code): two rows, no error box.</summary>
		[Fact]
		public void SelCredorListsTheSuppliersOfOneCodeInTwoCompanies()
		{
			string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				try
				{
					// Two companies and two persons are inserted, then one creditor for each
					// person under the same code 4917. The CASE puts the first person's creditor
					// in company A and the second's in B.
					pb.ExecuteNonQuery("insert into empresas (codigo) values (@p0), (@p1); with p as (insert into pessoas (nome) values (@p2), (@p3) returning autoid, nome) " +
						"insert into credores (empresacredor, codigo, pessoacredor) select case when nome = @p2 then @p0 else @p1 end, 4917, autoid from p", "A" + marca, "B" + marca, marca + " Um", marca + " Dois");
					IFrmBrabevex opened = null;
					ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "FrmCredor", "PelsaZa.SGE.Fronteira", "SelCredor", "", "frm:275", "Credor"), ref opened, "", 0, Logado()); });
					SelCredor sel = Assert.IsType<SelCredor>(opened);
					try
					{
						sel.Show();
						// The % lets one name filter match both persons.
						RegistroTeste.Digitar(sel, "NomePessoa=" + marca + "%");
						Assert.Empty(Responder(() => ((Button)sel.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick()));
						// Both creditors must be listed, with no message box.
						Assert.Equal(2, ((ListView)sel.Controls.Find("dgBrabevexObjs", true)[0]).Items.Count);
					}
					finally
					{
						sel.Close();
					}
				}
				finally
				{
					// Cleanup by the random mark: creditors first, then persons, then companies.
					pb.ExecuteNonQuery("delete from credores where empresacredor in (@p0, @p1); delete from pessoas where nome like @p2; delete from empresas where codigo in (@p0, @p1)", "A" + marca, "B" + marca, marca + "%");
				}
		}

		/// <summary>Searches from their menu rows whose boxes name no column of their entity: SelDocumentoBancos' cheque and card number and
		/// holder (the columns both share), SelNotaFiscalSaida's and SelOrdemServicoManutencao's periods, SelPropostaVendaUnidade's "Proposta
		/// Contratada"; none is refused by the server.</summary>
		[Theory]
		[InlineData("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancosEdicao", 203, "NumeroCheque=1;NomeTitularCheque=X;NumeroCartao=1;NomeTitularCartao=X")]
		[InlineData("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalSaida", 211, "DataEmissaoInicial=12/12/2026;DataEmissaoFinal=12/12/2026")]
		[InlineData("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmOrdemServicoManutencao", 454, "DataProgramadaInicial=12/12/2026;DataProgramaFinal=12/12/2026")]
		[InlineData("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmParticipacoesClientesProposta", 350, "FiltroPropostaContratada=Contratada")]
		public void ASearchFiltersByEachBoxTyped(string ns, string frm, int menu, string filtros)
		{
			// Each filter is typed as box=value. Messages from the Recover click on the search are
			// collected, and then the search is closed.
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			List<string> mensagens = null;
			ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", ns, frm), ref opened, "", menu, thread); }, busca =>
			{
				foreach (string filtro in filtros.Split(';'))
					RegistroTeste.Digitar(busca, filtro);
				mensagens = Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), f => f == busca);
				Invoke(busca, "btnBrabevexClose_Click", null, EventArgs.Empty);
			});
			// If a main form did open, it is closed with Yes as the answer.
			if (opened != null)
				ResponderFechandoBusca(() => ((Form)opened).Close(), DialogResult.Yes);
			// A message naming BrabevexSv means the server refused the search, and none may
			// appear.
			Assert.DoesNotContain("BrabevexSv", string.Join(" | ", mensagens));
		}

		/// <summary>SelApontamentoDeControle from FrmApontamentoControleAutomatizado's menu: its period boxes keep the readings from the first day to
		/// the end of the last (the generic server's period of a date column).</summary>
		[Fact]
		public void ApontamentoSearchKeepsTheReadingsOfThePeriod()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				try
				{
					// Two readings, on consecutive days, told apart by their hora values.
					pb.ExecuteNonQuery("insert into apontamentosdecontrole (data, hora) values (@p0, @p2), (@p1, @p3)", new DateTime(2026, 12, 12, 10, 0, 0), new DateTime(2026, 12, 13, 8, 0, 0), "H14J1", "H14J2");
					ClientThread thread = Logado();
					IFrmBrabevex opened = null;
					string lista = null;
					ResponderBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmApontamentoControleAutomatizado"), ref opened, "", 449, thread); }, busca =>
					{
						RegistroTeste.Digitar(busca, "DataInicial=12/12/2026");
						RegistroTeste.Digitar(busca, "DataFinal=12/12/2026");
						// The messages and the grid's texts are joined, so one Contains check
						// covers both.
						lista = string.Join(" | ", Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), f => f == busca)) + Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
						Invoke(busca, "btnBrabevexClose_Click", null, EventArgs.Empty);
					});
					if (opened != null)
						ResponderFechandoBusca(() => ((Form)opened).Close(), DialogResult.Yes);
					// Both boxes hold the first day, so its reading is kept and the next day's is
					// not.
					Assert.Contains("H14J1", lista);
					Assert.DoesNotContain("H14J2", lista);
					Assert.DoesNotContain("BrabevexSv", lista);
				}
				finally
				{
					pb.ExecuteNonQuery("delete from apontamentosdecontrole where hora in (@p0, @p1)", "H14J1", "H14J2");
				}
		}

		/// <summary>Administração > Pessoa (menu 2187), its search's New: FrmPessoa's CPF/CNPJ box refuses a CPF whose check digit is wrong, as
		/// the first commit's CPF/CNPJ fields do (it was plain text: 123.456.789-08 was saved); the right one is saved as its digits.</summary>
		[Fact]
		public void FrmPessoaRefusesACpfWithAWrongCheckDigit()
		{
			string nome = "Pessoa CPF " + Guid.NewGuid().ToString("N").Substring(0, 8);
			// Opens FrmPessoa from its menu with the name typed.
			Form tela = NovaPessoa(nome);
			CancelEventArgs e = new CancelEventArgs();
			try
			{
				TextBox cnp = (TextBox)tela.Controls.Find("cpoCNP", true)[0];
				// The text is set and validated through the protected OnValidating, so the cancel
				// flag in e can be read afterwards.
				cnp.Text = "123.456.789-08";
				Responder(delegate { typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cnp, new object[] { e }); });
				// The right number is typed and saved without any message.
				RegistroTeste.Digitar(tela, "CNP=123.456.789-09");
				Assert.Empty(Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
			}
			finally
			{
				tela.Dispose();
			}
			// e still holds the result of validating the wrong check digit.
			Assert.True(e.Cancel, "123.456.789-08 accepted");
			// The saved CPF is stored as its digits, without punctuation.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				Assert.Equal("12345678909", pb.ExecuteQuery("select cnp from pessoas where nome = @p0", nome).Rows[0][0]);
		}

		/// <summary>Administração > Pessoa (menu 2187): a phone typed in FrmPessoa's Telefones grid (row form FrmTelefone) is saved with the
		/// person, as 051's SINTEGRA file reads it for the company (no screen registered a person's phones).</summary>
		[Fact]
		public void FrmPessoaSavesThePhonesTypedInItsGrid()
		{
			string nome = "Pessoa Fone " + Guid.NewGuid().ToString("N").Substring(0, 8);
			Form tela = NovaPessoa(nome);
			List<string> mensagens;
			try
			{
				// The Telefones grid is reached through the form's compound components. Its New
				// opens the row form FrmTelefone.
				mensagens = Responder(delegate { ((Brabevex.Client.Component.Compounds.BrabevexGrid)((FrmBrabevexDetailEntry)tela).FormCompon.CompoundCompons["Telefones"]).NewHandler(null, EventArgs.Empty); }, linha =>
				{
					if (linha.Name != "FrmTelefone")
						return false;
					RegistroTeste.Digitar(linha, "DDD=31");
					RegistroTeste.Digitar(linha, "Numero=3771-0042");
					RegistroTeste.Digitar(linha, "Contato=Fiscal");
					// Closing the row form hands the phone back to the grid.
					Responder(delegate { Invoke(linha, "btnBrabevexClose_Click", null, EventArgs.Empty); });
					return true;
				});
				// The save's messages are added to those of the row form.
				mensagens.AddRange(Responder(delegate { tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
			}
			finally
			{
				tela.Dispose();
			}
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				Pessoa pessoa = new Pessoa(pb);
				pessoa.Load(Convert.ToInt32(pb.ExecuteQuery("select autoid from pessoas where nome = @p0", nome).Rows[0][0]));
				// Exactly one phone is saved with the person, its DDD as a number.
				Telefone telefone = Assert.Single(pessoa.TelefonesPessoa);
				Assert.Equal(31, telefone.DDD);
				Assert.Equal("3771-0042", telefone.Numero);
			}
		}

		/// <summary>FrmPessoa's phone row form (FrmTelefone): its Next on a new phone with Número empty says the field is required.</summary>
		[Fact]
		public void ThePhoneRowFormsNextSaysARequiredFieldIsEmpty()
		{
			Form tela = NovaPessoa("Pessoa Fone " + Guid.NewGuid().ToString("N").Substring(0, 8));
			List<string> mensagens = null;
			try
			{
				Responder(delegate { ((Brabevex.Client.Component.Compounds.BrabevexGrid)((FrmBrabevexDetailEntry)tela).FormCompon.CompoundCompons["Telefones"]).NewHandler(null, EventArgs.Empty); }, linha =>
				{
					if (linha.Name != "FrmTelefone")
						return false;
					RegistroTeste.Digitar(linha, "DDD=31");
					// Next with Número empty: its messages are collected, then Número is filled so
					// the row form can close.
					mensagens = Responder(((Button)linha.Controls.Find("btnBrabevexNext", true)[0]).PerformClick, f => f == linha);
					RegistroTeste.Digitar(linha, "Numero=3771-0042");
					Responder(delegate { Invoke(linha, "btnBrabevexClose_Click", null, EventArgs.Empty); });
					return true;
				});
			}
			finally
			{
				tela.Dispose();
			}
			// A single message, carrying code 29 and the field name.
			Assert.Contains("[BrabevexCl,29] Número", Assert.Single(mensagens));
		}

		/// <summary>FrmPessoa from its menu row (2187) through its search's New, with the name typed.</summary>
		private static Form NovaPessoa(string nome)
		{
			IFrmBrabevex aberta = null;
			// Menu row 2187 shows the search first. Its New opens FrmPessoa, which PrepareForm
			// returns in aberta.
			Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.OfficeManager.Fronteira", "FrmPessoa"), ref aberta, "", 2187, Logado()); }, busca =>
			{
				if (!(busca is IFrmBrabevexSearch))
					return false;
				busca.GetType().GetMethod("dgBrabevexObjs_New_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
				return true;
			});
			Form tela = Assert.IsAssignableFrom<Form>(aberta);
			tela.Show();
			// The name is typed before returning, so callers add only their own fields.
			RegistroTeste.Digitar(tela, "Nome=" + nome);
			return tela;
		}
	}
}
