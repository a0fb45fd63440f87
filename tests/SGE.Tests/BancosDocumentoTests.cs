/*
 * Drives the bank documents screen's server side on the in-process boundary and, in later tests,
 * the screen itself opened from the menu. Object-tree tests mount, fill and update a DataSet,
 * marking each row's BrabevexObj_Ev to choose insert, update or delete. Operation tests pass name,
 * value pairs and read RetValue. Screen tests log a client thread in, answer its message boxes
 * through the RegistroTeste helpers and simulate typing by raising each field's GotFocus and
 * Validating handlers. Rows carry a random code so Dispose can remove them; rows keyed otherwise
 * are deleted in each test's own finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using Xunit;
using PelsaZa.SGE.Financeiro.Bancos.Fronteira;
using static SGE.Tests.RegistroTeste;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// FrmDocumentoBancos (part 110) through its server side (112's FrmDocumentoBancosSv) on the in-process boundary, as the
	/// screen drives it: the document saved, read and deleted, and the operations its fields call. Needs the database of db/setup.sh.
	/// </summary>
	public class BancosDocumentoTests : IDisposable
	{
		private static readonly string[] Provider = { "", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos", "", "", "" };
		private readonly BrabevexBoundaryBroker boundary;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Runs from B100000 to B999998. Tests cut it with Substring to fit shorter codes and
		/// numeric fields, e.g. B123456 gives 123456 from Substring(1).
		/// </summary>
		private readonly string codigo = "B" + new Random().Next(100000, 999999);

		public BancosDocumentoTests()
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
			pb.ExecuteNonQuery("delete from pagamentos where documentobc in (select autoid from documentosbancos where numero like @p0)", codigo + "%");
			// Catches documents by number prefix or by the test's account, since one document is
			// numbered 41 rather than by the code.
			pb.ExecuteNonQuery("delete from documentosbancos where numero like @p0 or contacaixadocumento in (select autoid from contascaixas where codigo = @p1)", codigo + "%", codigo);
			pb.ExecuteNonQuery("delete from contascaixas where codigo = @p0", codigo);
			pb.ExecuteNonQuery("delete from tiposdocumentobancario where codigo = @p0", codigo);
			pb.Dispose();
			boundary.Dispose();
		}

		private static void NoException(DataSet ret)
		{
			// The first Exception row is read only when one exists, so a call without errors
			// passes with an empty message.
			bool failed = ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0;
			Assert.False(failed, failed ? Convert.ToString(ret.Tables["Exception"].Rows[0]["Description"]) + " " + Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]) : "");
		}

		private DataSet Operacao(string metodo, params object[] nomesValores)
		{
			BrabevexHashTable pars = new BrabevexHashTable();
			// Pairs the arguments as name, value; an odd last argument is dropped.
			for (int i = 0; i + 1 < nomesValores.Length; i += 2)
				pars[nomesValores[i]] = nomesValores[i + 1];
			return boundary.ProcessOperation(BrabevexRemoteMethod.MountParametersSet(pars, pb.Thread), new string[] { "", "0", metodo }, Provider);
		}

		private object Retorno(string metodo, params object[] nomesValores)
		{
			DataSet ret = Operacao(metodo, nomesValores);
			NoException(ret);
			// Returns the raw RetValue; callers convert it as they need.
			return ret.Tables["BrabevexPar"].Rows[0]["RetValue"];
		}

		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		private DataTable Ler(int id)
		{
			DataSet filters = BrabevexFilter.MountSet();
			// Filters on AutoId alone. The returned tree carries the document table and related
			// type tables, such as the Type_PelsaZa.SGE.Entidade.DocumentosReceber table read in a
			// later test.
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filters), "AutoId", id, filters);
			DataSet tree = boundary.FillObjectTree(filters, null, new string[] { "True", "1", "False", "0" },
				new string[] { "DocumentoBancos", "0", "PelsaZa.SGE.Entidade.DocumentoBancos" }, Provider, "", null);
			NoException(tree);
			return tree.Tables["DocumentoBancos"];
		}

		private DataSet Gravar(DataSet tree)
		{
			// Applies whatever each row's BrabevexObj_Ev asks; any server error fails the test.
			DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "DocumentoBancos", "0", "DocumentoBancos", "0" }, Provider, "", null);
			NoException(ret);
			return ret;
		}

		[Fact]
		public void FrmDocumentoBancosCreatesReadsEditsAndDeletesADocument()
		{
			// A freshly mounted tree holds no rows but already has the document table and its
			// relation to the payments list.
			DataSet tree = boundary.MountObjectTree(new string[] { "DocumentoBancos", "0", "PelsaZa.SGE.Entidade.DocumentoBancos" }, Provider, null);
			NoException(tree);
			Assert.NotNull(tree.Relations["DocumentoBancos.ListaPagamentos"]);
			// The tree goes back without its CustomValue table, as in every update here.
			tree.Tables.Remove("CustomValue");
			DataTable t = tree.Tables["DocumentoBancos"];
			// The state column is added when the mounted tree lacks it.
			if (!t.Columns.Contains("BrabevexObj_Ev"))
				t.Columns.Add("BrabevexObj_Ev", typeof(short));
			DataRow row = t.NewRow();
			row["Numero"] = codigo;
			row["Historico"] = "Depósito";
			row["Valor"] = 150m;
			row["Situacao"] = "E";
			// Operacao 4 is the value the screen stores when Outra is chosen, as the menu test
			// below asserts.
			row["Operacao"] = (short)4;
			// Marks the row as new; later 2 marks an edit and 3 a delete.
			row["BrabevexObj_Ev"] = (short)1;
			t.Rows.Add(row);
			Gravar(tree);
			int id = Convert.ToInt32(pb.ExecuteQuery("select autoid from documentosbancos where numero = @p0", codigo).Rows[0][0]);

			DataTable lido = Ler(id);
			Assert.Equal("Depósito", lido.Rows[0]["Historico"]);
			Assert.Equal(150m, Convert.ToDecimal(lido.Rows[0]["Valor"]));

			DataSet edicao = lido.DataSet;
			edicao.Tables.Remove("CustomValue");
			// Every row of every table is set to 0 first, so only the document row, marked 2, is
			// written.
			foreach (DataTable tabela in edicao.Tables)
			{
				if (!tabela.Columns.Contains("BrabevexObj_Ev"))
					tabela.Columns.Add("BrabevexObj_Ev", typeof(short));
				foreach (DataRow r in tabela.Rows)
					r["BrabevexObj_Ev"] = (short)0;
			}
			lido.Rows[0]["Valor"] = 175m;
			lido.Rows[0]["BrabevexObj_Ev"] = (short)2;
			Gravar(edicao);
			Assert.Equal(175m, Convert.ToDecimal(pb.ExecuteQuery("select valor from documentosbancos where autoid = @p0", id).Rows[0][0]));

			// The same DataSet, now marked 3, deletes the row.
			lido.Rows[0]["BrabevexObj_Ev"] = (short)3;
			Gravar(edicao);
			Assert.Empty(pb.ExecuteQuery("select autoid from documentosbancos where autoid = @p0", id).Rows);
		}

		[Fact]
		public void ADocumentWhoseNatureMovesAgainstItsTypeIsNotSaved()
		{
			// A credit type (movement C) paired with a debit nature (type D) is refused on save;
			// the message names the nature and nothing is stored.
			TipoDocumentoBancario credito = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = codigo; t.Documento = "DP"; t.Movimento = "C"; });
			// Natures are not removed by Dispose, so the finally block deletes this one.
			Natureza debito = Novo(new Natureza(pb), n => { n.Estrutura = codigo.Substring(1); n.Descricao = "Despesas"; n.Tipo = "D"; });
			try
			{
				DataSet tree = boundary.MountObjectTree(new string[] { "DocumentoBancos", "0", "PelsaZa.SGE.Entidade.DocumentoBancos" }, Provider, null);
				tree.Tables.Remove("CustomValue");
				DataTable t = tree.Tables["DocumentoBancos"];
				if (!t.Columns.Contains("BrabevexObj_Ev"))
					t.Columns.Add("BrabevexObj_Ev", typeof(short));
				DataRow row = t.NewRow();
				row["Numero"] = codigo;
				row["Valor"] = 10m;
				row["Situacao"] = "E";
				row["Tipo"] = credito.AutoId;
				row["Natureza"] = debito.AutoId;
				row["BrabevexObj_Ev"] = (short)1;
				t.Rows.Add(row);
				DataSet ret = boundary.UpdateObjectTree(tree, new string[] { "DocumentoBancos", "0", "DocumentoBancos", "0" }, Provider, "", null);
				Assert.True(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
				Assert.Contains("natureza", Convert.ToString(ret.Tables["Exception"].Rows[0]["DescCompl"]));
				Assert.Empty(pb.ExecuteQuery("select autoid from documentosbancos where numero = @p0", codigo).Rows);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from naturezas where autoid = @p0", debito.AutoId);
			}
		}

		[Fact]
		public void TheNextChequeNumberFollowsTheAccountsChequesAndAUsedNumberIsRefused()
		{
			ContaCaixa conta = Novo(new ContaCaixa(pb), c => { c.Codigo = codigo; c.Descricao = "Conta de teste"; });
			TipoDocumentoBancario cheque = Novo(new TipoDocumentoBancario(pb), c => { c.Codigo = codigo; c.Documento = "CH"; c.Movimento = "D"; });
			// With no cheque on the account the next number is 1; once cheque 41 exists it is 42,
			// one past it.
			Assert.Equal(1L, Convert.ToInt64(Retorno("RecuperarNumeroCheque681", "idConta", conta.AutoId)));
			Novo(new DocumentoBancos(pb), d => { d.Numero = "41"; d.Tipo = cheque; d.ContaCaixaDocumento = conta; d.Situacao = "E"; });
			Assert.Equal(42L, Convert.ToInt64(Retorno("RecuperarNumeroCheque681", "idConta", conta.AutoId)));

			// 42 is accepted, while 41, already used on the account, is refused with the number in
			// the message.
			Retorno("ValidarCheque690", "idConta", conta.AutoId, "numero", 42L);
			DataSet recusado = Operacao("ValidarCheque690", "idConta", conta.AutoId, "numero", 41L);
			Assert.Contains("41", Convert.ToString(recusado.Tables["Exception"].Rows[0]["DescCompl"]));
		}

		[Fact]
		public void TheAccountTellsItsBankAndADeactivatedOneCannotBeUsed()
		{
			Banco banco = Novo(new Banco(pb), b => { b.Numero = "999"; b.Descricao = "Banco " + codigo; });
			Agencia agencia = Novo(new Agencia(pb), a => { a.Numero = "1"; a.BancoAgencia = banco; });
			// The guarantee date lies 10 days ahead, so VerificarContaGarantia2018 returns 10.
			ContaCaixa conta = Novo(new ContaCaixa(pb), c => { c.Codigo = codigo; c.AgenciaConta = agencia; c.DataContaGarantida = DateTime.Today.AddDays(10); });
			try
			{
				Assert.Equal("Banco " + codigo, Retorno("RecuperarNomeBanco784", "idConta", conta.AutoId));
				Assert.Equal("999", Retorno("RecuperarNumeroBanco1927", "idConta", conta.AutoId));
				Assert.Equal(10, Convert.ToInt32(Retorno("VerificarContaGarantia2018", "ContaGarantida", conta.AutoId)));
				Assert.True(Convert.ToBoolean(Retorno("VerificarPossibilidade1385", "idConta", conta.AutoId)));
				// Deactivated directly in the table; from then on the account may no longer be
				// used.
				pb.ExecuteNonQuery("update contascaixas set desativada = true where autoid = @p0", conta.AutoId);
				Assert.False(Convert.ToBoolean(Retorno("VerificarPossibilidade1385", "idConta", conta.AutoId)));
			}
			finally
			{
				// The account goes first, then the agency, then the bank it points to.
				pb.ExecuteNonQuery("delete from contascaixas where autoid = @p0", conta.AutoId);
				pb.ExecuteNonQuery("delete from agencias where autoid = @p0", agencia.AutoId);
				pb.ExecuteNonQuery("delete from bancos where autoid = @p0", banco.AutoId);
			}
		}

		/// <summary>The shipped cheque-copy model, where the print controller looks for it.</summary>
		private static void ModeloCheque([System.Runtime.CompilerServices.CallerFilePath] string file = "")
		{
			// Copies only CHEQUE_copia.xml; the copy test is its only caller.
			string modelos = new Brabevex.Server.Context.BrabevexApplicationContext().FullAppPath + "Bin/ModelosImpressao";
			System.IO.Directory.CreateDirectory(modelos);
			System.IO.File.Copy(System.IO.Path.Combine(System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), "..", "..")),
				"ModelosImpressao", "CHEQUE_copia.xml"), System.IO.Path.Combine(modelos, "CHEQUE_copia.xml"), true);
		}

		[Fact]
		public void AChequeCopyIsLaidOutByItsModelForTheDotMatrixPrinter()
		{
			ModeloCheque();
			Banco banco = Novo(new Banco(pb), b => { b.Numero = "998"; b.Descricao = "Banco do Cheque"; });
			Agencia agencia = Novo(new Agencia(pb), a => { a.Numero = "2"; a.BancoAgencia = banco; });
			ContaCaixa conta = Novo(new ContaCaixa(pb), c => { c.Codigo = codigo; c.Numero = "4455-6"; c.AgenciaConta = agencia; });
			TipoDocumentoBancario cheque = Novo(new TipoDocumentoBancario(pb), c => { c.Codigo = codigo; c.Documento = "CH"; c.Movimento = "D"; });
			DocumentoBancos documento = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo + "C"; d.Tipo = cheque; d.ContaCaixaDocumento = conta;
				d.Valor = 1234.5m; d.Data = new DateTime(2026, 5, 4); d.PortadorCheque = "Fulano de Tal"; d.Historico = "Aluguel"; d.Situacao = "E"; });
			BrabevexHashTable ids = new BrabevexHashTable();
			ids.Add(documento.AutoId);
			// One copy is asked for and no model is named; the returned text carries the copy's
			// heading and runs to 24 lines.
			DataSet ret = Operacao("ImprimirCheque979", "listaIdCheques", ids.ToString(), "numeroCopias", 1, "modelo", "");
			// Agency and bank are deleted before any assertion so a failure cannot leave them
			// behind; the account, type and document go in Dispose by the code.
			pb.ExecuteNonQuery("delete from agencias where autoid = @p0", agencia.AutoId);
			pb.ExecuteNonQuery("delete from bancos where autoid = @p0", banco.AutoId);
			NoException(ret);
			DataTable sessao = ret.Tables["CustomValue"];
			Func<string, string> valor = chave => Convert.ToString(sessao.Select("Key = '" + chave + "'")[0]["Vl"]);
			Assert.Equal("Matricial", valor("MODOIMPRESSAO"));
			string texto = valor("DOCUMENTOIMPRESSAO");
			Assert.Contains("DE CHEQUE", texto);
			Assert.Contains("Banco do Cheque", texto);
			Assert.Contains(codigo + "C", texto);
			// The separators depend on the culture the amount is formatted with, so both forms are
			// accepted.
			Assert.True(texto.Contains("*1,234.50*") || texto.Contains("*1.234,50*"), texto);
			Assert.Contains("Fulano de Tal", texto);
			Assert.Equal("24", valor("LINHAS"));
		}

		[Fact]
		public void TheDocumentTypeTellsItsKindMovementNatureAndNumbering()
		{
			TipoDocumentoBancario contrapartida = Novo(new TipoDocumentoBancario(pb), c => { c.Codigo = codigo; c.Documento = "DP"; c.Movimento = "C"; });
			TipoDocumentoBancario tipo = Novo(new TipoDocumentoBancario(pb), c => { c.Codigo = codigo; c.Documento = "BD"; c.Movimento = "D";
				c.NumeracaoAutomatica = true; c.GeraApuracao = true; c.TipoDocumentoContrapartida = contrapartida; });
			BrabevexHashTable info = new BrabevexHashTable();
			// The type's flags come back as a hash table serialized to text, which LoadString
			// reads back.
			info.LoadString(Convert.ToString(Retorno("ObterInformacaoTipoDocumento1995", "idTipo", tipo.AutoId)));
			Assert.True(Convert.ToBoolean(info["NumeracaoAutomatica"]));
			Assert.True(Convert.ToBoolean(info["GeraApuracao"]));
			Assert.False(Convert.ToBoolean(info["GeraContabilidade"]));
			// The counterpart type is given by its key, which is its code.
			Assert.Equal(codigo, info["EkTipoContrapartida"]);
			Assert.Equal("BD", Retorno("RecuperarDocumento309", "autoID", tipo.AutoId));
			// Credit follows movement C: the BD type moving D answers false, and its DP
			// counterpart moving C answers true.
			Assert.False(Convert.ToBoolean(Retorno("VerificarTipoDocumentoCredito871", "idTipoDocumento", tipo.AutoId)));
			Assert.True(Convert.ToBoolean(Retorno("VerificarTipoDocumentoCredito871", "idTipoDocumento", contrapartida.AutoId)));
			Assert.True(Convert.ToBoolean(Retorno("VerificaNumeracaoAutomatica364", "idTipo", tipo.AutoId)));
			// An id of 0 gives an empty document kind.
			Assert.Equal("", Retorno("RecuperarDocumento309", "autoID", 0));
		}

		[Fact]
		public void APaymentDocumentReadsWhatIsLeftToPayOfItsCommitments()
		{
			// A commitment of 500, of which another document has already paid 200.
			Compromisso compromisso = Novo(new Compromisso(pb), c => { c.Valor = 500m; c.ValorAutorizado = 500m; c.DataVencimento = new DateTime(2026, 3, 10); });
			DocumentoBancos outro = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo + "P"; d.Situacao = "E"; });
			try
			{
				Novo(new Pagamento(pb), p => { p.CompromissoPagamento = compromisso; p.DocumentoBC = outro; p.ValorOriginal = 200m; p.Pago = true; });
				BrabevexHashTable ids = new BrabevexHashTable();
				ids.Add(compromisso.AutoId);
				DataSet dados = UtilidadesGn.XMLParaDataSet(Convert.ToString(Retorno("ObterDadosCompromissos1577", "idsCompromissos", ids.ToString())));
				DataRow linha = (DataRow)Assert.Single(dados.Tables["Compromissos"].Rows);
				Assert.Equal(compromisso.AutoId, Convert.ToInt32(linha["CompromissoPagamento"]));
				// What is left to pay is 500 - 200 = 300, and the 200 comes back as ValorPago.
				Assert.Equal(300m, Convert.ToDecimal(linha["ValorAPagar"]));
				Assert.Equal(200m, Convert.ToDecimal(linha["ValorPago"]));
				Assert.Equal(new DateTime(2026, 3, 10), Convert.ToDateTime(linha["DataVencimento"]));
				Assert.True(Convert.ToBoolean(Retorno("VerificarTodosCompromissosPagos2241", "idDocumentoBancos", outro.AutoId)));
			}
			finally
			{
				// Payments are deleted before their commitment.
				pb.ExecuteNonQuery("delete from pagamentos where compromissopagamento = @p0", compromisso.AutoId);
				pb.ExecuteNonQuery("delete from compromissos where autoid = @p0", compromisso.AutoId);
			}
		}

		[Fact]
		public void ATransferShowsItsOtherSideAndAReconciliationIsUndone()
		{
			// The origin is reconciled on today's date with bank number 77, so Desconciliar has
			// something to clear.
			DocumentoBancos origem = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo + "O"; d.Situacao = "E"; d.DataConciliacao = DateTime.Today; d.NumeroBanco = "77"; });
			DocumentoBancos destino = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo + "D"; d.Situacao = "E"; d.DocumentoOrigem = origem; });
			// The counterpart is found in both directions: from the origin to the document
			// pointing at it, and back again.
			Assert.Equal(destino.AutoId, Convert.ToInt32(Retorno("ObterContrapartida2410", "idDocumentoOrigem", origem.AutoId)));
			Assert.Equal(origem.AutoId, Convert.ToInt32(Retorno("ObterContrapartida2410", "idDocumentoOrigem", destino.AutoId)));
			Assert.True(Convert.ToBoolean(Retorno("VerificaContraPartida1782", "idDocumento", origem.AutoId)));

			Retorno("Desconciliar2030", "autoIdDocumento", origem.AutoId);
			DataRow gravado = pb.ExecuteQuery("select dataconciliacao, numerobanco from documentosbancos where autoid = @p0", origem.AutoId).Rows[0];
			// Undoing the reconciliation sets the date to null and the bank number to an empty
			// string.
			Assert.Equal(DBNull.Value, gravado["dataconciliacao"]);
			Assert.Equal("", gravado["numerobanco"]);
		}

		[Fact]
		public void AnUnknownOperationIsRefused()
		{
			// An operation name the server does not know comes back as an Exception table.
			DataSet ret = Operacao("NaoExiste1");
			Assert.True(ret.Tables.Contains("Exception") && ret.Tables["Exception"].Rows.Count > 0);
		}

		[Fact]
		public void TheBorderoServicesListHoldsTheCodesTheScreenAndTheRemittanceUse()
		{
			PelsaZa.SGE.Enumeracoes.TipoServico servicos = new PelsaZa.SGE.Enumeracoes.TipoServico();
			foreach (PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero tipo in Enum.GetValues(typeof(PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero)))
				Assert.NotEqual("", servicos.Description(((short)tipo).ToString()));
			PelsaZa.SGE.Enumeracoes.ObjetivoDocumentoBancos operacoes = new PelsaZa.SGE.Enumeracoes.ObjetivoDocumentoBancos();
			Assert.Equal("Pagamento", operacoes.Description(((short)PelsaZa.SGE.Financeiro.Bancos.Fronteira.OperationType.Pagamento).ToString()));
			Assert.Equal("Contrapartida", operacoes.Description(((short)PelsaZa.SGE.Financeiro.Bancos.Fronteira.OperationType.Contrapartida).ToString()));
			// Estorno is cast to int and the others to short; Aplicacao has no description, so it
			// reads as empty.
			Assert.Equal("Estorno de Pagamento", operacoes.Description(((int)PelsaZa.OfficeManager.BANCOS.OperacaoBanco.Estorno).ToString()));
			Assert.Equal("", operacoes.Description(((short)PelsaZa.SGE.Financeiro.Bancos.Fronteira.OperationType.Aplicacao).ToString()));
		}

		private static void Invoke(object form, string handler, object sender, EventArgs e)
		{
			// GetMethod with only a name finds public methods, so each handler named here must be
			// public on the form.
			form.GetType().GetMethod(handler).Invoke(form, new object[] { sender, e });
		}

		private static void Digitar(Form frm, string control, string text)
		{
			// Searches nested controls too; [0] throws when the control is absent.
			Control field = frm.Controls.Find(control, true)[0];
			// Raises focus, sets the text, then validates, in that order; a cancelled validation
			// fails with the field and text in the message.
			Invoke(frm, control + "_GotFocus", field, EventArgs.Empty);
			field.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			Invoke(frm, control + "_Validating", field, e);
			Assert.False(e.Cancel, control + " = " + text);
		}

		[Fact]
		public void AReadDocumentShowsItsReturnedAdvanceByTheReceivablesNumber()
		{
			// Substring(4) keeps the last three digits of the code for the type's code.
			TipoDocumento tipo = Novo(new TipoDocumento(pb), t => { t.Codigo = codigo.Substring(4); t.Descricao = "Duplicata"; });
			DocumentosReceber adiantamento = Novo(new DocumentosReceber(pb), d => { d.EmpresaDocumento = "E1"; d.TipoDocumentoDocumento = tipo; d.NumeroDocumento = codigo; d.Serie = "U"; });
			DocumentoBancos documento = Novo(new DocumentoBancos(pb), d => { d.Numero = codigo; d.Data = DateTime.Today; });
			Novo(new DocumentoReceberDocumentoBancos(pb), r => { r.Documento = documento; r.DocumentoReceberAdiantamento = adiantamento; });
			try
			{
				// the grid's Documento Receber column (PfType 1) shows the type row's code, as 112's RecuperarAkDocumentoReceber gives it
				DataTable tipos = Ler(documento.AutoId).DataSet.Tables["Type_PelsaZa.SGE.Entidade.DocumentosReceber"];
				// The type table is keyed by the receivable's id, and its EK is the receivable's
				// number, which is the code here.
				Assert.Equal(codigo, tipos.Rows.Find(adiantamento.AutoId)["EK"]);
			}
			finally
			{
				pb.ExecuteNonQuery("delete from documentosreceberdocumentobancos where documento = @p0", documento.AutoId);
				pb.ExecuteNonQuery("delete from documentosreceber where autoid = @p0", adiantamento.AutoId);
				pb.ExecuteNonQuery("delete from tiposdocumentos where autoid = @p0", tipo.AutoId);
			}
		}

		/// <summary>The session's current company (the first one; made with the test's code when there is none), as a user's own.</summary>
		private Empresa EmpresaDaSessao()
		{
			// Takes the first company by autoid that has a code, then loads the rest of it by that
			// code.
			DataTable primeira = pb.ExecuteQuery("select codigo from empresas where codigo is not null order by autoid limit 1");
			Empresa empresa = new Empresa(pb);
			if (primeira.Rows.Count > 0)
			{
				empresa.Codigo = Convert.ToString(primeira.Rows[0][0]);
				empresa.Load();
			}
			else
				Novo(empresa, e => { e.Codigo = codigo; });
			return empresa;
		}

		[Fact]
		public void FrmDocumentoBancosFromItsMenuRefusesAnEmptySituationAndSavesTheDocumentTyped()
		{
			// the account is of the session's current company (the first one; made when there is none), as a user's own account is
			Empresa empresa = EmpresaDaSessao();
			// Substring(2) gives a five-digit account code. curto, six digits, serves as the
			// nature's structure and its reduced code parsed as an int, and as the type's code, so
			// typing curto finds both.
			ContaCaixa conta = Novo(new ContaCaixa(pb), c => { c.Codigo = codigo.Substring(2); c.Descricao = "Caixa"; c.EmpresaContaCaixa = empresa; });
			string curto = codigo.Substring(1);
			Natureza natureza = Novo(new Natureza(pb), n => { n.Estrutura = curto; n.CodigoReduzido = Convert.ToInt32(curto); n.Descricao = "Receitas"; n.Tipo = "C"; });
			TipoDocumentoBancario deposito = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = curto; t.Documento = "DP"; t.Movimento = "C"; t.Descricao = "Depósito"; });
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			// The menu opens the screen into opened; ResponderFechandoBusca returns the messages
			// shown while its delegate runs.
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos"), ref opened, "", 1200, thread); });
			FrmDocumentoBancos frm = Assert.IsType<FrmDocumentoBancos>(opened);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				// Saving the blank new document lists a required-field message and leaves
				// exception number 29 on the client thread.
				List<string> mensagens = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.Contains(mensagens, m => m.Contains("Campo obrigatório não preenchido"));
				Assert.Equal(29, thread.Exception.Number);

				List<string> avisos = ResponderFechandoBusca(delegate
				{
					Digitar(frm, "cpoContaCaixaDocumento", conta.Codigo);
					Digitar(frm, "cpoTipo", curto);
					Digitar(frm, "cpoNatureza", curto);
					Digitar(frm, "cpoNumero", codigo);
					Digitar(frm, "cpoData", DateTime.Today.ToString("dd/MM/yyyy"));
					Digitar(frm, "cpoDataLancamento", DateTime.Today.ToString("dd/MM/yyyy"));
					Digitar(frm, "cpoValor", "150,00");
					Digitar(frm, "cpoHistorico", "Depósito pela tela" + new string('.', 300)); // the history box (BrabevexText) takes any length
					RegistroTeste.Escolher(frm, "cpoSituacao", "Lan");
					RegistroTeste.Escolher(frm, "cpoOperacao", "Outra");
				});
				Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
				// Cleared so the earlier 29 is not still on the thread during the real save.
				thread.Exception.Clear();
				avisos = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
				DataTable gravado = pb.ExecuteQuery("select valor, historico, operacao, contacaixadocumento, tipo from documentosbancos where numero = @p0", codigo);
				DataRow linha = (DataRow)Assert.Single(gravado.Rows);
				Assert.Equal(150m, Convert.ToDecimal(linha["valor"]));
				// The whole 318-character history, 18 characters of text plus 300 dots, is stored.
				Assert.Equal("Depósito pela tela" + new string('.', 300), linha["historico"]);
				// Choosing Outra stored operation 4.
				Assert.Equal(4, Convert.ToInt32(linha["operacao"]));
				Assert.Equal(conta.AutoId, Convert.ToInt32(linha["contacaixadocumento"]));
				Assert.Equal(deposito.AutoId, Convert.ToInt32(linha["tipo"]));
			}
			finally
			{
				frm.Close();
				pb.ExecuteNonQuery("delete from naturezas where autoid = @p0", natureza.AutoId);
				// The document is deleted by its type before the type itself; the company goes
				// only when it was made here with the test's code.
				pb.ExecuteNonQuery("delete from documentosbancos where tipo = @p0", deposito.AutoId);
				pb.ExecuteNonQuery("delete from tiposdocumentobancario where autoid = @p0", deposito.AutoId);
				pb.ExecuteNonQuery("delete from contascaixas where autoid = @p0", conta.AutoId);
				pb.ExecuteNonQuery("delete from empresas where autoid = @p0 and codigo = @p1", empresa.AutoId, codigo);
			}
		}

		/// <summary>A document issued by Emissão de Documento (situação E) is listed by the bank documents' search from its menu (before, the
		/// search's Situação list knew only L and C: "[BrabevexCl,12] Situacao: ?E" and nothing listed).</summary>
		[Fact]
		public void AnIssuedDocumentIsListedByTheSearch()
		{
			// Inserted as launched (L), with the first coded company as its company filter, and
			// then issued through Emitir.
			int id = Convert.ToInt32(pb.ExecuteQuery("insert into documentosbancos (numero, situacao, valor, filtroempresa) values (@p0, 'L', 10, " +
				"(select codigo from empresas where codigo is not null order by autoid limit 1)) returning autoid", codigo).Rows[0][0]);
			new PelsaZa.SGE.Financeiro.Bancos.FronteiraSv.ActEmissaoDocumentoBancosSv(pb).Emitir(id);
			List<string> mensagens = null;
			string grade = null;
			IFrmBrabevex aberta = null;
			ResponderBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos"), ref aberta, "", 1200, Logado()), busca =>
			{
				Digitar(busca, "cpoNumero", codigo);
				// The search's own Recover button runs the query; the messages it raises are
				// collected and must be none.
				mensagens = Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), form => form == busca);
				grade = Textos(busca.Controls.Find("dgBrabevexObjs", true)[0]);
			});
			Assert.True(mensagens.Count == 0, string.Join(" | ", mensagens));
			Assert.Contains(codigo, grade);
		}

		/// <summary>The bank documents' search from its menu: deleting a cheque's row cancels the cheque (kept for its number), and the row then
		/// shows it cancelled in its Situação column, every other cell as it was.</summary>
		[Fact]
		public void ACancelledChequeShowsItsSituationInItsSearchRow()
		{
			TipoDocumentoBancario cheque = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = codigo; t.Documento = "CH"; t.Movimento = "D"; t.Descricao = "Cheque"; });
			// A cheque row inserted directly as launched, so the search lists it.
			pb.ExecuteNonQuery("insert into documentosbancos (numero, situacao, valor, tipo, data, historico, filtroempresa) values (@p0, 'L', 10, @p1, @p2, 'Aluguel', " +
				"(select codigo from empresas where codigo is not null order by autoid limit 1))", codigo, cheque.AutoId, new DateTime(2026, 5, 4));
			List<string> mensagens = null;
			string[] antes = null, depois = null;
			int situacao = -1;
			IFrmBrabevex aberta = null;
			ResponderBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos"), ref aberta, "", 1200, Logado()), busca =>
			{
				Digitar(busca, "cpoNumero", codigo);
				Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick(), form => form == busca);
				ListView grade = (ListView)busca.Controls.Find("dgBrabevexObjs", true)[0];
				ListViewItem linha = Assert.Single(grade.Items.Cast<ListViewItem>());
				linha.Selected = true;
				// The Situação column is located by its header text rather than a fixed index; the
				// assertion below requires it past the second column.
				situacao = grade.Columns.Cast<ColumnHeader>().ToList().FindIndex(c => c.Text == "Situação");
				antes = linha.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
				// The delete on the selected row is confirmed with Yes; the cheque stays in the
				// table with situation C.
				mensagens = Responder(() => Invoke(busca, "dgBrabevexObjs_Delete_Click", null, EventArgs.Empty), form => form == busca, DialogResult.Yes);
				depois = linha.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
				Invoke(busca, "btnBrabevexClose_Click", null, EventArgs.Empty);
			});
			Assert.Equal("C", pb.ExecuteQuery("select situacao from documentosbancos where numero = @p0", codigo).Rows[0][0]);
			Assert.Contains(mensagens, m => m.Contains("Documento cancelado com sucesso"));
			Assert.True(situacao > 1);
			Assert.Equal("Cancelado", depois[situacao]);
			// Apart from Situação, which now shows Cancelado, each cell must read as it did before
			// the delete.
			for (int i = 0; i < antes.Length; i++)
				if (i != situacao)
					Assert.Equal(antes[i], depois[i]);
		}

		/// <summary>111 (FrmDocumentoBancosEdicao) from its menu row on a cancelled document: Alterar says the document is cancelled and stays out of edit.</summary>
		[Fact]
		public void AlterarOnACancelledDocumentSaysItIsCancelled()
		{
			// Inserted already cancelled (C).
			pb.ExecuteNonQuery("insert into documentosbancos (numero, situacao, valor, historico, filtroempresa) values (@p0, 'C', 10, 'Cancelado', " +
				"(select codigo from empresas where codigo is not null order by autoid limit 1))", codigo);
			ClientThread thread = Logado();
			// Opens FrmDocumentoBancosEdicao on the row whose Numero is the code.
			Form tela = AbrirNaBusca(thread, "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancosEdicao", 203, "Numero=" + codigo);
			try
			{
				Assert.NotNull(tela);
				tela.Show();
				List<string> mensagens = Responder(() => Invoke(tela, "btnBrabevexEdit_Click", null, EventArgs.Empty));
				Assert.Contains(mensagens, m => m.Contains("O documento está cancelado"));
			}
			finally
			{
				if (tela != null)
					tela.Dispose();
			}
		}

		/// <summary>110 from its menu row: a bordereau's Convênio typed by its number (777) is saved and still shows that number, not its internal id.</summary>
		[Fact]
		public void ABordereauKeepsTheConventionNumberTypedAfterSaving()
		{
			Empresa empresa = EmpresaDaSessao();
			// numero, six digits, serves as the type code, the convention number, and the nature's
			// structure and reduced code.
			string numero = codigo.Substring(1);
			ContaCaixa conta = Novo(new ContaCaixa(pb), c => { c.Codigo = codigo.Substring(2); c.Descricao = "Caixa"; c.EmpresaContaCaixa = empresa; });
			TipoDocumentoBancario bordero = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = numero; t.Documento = "BD"; t.Movimento = "D"; t.Descricao = "Borderô"; });
			Convenio convenio = Novo(new Convenio(pb), c => { c.NumConvenio = numero; c.Descricao = "Convênio " + codigo; });
			Natureza natureza = Novo(new Natureza(pb), n => { n.Estrutura = numero; n.CodigoReduzido = Convert.ToInt32(numero); n.Descricao = "Pagamentos"; n.Tipo = "D"; });
			ClientThread thread = Logado();
			IFrmBrabevex opened = null;
			ResponderFechandoBusca(delegate { BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos"), ref opened, "", 1200, thread); });
			FrmDocumentoBancos frm = Assert.IsType<FrmDocumentoBancos>(opened);
			try
			{
				frm.Show();
				frm.btnBrabevexNew_Click(null, EventArgs.Empty);
				List<string> avisos = ResponderFechandoBusca(delegate
				{
					Digitar(frm, "cpoContaCaixaDocumento", conta.Codigo);
					Digitar(frm, "cpoTipo", numero);
					Digitar(frm, "cpoNatureza", numero);
					Digitar(frm, "cpoNumero", codigo);
					Digitar(frm, "cpoData", DateTime.Today.ToString("dd/MM/yyyy"));
					Digitar(frm, "cpoDataLancamento", DateTime.Today.ToString("dd/MM/yyyy"));
					Digitar(frm, "cpoValor", "150,00");
					Digitar(frm, "cpoHistorico", "Borderô");
					RegistroTeste.Escolher(frm, "cpoSituacao", "Lan");
					RegistroTeste.Escolher(frm, "cpoOperacao", "Outra");
					RegistroTeste.Escolher(frm, "cpoTipoServicoBordero", "Crédito em Conta Corrente do");
					// The convention is typed by its number.
					Digitar(frm, "cpoConvenio", numero);
				});
				Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
				thread.Exception.Clear();
				avisos = ResponderFechandoBusca(delegate { frm.btnBrabevexSave_Click(null, EventArgs.Empty); });
				Assert.True(avisos.Count == 0, string.Join(" | ", avisos));
				// The table stores the convention's id while the field still shows the number that
				// was typed.
				Assert.Equal(convenio.AutoId, Convert.ToInt32(pb.ExecuteQuery("select convenio from documentosbancos where numero = @p0", codigo).Rows[0][0]));
				Assert.Equal(numero, frm.Controls.Find("cpoConvenio", true)[0].Text);
			}
			finally
			{
				frm.Close();
				pb.ExecuteNonQuery("delete from documentosbancos where tipo = @p0", bordero.AutoId);
				pb.ExecuteNonQuery("delete from tiposdocumentobancario where autoid = @p0", bordero.AutoId);
				pb.ExecuteNonQuery("delete from naturezas where autoid = @p0", natureza.AutoId);
				pb.ExecuteNonQuery("delete from convenios where autoid = @p0", convenio.AutoId);
				pb.ExecuteNonQuery("delete from contascaixas where autoid = @p0", conta.AutoId);
				pb.ExecuteNonQuery("delete from empresas where autoid = @p0 and codigo = @p1", empresa.AutoId, codigo);
			}
		}

		/// <summary>110's Emitir on a saved bordereau opens its issue report and leaves no bordereau marker in the session after (the early
		/// return skipped the cleanup).</summary>
		[Fact]
		public void IssuingABordereauLeavesNoBordereauMarkerInTheSession()
		{
			Empresa empresa = EmpresaDaSessao();
			// The rows are inserted by SQL, and the account's company is stored as the company's
			// code.
			int conta = Convert.ToInt32(pb.ExecuteQuery("insert into contascaixas (codigo, empresacontacaixa, descricao, desativada) values (@p0, @p1, 'Caixa', false) returning autoid", codigo, empresa.Codigo).Rows[0][0]);
			int tipo = Convert.ToInt32(pb.ExecuteQuery("insert into tiposdocumentobancario (codigo, documento, movimento, descricao) values (@p0, 'BD', 'D', 'Borderô') returning autoid", codigo).Rows[0][0]);
			pb.ExecuteNonQuery("insert into documentosbancos (numero, operacao, tipo, tiposervicobordero, data, datalancamento, valor, contacaixadocumento, filtroempresa, historico, situacao)" +
				" values (@p0, 4, @p1, 4, current_date, current_date, 80, @p2, @p3, 'Borderô', 'L')", codigo, tipo, conta, empresa.Codigo);
			ClientThread thread = Logado();
			// Opens the saved bordereau found by its number.
			Form tela = AbrirNaBusca(thread, "PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmDocumentoBancos", 1200, "Numero=" + codigo);
			try
			{
				FrmDocumentoBancos frm = Assert.IsType<FrmDocumentoBancos>(tela);
				frm.Show();
				Button emitir = (Button)frm.Controls.Find("btnEmitir", true)[0];
				List<string> mensagens = Responder(delegate { frm.btnEmitir_Click(emitir, EventArgs.Empty); });
				Assert.Contains(mensagens, m => m.Contains("Emissão de Borderô"));
				// The session's custom values must hold no PelsaZa.SGE.Fronteira.DadosPerfis key
				// once issuing has returned.
				Assert.False(((BrabevexHashTable)thread.Session.CustomValue).ContainsKey("PelsaZa.SGE.Fronteira.DadosPerfis"));
			}
			finally
			{
				if (tela != null)
					tela.Dispose();
				// The account, type and document carry the code and are removed in Dispose.
				pb.ExecuteNonQuery("delete from empresas where autoid = @p0 and codigo = @p1", empresa.AutoId, codigo);
			}
		}

		[Fact]
		public void TheResultsBlockDateTheDocumentChecksIsTheOneTheImportRecorded()
		{
			// 110's save and delete refuse a date on or before it (ObterDataBloqueioApuracao952), as 137/138 read it for invoices
			Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; });
			// Set to the test's company; the import's rows carry that code, and the cleanup
			// deletes them by it.
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			try
			{
				// The import records 15 June 2031, which the operation below must return.
				new PelsaZa.SGE.Controladoria.ApuracaoResultados.FronteiraSv.ActImportacaoDeApuracaoSv(pb).Importar(DateTime.MinValue, DateTime.MinValue, new DateTime(2031, 6, 15), "C");
				// The server class is called directly, without the boundary.
				DataSet ret = new PelsaZa.SGE.Financeiro.Bancos.FronteiraSv.FrmDocumentoBancosSv(pb).ProcessOperation("ObterDataBloqueioApuracao952",
					BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable(), pb.Thread));
				NoException(ret);
				Assert.Equal(new DateTime(2031, 6, 15), Convert.ToDateTime(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
			}
			finally
			{
				pb.ExecuteNonQuery("delete from informacoesimportacao where empresainfimportacao = @p0", codigo);
				pb.ExecuteNonQuery("delete from empresas where autoid = @p0", empresa.AutoId);
			}
		}

		[Fact]
		public void TheResultEntrySuggestedForATypeIsTheOneOfTheCurrentCompanysParameters()
		{
			Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; });
			TipoDocumentoBancario tipo = Novo(new TipoDocumentoBancario(pb), t => { t.Codigo = codigo; t.Documento = "DP"; t.Descricao = "Depósito"; });
			ContaDeApuracao conta = Novo(new ContaDeApuracao(pb), c => { c.Estrutura = codigo; c.Descricao = "Receitas"; });
			// The parameter row ties the company, the type and the results account together.
			Novo(new PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade.ParamApuracaoTipoDocumentoBancario(pb), p => { p.EmpresaParametrizada = empresa; p.TipoParametrizado = tipo; p.ContaParametrizada = conta; });
			pb.Thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			try
			{
				DataSet ret = new PelsaZa.SGE.Financeiro.Bancos.FronteiraSv.FrmDocumentoBancosSv(pb).ProcessOperation("ObterParametrosApuracao2487",
					BrabevexRemoteMethod.MountParametersSet(new BrabevexHashTable { { "idTipo", tipo.AutoId } }, pb.Thread));
				NoException(ret);
				BrabevexHashTable sugerido = new BrabevexHashTable();
				sugerido.LoadString(Convert.ToString(ret.Tables["BrabevexPar"].Rows[0]["RetValue"]));
				// The suggested account comes back by its key.
				Assert.Equal(conta.EKey, Convert.ToString(sugerido["ContaApuracao"]));
			}
			finally
			{
				// Parameter rows go first, then the account and company they name.
				pb.ExecuteNonQuery("delete from paramsapuracaotiposdocumentosbancs where tipoparametrizado = @p0", tipo.AutoId);
				pb.ExecuteNonQuery("delete from contasdeapuracao where autoid = @p0", conta.AutoId);
				pb.ExecuteNonQuery("delete from empresas where autoid = @p0", empresa.AutoId);
			}
		}
	}
}
