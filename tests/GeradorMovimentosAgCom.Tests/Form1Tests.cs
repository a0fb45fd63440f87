/*
 * Runs Form1 end to end against the real database, with no mocks. The constructor creates the
 * fixture rows through a persistence broker. It also fills the form's private login and company
 * text boxes by reflection. Each test then adds an agent with its notes or receivable documents
 * and calls Gerar. Gerar picks the source, invokes the private click handler and captures the
 * message box. The test then reads back the agent's movements. Every row created goes through Novo
 * and is listed in criados. Dispose relies on that list and its order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using GeradorMovimentosAgCom;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace GeradorMovimentosAgCom.Tests
{
	/// <summary>
	/// Drives Form1 as a person would (user, password, company, source, button) on the database of db/setup.sh, under Xvfb.
	/// Each test works on a company of its own and deletes what it put and what Form1 wrote.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// Non-public instance members, used both for Form1's controls and handler and for the
		/// message box's private text field.
		/// </summary>
		private const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Insertion order matters: Dispose walks this list backwards, so objects that reference
		/// earlier ones are deleted before them.
		/// </summary>
		private readonly List<BrabevexPersistentObject> criados = new List<BrabevexPersistentObject>();
		private readonly Empresa empresa;
		private readonly TipoDocumento tipoDocumento;
		private readonly StatusDocumentosReceber pendente;
		private readonly TipoRecebimento ingresso;
		private readonly Form1 form = new Form1();

		public Form1Tests()
		{
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(new BrabevexSessionContext(new BrabevexApplicationContext())));
			// "G" plus the first 8 hex digits of a new GUID gives a 9-character code, different in
			// each test, so one test never sees another's rows.
			string codigo = "G" + Guid.NewGuid().ToString("N").Substring(0, 8);
			empresa = Novo(new Empresa(pb), e => e.Codigo = codigo);
			// A single credit type ("C") serves as the movement type for sales, receipts and
			// liquidations alike.
			TipoMovtoCCAgenteComercial credito = Novo(new TipoMovtoCCAgenteComercial(pb), t => t.DebitoCredito = "C");
			// The history texts set here start the expected Historico values, e.g. "Venda" becomes
			// "Venda, NFS Nº:501".
			Novo(new ConfiguracaoVendas(pb), c => { c.EmpresaConfiguracao = empresa; c.HistoricoMovtoCCAgComVenda = "Venda"; c.HistoricoMovtoCCAgComReceb = "Recebimento";
				c.HistoricoMovtoCCAgComLiquid = "Liquidação"; c.TipoMovtoCCAgComVenda = credito; c.TipoMovtoCCAgComRecebimento = credito; c.TipoMovtoCCAgComLiquidacao = credito; });
			tipoDocumento = Novo(new TipoDocumento(pb), t => { t.Codigo = "DP"; t.AdiantamentoTipoDocumento = false; });
			pendente = Novo(new StatusDocumentosReceber(pb), s => s.Codigo = "PD");
			ingresso = Novo(new TipoRecebimento(pb), t => t.Ingresso = true);
			Campo<TextBox>("cpoUsuario").Text = "admin";
			Campo<TextBox>("cpoSenha").Text = "admin";
			// Logs in as admin/admin on the test's own company; the wrong-password test overwrites
			// cpoSenha after this.
			Campo<TextBox>("cpoEmpresa").Text = codigo;
		}

		public void Dispose()
		{
			// The movements Form1 wrote are not in criados, so they are removed by SQL per created
			// agent, before the agents they point to are deleted.
			form.Dispose();
			foreach (AgenteComercial agente in criados.OfType<AgenteComercial>())
				pb.ExecuteNonQuery("delete from movimentosccagentecomercial where agentecomercialmovimento = @p0", agente.AutoId);
			for (int i = criados.Count - 1; i >= 0; i--)
				criados[i].Delete();
			pb.CloseConnection();
		}

		/// <summary>
		/// The setter runs between CreateNew and Update, so the values are in place when the row is
		/// first written; the row is then listed for cleanup.
		/// </summary>
		private T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			criados.Add(obj);
			return obj;
		}

		private T Campo<T>(string nome)
		{
			// GetField returns null for an unknown name, so a misspelt control name fails here
			// with a NullReferenceException.
			return (T)typeof(Form1).GetField(nome, Privado).GetValue(form);
		}

		private AgenteComercial NovoAgente(string modo)
		{
			// Commission is 10% (0.1) in the mode letter the test passes.
			return Novo(new AgenteComercial(pb), a => { a.ComissaoAgenteComercial = modo; a.PercComissaoProdutos = 0.1m; });
		}

		private NotaFiscalSaida NovaNota(AgenteComercial agente, int numero, bool cancelada)
		{
			// Each note gets its own operation type with commission flag "S", so only the note's
			// own cancelled flag decides whether it counts.
			TipoOperacaoNF venda = Novo(new TipoOperacaoNF(pb), t => { t.Codigo = "V"; t.Comissao = "S"; });
			// Total 200 with one product item of 200, so a 10% commission is 20.
			NotaFiscalSaida nfs = Novo(new NotaFiscalSaida(pb), n => { n.Numero = numero; n.DataEmissao = new DateTime(2024, 7, 1); n.ValorTotalNota = 200m;
				n.AgenteComercialNota = agente; n.TipoOperacaoNota = venda; n.EmpresaNota = empresa; n.Cancelada = cancelada; });
			Novo(new ItemNFSProduto(pb), i => { i.NFSItem = nfs; i.ValorTotal = 200m; });
			return nfs;
		}

		private DocumentosReceber NovoDocumento(AgenteComercial agente, decimal valor, params decimal[] recebidos)
		{
			// The document number is always "R1", and the company is stored as its code string.
			// The received total is the sum of the parts, e.g. 40 and 60 give 100.
			DocumentosReceber doc = Novo(new DocumentosReceber(pb), d => { d.NumeroDocumento = "R1"; d.TipoDocumentoDocumento = tipoDocumento; d.AgenteComercialDocumento = agente;
				d.ValorDocumentoReceber = valor; d.TotalPrincipalRecebido = recebidos.Sum(); d.EmpresaDocumento = empresa.Codigo; d.StatusDocumento = pendente; });
			// Each part gets its own write-off and receipt, so NovoDocumento(agente, 100m, 40m,
			// 60m) creates two receipts.
			foreach (decimal parte in recebidos)
			{
				DocumentoBaixa baixa = Novo(new DocumentoBaixa(pb), b => { b.TipoRecebimentoBaixa = ingresso; b.DataCredito = new DateTime(2024, 8, 1); b.DataRecebimento = new DateTime(2024, 8, 2); });
				Novo(new Recebimento(pb), r => { r.DocumentoReceberRecebimento = doc; r.DocumentoBaixaRecebimento = baixa; r.ValorPrincRecebidoRecebimento = parte; });
			}
			return doc;
		}

		private MovimentoCCAgenteComercial[] Movimentos(AgenteComercial agente)
		{
			MovimentosCCAgenteComercial movs = new MovimentosCCAgenteComercial(pb);
			movs.FilterByAgenteComercialMovimento(agente);
			movs.LoadSet();
			return movs.Cast<MovimentoCCAgenteComercial>().ToArray();
		}

		/// <summary>Chooses the source, clicks the button and returns the text of the message box it shows, closing it.</summary>
		private string Gerar(string fonte)
		{
			Campo<ComboBox>("cpoFonte").SelectedItem = fonte;
			string texto = null;
			// The handler runs on the test thread and the message box blocks it in its own modal
			// loop. This timer ticks inside that loop every 100 ms, reads the box's text and
			// closes it, which lets the click return.
			Timer t = new Timer { Interval = 100 };
			t.Tick += (s, e) =>
			{
				Form caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				// Ticks that arrive before the box is open do nothing.
				if (caixa == null) return;
				texto = (string)caixa.GetType().GetField("msgbox_text", Privado).GetValue(caixa);
				caixa.Close();
			};
			t.Start();
			try
			{
				typeof(Form1).GetMethod("button1_Click", Privado).Invoke(form, new object[] { null, EventArgs.Empty });
			}
			catch (TargetInvocationException e)
			{
				// Unwrapping the reflection wrapper lets Assert.Throws see the form's own
				// exception type.
				throw e.InnerException;
			}
			finally
			{
				// Disposing the timer stops further ticks; texto stays null if no box was shown.
				t.Dispose();
			}
			return texto;
		}

		[Fact]
		public void VendaGravaOMovimentoDasNotasNaoCanceladas()
		{
			AgenteComercial agente = NovoAgente("V");
			NotaFiscalSaida nota = NovaNota(agente, 501, false);
			// Note 502 is cancelled, so the single movement expected is for note 501: 10% of 200
			// gives 20.
			NovaNota(agente, 502, true);

			Assert.Equal("VIVA!", Gerar("Venda"));

			MovimentoCCAgenteComercial mov = Assert.Single(Movimentos(agente));
			Assert.Equal(20m, mov.Valor);
			Assert.Equal("Venda, NFS Nº:501", mov.Historico);
			Assert.Equal(nota.AutoId, mov.NFSOrigem.AutoId);
		}

		[Fact]
		public void RecebimentoGravaAComissaoDoQueFoiRecebido()
		{
			AgenteComercial agente = NovoAgente("R");
			// In mode "R" the commission follows what was received: 10% of the 50 received, not of
			// the 200 document, gives 5.
			NovoDocumento(agente, 200m, 50m);

			Assert.Equal("VIVA!", Gerar("Recebimento"));

			MovimentoCCAgenteComercial mov = Assert.Single(Movimentos(agente));
			Assert.Equal(5m, mov.Valor);
			Assert.Equal("Recebimento, DOC.RECEBER Nº:R1", mov.Historico);
		}

		[Fact]
		public void LiquidacaoGravaUmMovimentoPeloUltimoRecebimento()
		{
			AgenteComercial agente = NovoAgente("B");
			// Two receipts, 40 and 60, still yield one movement of 10, which is 10% of the
			// document's 100, linked to the document.
			DocumentosReceber doc = NovoDocumento(agente, 100m, 40m, 60m);

			Assert.Equal("VIVA!", Gerar("Liquidacao"));

			MovimentoCCAgenteComercial mov = Assert.Single(Movimentos(agente));
			Assert.Equal(10m, mov.Valor);
			Assert.Equal(doc.AutoId, mov.DocumentoReceberOrigem.AutoId);
		}

		[Fact]
		public void SenhaErradaRecusaOLoginENaoGravaNada()
		{
			AgenteComercial agente = NovoAgente("V");
			NovaNota(agente, 503, false);
			// The refused login surfaces as an exception out of Gerar, and no movement is written
			// for the agent.
			Campo<TextBox>("cpoSenha").Text = "errada";

			BrabevexException e = Assert.Throws<BrabevexException>(() => Gerar("Venda"));

			Assert.Contains("Usuário ou senha inválidos", e.Message);
			Assert.Empty(Movimentos(agente));
		}
	}
}
