/*
 * Exercises the output invoice's follow-up actions against the database: receivables built from a
 * payment condition, the printed form, the NF-e file of a missing invoice, and the receivables
 * screen driven by reflection. Each test builds its own company, client, natures, condition,
 * document type and invoice through Novo, all tagged with a random code. Dispose first removes the
 * receivables the server made for the invoice, which Novo never registers. It then deletes the
 * registered rows, newest first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.NotasFiscais.FronteiraSv;
using Xunit;
using static SGE.Tests.RegistroTeste;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;

namespace SGE.Tests
{
	/// <summary>
	/// The actions an output invoice's save opens (receivables, print, NF-e file: 136's ActGerarCompromissosReceberNFS,
	/// ActImprimirNFS, ActGerarArquivoEletronicoNFS with their servers). Needs db/setup.sh's database.
	/// </summary>
	public class NotasFiscaisSaidaAcoesTests : IDisposable
	{
		/// <summary>
		/// One broker per test instance, used both to build rows and to construct the servers under
		/// test.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null));
		/// <summary>
		/// "A" plus six hex digits, e.g. "A3f9c21"; its first three characters also become the
		/// document type code.
		/// </summary>
		private readonly string codigo = "A" + Guid.NewGuid().ToString("N").Substring(0, 6);
		/// <summary>
		/// Rows in creation order; later rows point at earlier ones, so Dispose deletes from the
		/// end.
		/// </summary>
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		private NotaFiscalSaida nota;
		private TipoDocumento tipo;
		private CondicaoPagamento condicao;

		public void Dispose()
		{
			// The documents are deleted before the link rows because the first statement finds
			// them through those links; nota is null if Nota never ran.
			if (nota != null)
				pb.ExecuteNonQuery("delete from documentosreceber where autoid in (select docreceber from documentosrecebernfs where nfsorigem = @p0);" +
					"delete from documentosrecebernfs where nfsorigem = @p0", nota.AutoId);
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.Dispose();
		}

		/// <summary>
		/// Creates the row, lets set fill its fields, saves it and registers it for cleanup;
		/// returning obj lets calls nest, as with a client's person built inside the client's
		/// setter.
		/// </summary>
		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update(true);
			criados.Add(obj);
			return obj;
		}

		/// <summary>An output invoice of 100,00 (one line of 4 x 25,00) of a client, with a payment condition of 30/60 days (half each);
		/// the invoice and the client have each their nature.</summary>
		private void Nota()
		{
			Empresa empresa = Novo(new Empresa(pb), e => { e.Codigo = codigo; e.Pessoa = Novo(new Pessoa(pb), p => { p.Nome = "Empresa " + codigo; p.Tipo = "J"; }); });
			// Each call makes a separate nature, so the client's "C" and the invoice's "N" differ,
			// which lets the screen test tell which one a document got.
			Func<string, Natureza> natureza = d => Novo(new Natureza(pb), n => { n.Estrutura = codigo + d; n.Descricao = d; n.Tipo = "C"; });
			Cliente cliente = Novo(new Cliente(pb), c => { c.EmpresaCliente = empresa; c.CodigoCliente = 51; c.NaturezaCliente = natureza("C");
				c.PessoaCliente = Novo(new Pessoa(pb), p => { p.Nome = "Cliente " + codigo; p.RazaoSocial = "Cliente " + codigo; p.CNP = "11222333000181"; p.Tipo = "J"; }); });
			condicao = Novo(new CondicaoPagamento(pb), c => { c.Codigo = codigo; c.Descricao = "30/60"; });
			// Two instalments of 50% at 30 and 60 days; on 100,00 that gives two documents of
			// 50,00.
			foreach (int dias in new[] { 30, 60 })
				Novo(new ParcelaCondicaoPagamento(pb), p => { p.CondicaoParcela = condicao; p.NumeroDias = dias; p.Percentual = 0.5m; });
			tipo = Novo(new TipoDocumento(pb), t => { t.Codigo = codigo.Substring(0, 3); t.Descricao = "Duplicata " + codigo; });
			// The number falls between 700000 and 799998.
			nota = Novo(new NotaFiscalSaida(pb), n => { n.Numero = 700000 + new Random().Next(99999); n.DataEmissao = new DateTime(2031, 5, 10); n.ValorTotalNota = 100m;
				n.ClienteNota = cliente; n.EmpresaNota = empresa; n.CondicaoPagamentoNota = condicao; n.Natureza = natureza("N"); });
			Novo(new ItemNFSProduto(pb), i => { i.NFSItem = nota; i.DescricaoMaterial = "Chapa " + codigo; i.Quantidade = 4m; i.ValorUnitario = 25m; i.ValorTotal = 100m; });
		}

		/// <summary>The shipped print model, where the print controller looks for it (the test host's folder has no final separator).</summary>
		private static void Modelo([System.Runtime.CompilerServices.CallerFilePath] string file = "")
		{
			string modelos = new Brabevex.Server.Context.BrabevexApplicationContext().FullAppPath + "Bin/ModelosImpressao";
			Directory.CreateDirectory(modelos);
			// CallerFilePath gives this source file's path at compile time, and two folders above
			// its folder is where ModelosImpressao is looked for; the copy overwrites, so repeated
			// runs still work.
			File.Copy(Path.Combine(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", "..")), "ModelosImpressao", "NOTAFISCALSAIDA.xml"),
				Path.Combine(modelos, "NOTAFISCALSAIDA.xml"), true);
		}

		private DataTable Documentos()
		{
			// Sorted by due date, so row 0 is the 30-day instalment and row 1 the 60-day one.
			return pb.ExecuteQuery("select d.numerodocumento, d.datavencimentodocumento, d.valordocumentoreceber, d.totalareceber, s.codigo as status, d.tipodocumentodocumento, d.naturezadocumentosreceber " +
				"from documentosrecebernfs n join documentosreceber d on d.autoid = n.docreceber left join statusdocumentosreceber s on s.autoid = d.statusdocumento " +
				"where n.nfsorigem = @p0 order by d.datavencimentodocumento", nota.AutoId);
		}

		[Fact]
		public void TheInvoicesReceivablesAreOneDocumentAnInstalmentOfItsPaymentConditionAndAreRemadeUntilOneIsReceived()
		{
			Nota();
			ActGerarCompromissosReceberNFSSv sv = new ActGerarCompromissosReceberNFSSv(pb);
			string lista = sv.GerarCompromissos(nota.AutoId, tipo.AutoId, condicao.AutoId, 0);
			DataTable docs = Documentos();
			Assert.Equal(2, docs.Rows.Count);
			Assert.Equal(nota.Numero + "/1", docs.Rows[0]["numerodocumento"]);
			// Issued 10/05/2031: 30 days later is 09/06/2031 and 60 days later is 09/07/2031.
			Assert.Equal(new DateTime(2031, 6, 9), Convert.ToDateTime(docs.Rows[0]["datavencimentodocumento"]));
			Assert.Equal(new DateTime(2031, 7, 9), Convert.ToDateTime(docs.Rows[1]["datavencimentodocumento"]));
			// Each document is 100,00 × 0,5 = 50,00, with status PD and the chosen type.
			Assert.All(docs.Rows.Cast<DataRow>(), r => { Assert.Equal(50m, Convert.ToDecimal(r["totalareceber"])); Assert.Equal("PD", r["status"]); Assert.Equal(tipo.AutoId, Convert.ToInt32(r["tipodocumentodocumento"])); });
			// The returned text lists each document as number/instalment - due date - value, in
			// pt-BR format.
			Assert.Contains(nota.Numero + "/2 - 09/07/2031 - 50,00", lista);
			// made again, they replace the earlier ones
			sv.GerarCompromissos(nota.AutoId, tipo.AutoId, condicao.AutoId, 0);
			Assert.Equal(2, Documentos().Rows.Count);
			// one received: refused, nothing changes
			pb.ExecuteNonQuery("update documentosreceber set totalrecebido = 10 where autoid in (select docreceber from documentosrecebernfs where nfsorigem = @p0)", nota.AutoId);
			Exception erro = Assert.ThrowsAny<Exception>(() => sv.GerarCompromissos(nota.AutoId, tipo.AutoId, condicao.AutoId, 0));
			Assert.Contains("já recebidos", erro.Message);
			// The refused run left the earlier two documents in place.
			Assert.Equal(2, Documentos().Rows.Count);
		}

		[Fact]
		public void ReceivablesNeedTheDocumentTypeAndTheInvoiceAValue()
		{
			Nota();
			ActGerarCompromissosReceberNFSSv sv = new ActGerarCompromissosReceberNFSSv(pb);
			// Document type 0 is refused.
			Assert.Contains("tipo de documento", Assert.ThrowsAny<Exception>(() => sv.GerarCompromissos(nota.AutoId, 0, condicao.AutoId, 0)).Message);
			nota.Edit();
			nota.ValorTotalNota = 0m;
			nota.Update(true);
			Assert.Contains("não tem valor", Assert.ThrowsAny<Exception>(() => sv.GerarCompromissos(nota.AutoId, tipo.AutoId, condicao.AutoId, 0)).Message);
			// Neither refusal wrote a document.
			Assert.Empty(Documentos().Rows);
		}

		[Fact]
		public void ThePrintWritesTheInvoicesFormWithItsLinesInTheReportFolder()
		{
			Nota();
			Modelo();
			// The returned page path is relative to the session application's report folder, and
			// the run also puts the print mode into the session.
			string pagina = new ActImprimirNFSSv(pb).Imprimir(nota.AutoId);
			System.Collections.IDictionary sessao = pb.Thread.Session.CustomValue;
			Assert.Equal("BROWSER", sessao["MODOIMPRESSAO"]);
			string texto = File.ReadAllText(pb.Thread.Session.Application.FullOnlineRptExpPath + pagina, System.Text.Encoding.Default);
			Assert.Contains(nota.Numero.ToString(), texto);
			// Description, quantity, unit price and total in pt-BR decimals, separated by any
			// whitespace.
			Assert.Matches("Chapa " + codigo + "\\s+4,00\\s+25,00\\s+100,00", texto);
			// Both sides are upper-cased, so the check holds whatever case the name is printed in.
			Assert.Contains("CLIENTE " + codigo.ToUpper(), texto.ToUpper());
		}

		[Fact]
		public void TheNFeFileOfAnUnknownInvoiceIsRefused()
		{
			// AutoId -1 matches no invoice.
			Exception erro = Assert.ThrowsAny<Exception>(() => new ActGerarArquivoEletronicoNFSSv(pb).Gerar(-1, 1, DateTime.MinValue, "", "VERSAO_400", false));
			Assert.Contains("não encontrada", erro.Message);
		}

		/// <summary>The receivables action as a user runs it alone: the invoice's number typed, its type and condition, Processar creates and shows the documents,
		/// of the invoice's nature, else of its client's (as Movimento Financeiro needs every receivable to have one).</summary>
		[Fact]
		public void TheReceivablesActionTypedAloneCreatesTheInvoicesDocuments()
		{
			Nota();
			ClientThread thread = Sessao();
			IFrmBrabevex aberta = null;
			Brabevex.Client.Component.BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.NotasFiscais.Fronteira", "ActGerarCompromissosReceberNFS"), ref aberta, "", 0, thread);
			Form frm = Assert.IsAssignableFrom<Form>(aberta);
			try
			{
				frm.Show();
				// empty: its own refusal of the required invoice
				List<string> msgs = Responder(delegate { Clicar(frm); });
				// With nothing typed, the finish handler's refusal carries the code
				// [BrabevexCl,29].
				Assert.True(msgs.Any(m => m.Contains("[BrabevexCl,29]")), string.Join(" | ", msgs));
				Digitar(frm, "cpoNotaFiscalSaida", nota.Numero.ToString());
				Digitar(frm, "cpoTipoDocumento", tipo.Codigo);
				Digitar(frm, "cpoCondicaoPagamento", condicao.Codigo);
				msgs = Responder(delegate { Clicar(frm); });
				// Exactly one message, which starts with the action's title.
				Assert.True(msgs.Count == 1 && msgs[0].StartsWith("Gerar Documentos a Receber"), string.Join(" | ", msgs));
				DataTable docs = Documentos();
				Assert.Equal(2, docs.Rows.Count);
				Assert.Equal(nota.Numero + "/2", docs.Rows[1]["numerodocumento"]);
				Assert.All(docs.Rows.Cast<DataRow>(), r => Assert.Equal<object>(nota.Natureza.AutoId, r["naturezadocumentosreceber"]));
				// made again of an invoice without nature: its client's
				pb.ExecuteNonQuery("update notasfiscaissaida set natureza = null where autoid = @p0", nota.AutoId);
				Responder(delegate { Clicar(frm); });
				// The regenerated pair now takes the client's nature, and there are still exactly
				// two documents.
				Assert.Equal(new object[] { nota.ClienteNota.NaturezaCliente.AutoId, nota.ClienteNota.NaturezaCliente.AutoId }, Documentos().Rows.Cast<DataRow>().Select(r => r["naturezadocumentosreceber"]));
			}
			finally
			{
				Responder(delegate { frm.Close(); });
			}
		}

		private ClientThread Sessao()
		{
			ClientThread thread = new ClientThread(new ClientSession(new ClientApp()));
			thread.Presentation.LoadStaticSkin(new PelsaZa.SGE.Aplicacao.FrmPrincipal());
			thread.Presentation.GetInfo(1, "SGE", "PelsaZa.SGE.Aplicacao", "pt-BR", "1.0");
			thread.Session.CustomValue["EmpresaCorrente"] = codigo;
			thread.OpenSession("admin", "admin", "");
			return thread;
		}

		private static void Clicar(Form frm)
		{
			// Type.GetMethod with only a name finds public methods alone, so the handler must stay
			// public; both arguments are null.
			frm.GetType().GetMethod("btnBrabevexFinish_LinkClicked").Invoke(frm, new object[] { null, null });
		}

		private static void Digitar(Form frm, string controle, string texto)
		{
			// Searches nested containers and takes the first match, throwing if no control has
			// that name.
			Control campo = frm.Controls.Find(controle, true)[0];
			List<string> msgs = Responder(delegate
			{
				// The focus handler runs first, then the text is set, then validation runs, as a
				// user's typing would trigger them.
				frm.GetType().GetMethod("cpo_GotFocus").Invoke(frm, new object[] { campo, EventArgs.Empty });
				campo.Text = texto;
				System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
				frm.GetType().GetMethod("cpo_Validating").Invoke(frm, new object[] { campo, e });
				Assert.False(e.Cancel, controle + " = " + texto);
			});
			// Typing a valid code must raise no message at all.
			Assert.True(msgs.Count == 0, string.Join(" | ", msgs));
		}
	}
}
