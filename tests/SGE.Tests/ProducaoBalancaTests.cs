/*
 * Drives production screens both through their client forms and straight through the server
 * boundary. The cases are a row form on FrmBalancaPLC's item grid being undone, an exit weighing
 * saved on a ticket PA, weighing numbers assigned within a corrida, and a chemical bulletin saved
 * with a value typed on its element row. Each test inserts its own rows, usually with returning
 * autoid to get their keys, and deletes them in finally. Screens are driven by reflection on their
 * handler methods, while RegistroTeste.Responder answers the modal boxes they raise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>Production: a PLC grid row form undone as the user undoes it; 152's exit weighing saved; a corrida's
	/// weighings numbered in it; 096's bulletin saved with 113's element value.</summary>
	public class ProducaoBalancaTests
	{
		[Fact]
		public void FrmBalancaPLCRowUndoneAfterNewLeavesNoRowInTheGrid()
		{
			// B15 is inserted only when no company with a code exists at all, so a database that
			// already has one keeps it.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'B15' where not exists (select 1 from empresas where codigo is not null)");
			ClientThread thread = Logado();
			IFrmBrabevex aberta = null;
			// PrepareForm hands back the opened screen through aberta, while the boxes raised
			// during opening are answered.
			RegistroTeste.Responder(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmBalancaPLC"), ref aberta, "", 1450, thread); });
			Form tela = (Form)aberta;
			try {
				tela.Show();
				// Novo on the main screen must raise no box.
				Assert.Empty(RegistroTeste.Responder(delegate { tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }));
				// the first tick closes the empty row form as its close button does (it stays: required fields), the next undoes it
				bool desfeita = false;
				int vistas = 0;
				// Other forms, and the first FrmItemBalancaPLC seen, return false. vistas counts
				// only row forms, because the type test short-circuits before vistas++ runs.
				RegistroTeste.Responder(delegate { tela.GetType().GetMethod("dgItens_New_Click").Invoke(tela, new object[] { null, EventArgs.Empty }); }, delegate(Form f) {
					if (f.GetType().Name != "FrmItemBalancaPLC" || vistas++ == 0)
						return false;
					// On the second sighting, the row form's own undo handler runs, and desfeita
					// records that it did.
					f.GetType().GetMethod("btnBrabevexUndo_Click").Invoke(f, new object[] { null, EventArgs.Empty });
					return desfeita = true;
				});
				Assert.True(desfeita);
				// dgItens is a private field, so the grid is read by reflection. Undoing the new
				// row must leave it with no items.
				ListView grade = (ListView)tela.GetType().GetField("dgItens", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);
				Assert.Empty(grade.Items);
			}
			finally {
				tela.Close();
			}
		}

		[Fact]
		public void FrmSaidaProdutoAcabadoKeepsTheExitWeighingOfTheTicket()
		{
			// The boundary is built from a session dataset whose SessionInfo row gives the user,
			// password and culture: admin, in pt-BR.
			DataSet sessao = new DataSet();
			DataTable info = sessao.Tables.Add("SessionInfo");
			foreach (string col in new string[] { "Id", "UserId", "UserPassword", "UserCulture", "Sufix" })
				info.Columns.Add(col);
			info.Rows.Add("t", "admin", "admin", "pt-BR", "");
			string[] frm = { "", "FrmSaidaProdutoAcabado", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmSaidaProdutoAcabado", "", "2120", "TicketPA" };
			using (BrabevexBoundaryBroker boundary = new BrabevexBoundaryBroker(sessao))
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
				// The ticket has only a number and a tare. Its exit weight and time are set below
				// through the boundary.
				int id = Convert.ToInt32(pb.ExecuteQuery("insert into ticketspas (numero, tara, alarmado) values (991521, 20000, false) returning autoid").Rows[0][0]);
				try {
					DataSet filtro = BrabevexFilter.MountSet();
					BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtro), "AutoId", id, filtro);
					// FillObjectTree loads the ticket by AutoId, and the test works on Copy, a
					// separate DataSet.
					DataSet tree = boundary.FillObjectTree(filtro, null, new string[] { "True", "1", "False", "0" }, new string[] { "TicketPA", "0", "PelsaZa.SGE.Siderurgia.Entidade.TicketPA" }, frm, "", null).Copy();
					DataRow linha = tree.Tables["TicketPA"].Rows[0];
					// Any of these columns the loaded table lacks is added: the state column as
					// short, the others as strings.
					foreach (string c in new string[] { "PesoBruto", "HoraSaida", "BrabevexObj_Ev" })
						if (!linha.Table.Columns.Contains(c))
							linha.Table.Columns.Add(c, c == "BrabevexObj_Ev" ? typeof(short) : typeof(string));
					linha["PesoBruto"] = "45000";
					linha["HoraSaida"] = "19:39";
					// State 2 marks the row as changed, so UpdateObjectTree writes it back to the
					// ticket.
					linha["BrabevexObj_Ev"] = (short)2;
					boundary.UpdateObjectTree(tree, new string[] { "TicketPA", "0", "TicketPA", "0" }, frm, "", null);
					// Read back straight from the table: the gross weight and exit time must be
					// stored as set.
					DataRow gravado = pb.ExecuteQuery("select pesobruto, horasaida from ticketspas where autoid = @p0", id).Rows[0];
					Assert.Equal("45000", Convert.ToString(gravado[0]));
					Assert.Equal("19:39", Convert.ToString(gravado[1]));
				}
				finally {
					pb.ExecuteNonQuery("delete from ticketspas where autoid = @p0", id);
				}
			}
		}

		[Fact]
		public void ANewWeighingOf145Or146TakesTheNextNumberOfItsCorrida()
		{
			using (BrabevexBoundaryBroker boundary = RegistroTeste.Boundary())
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
				// A fresh corrida with no weighings, so its numbering starts from nothing.
				int corrida = Convert.ToInt32(pb.ExecuteQuery("insert into corridas (data) values (current_date) returning autoid").Rows[0][0]);
				try {
					// Both screens save a weighing for the same corrida, one after the other.
					foreach (string tela in new string[] { "FrmPesagemCorrida", "FrmPesagemCorridaSaida" }) {
						// The screen number differs between the two screens; the namespace and the
						// object name are shared.
						string[] frm = { "", tela, "PelsaZa.SGE.Siderurgia.Producao.Fronteira", tela, "", tela == "FrmPesagemCorrida" ? "1928" : "2444", "PesagemCorrida" };
						DataSet tree = boundary.MountObjectTree(new string[] { "PesagemCorrida", "0", "PelsaZa.SGE.Entidade.PesagemCorrida" }, frm, null);
						tree.Tables.Remove("CustomValue");
						DataTable tabela = tree.Tables["PesagemCorrida"];
						tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
						// A new row linked only to its corrida, with state 1 for new.
						// NumeroPesagem is left for the server to assign.
						tabela.Rows.Add(tabela.NewRow());
						tabela.Rows[0]["CorridaPesagem"] = corrida;
						tabela.Rows[0]["BrabevexObj_Ev"] = (short)1;
						Assert.Null(RegistroTeste.Erro(boundary.UpdateObjectTree(tree, new string[] { "PesagemCorrida", "0", "PesagemCorrida", "0" }, frm, "", null)));
					}
					// Ordered by autoid, the first screen's weighing must get 1 and the second's
					// 2, so both screens count within the same corrida.
					Assert.Equal("1 2", string.Join(" ", pb.ExecuteQuery("select numeropesagem from pesagenscorrida where corridapesagem = @p0 order by autoid", corrida)
						.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]))));
				}
				finally {
					// @p0 serves both deletes, and the weighings go before the corrida they refer
					// to.
					pb.ExecuteNonQuery("delete from pesagenscorrida where corridapesagem = @p0; delete from corridas where autoid = @p0", corrida);
				}
			}
		}

		/// <summary>096 from menu 594: the ticket found by number, Alterar brings its lot's elements, a specification of up to the screen's 255
		/// characters and a value typed in 113's row form are saved (the column held 60: "value too long").</summary>
		[Fact]
		public void FrmBoletimAnaliseQuimicaSavesTheSpecificationAndTheElementValueTyped()
		{
			// k is a random code, used both as the company code and as the chemical element's
			// code. spec is 200 characters, within the screen's 255.
			string k = "Q" + new Random().Next(1000, 99999), spec = new string('e', 200);
			// A random ticket number, so repeated runs do not find an older ticket.
			int n = new Random().Next(100000, 999999);
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null))) {
				// One batch creates the company, the element, lot L1, the lot's range for the
				// element (average 1.2, bounds 1.1 and 1.4) and a ticket on that lot. returning
				// gives the ticket's key.
				int ticket = Convert.ToInt32(pb.ExecuteQuery("insert into empresas (codigo) values (@p0); insert into elementosquimicos (codigo, descricao) values (@p0, 'Silicio'); insert into lotesproducao (numerolote, empresalote) values ('L1', @p0);" +
					"insert into faixaslote (lotefaixa, elementoquimicofaixalote, mediaelemento, minimolote, maximolote) select l.autoid, e.autoid, 1.2, 1.1, 1.4 from lotesproducao l, elementosquimicos e where l.empresalote = @p0 and e.codigo = @p0;" +
					"insert into ticketspas (empresaticket, numero, lote) select e.autoid, @p1, l.autoid from empresas e, lotesproducao l where e.codigo = @p0 and l.empresalote = @p0 returning autoid", k, n).Rows[0][0]);
				System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
				ClientThread thread = Logado();
				// The screen reads the current company, here the new company k.
				thread.Session.CustomValue["EmpresaCorrente"] = k;
				IFrmBrabevex aberta = null;
				// ResponderBusca hands the search screen to the lambda, which types the ticket
				// number and recovers it, so the bulletin opens on that ticket.
				ResponderBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", "FrmBoletimAnaliseQuimica"), ref aberta, "", 594, thread), busca => {
					Digitar(busca, "Numero=" + n);
					Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
				});
				Form tela = (Form)aberta;
				try {
					tela.Show();
					// Alterar is what brings the lot's elements into the grid.
					Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
					Digitar(tela, "EspecificacaoProdutoBoletim=" + spec);
					((ListView)tela.Controls.Find("dgElementosQuimicos", true)[0]).Items[0].Selected = true;
					// Only the element row form FrmElementoAnalisadoTicketPA is handled here; any
					// other form returns false.
					Responder(() => tela.GetType().GetMethod("dgElementosQuimicos_Edit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }), linha => {
						if (!(linha is PelsaZa.SGE.Siderurgia.Fronteira.FrmElementoAnalisadoTicketPA))
							return false;
						// Typed with a decimal comma, which pt-BR reads as 1.257.
						Digitar(linha, "ValorEncontrado=1,257");
						// Closing the row form keeps the value in the bulletin's grid for Save.
						linha.GetType().GetMethod("btnBrabevexClose_Click").Invoke(linha, new object[] { null, EventArgs.Empty });
						return true;
					});
					List<string> mensagens = Responder(() => tela.GetType().GetMethod("btnBrabevexSave_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
					// Save must raise no box.
					Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
					Assert.Equal(spec, pb.ExecuteQuery("select especificacaoprodutoboletim from ticketspas where autoid = @p0", ticket).Rows[0][0]);
					DataRow elemento = pb.ExecuteQuery("select valorencontrado, medialote from elementosanalisadosticketpa where ticket = @p0", ticket).Rows[0];
					// The element row must hold the typed 1.257 and the lot's average 1.2, taken
					// from its range.
					Assert.Equal(new object[] { 1.257m, 1.2m }, new object[] { Convert.ToDecimal(elemento[0]), Convert.ToDecimal(elemento[1]) });
				}
				finally {
					// The cleanup deletes dependents before what they refer to, ending with the
					// company k.
					tela.Dispose();
					pb.ExecuteNonQuery("delete from elementosanalisadosticketpa where ticket = @p1; delete from ticketspas where autoid = @p1; delete from faixaslote where lotefaixa in " +
						"(select autoid from lotesproducao where empresalote = @p0); delete from lotesproducao where empresalote = @p0; delete from elementosquimicos where codigo = @p0; delete from empresas where codigo = @p0", k, ticket);
				}
			}
		}
	}
}
