/*
 * Checks the balance, averages and typed weights of production tickets against a seeded database,
 * then deletes what each test seeded. The first test writes corridas, weighings, analyses, a lot
 * allotment and a ticket through one broker, then compares a server class's XML listing, a lot
 * balance and the lot's computed averages with worked values. The screen tests go through Abrir,
 * which seeds base rows plus the test's own SQL, opens the screen from its menu row and drives its
 * modal search through ResponderBusca. Recusa then types a bad value and expects the field's
 * Validating handler to cancel and show one message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Producao.FronteiraSv;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>
	/// Units of corrida balances: weighings and tickets are kg (146's labels), corrida quantities given to lots are t (107's
	/// "(Ton)", 039's total, 152's check of the lot balance against net/1000); and the weights and lots typed on the production ticket screens.
	/// Needs the database of db/setup.sh.
	/// </summary>
	public class ProducaoUnidadesTests
	{
		[Fact]
		public void BalancesAndAveragesTakeWeighedKilosAsTonnes()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				// A random day in the first 3000 days from 1970 gives each run its own date, so
				// RecuperarCorridas(dia, dia) mostly lists only the two corridas seeded here.
				DateTime dia = new DateTime(1970, 1, 1).AddDays(new Random().Next(0, 3000));
				// Returns the first column of the first row, which is the autoid that each
				// "returning autoid" insert yields.
				Func<string, object[], int> id = (sql, pars) => Convert.ToInt32(pb.ExecuteQuery(sql, pars).Rows[0][0]);
				int lote = id("insert into lotesproducao (numerolote) values (@p0) returning autoid", new object[] { "U" + Guid.NewGuid().ToString("N").Substring(0, 8) });
				int elemento = id("insert into elementosquimicos (codigo, descricao) values ('U15', 'U15') returning autoid", new object[0]);
				int[] corridas = new int[2];
				try
				{
					for (int i = 0; i < 2; i++)
					{
						corridas[i] = id("insert into corridas default values returning autoid", new object[0]);
						// @p0 fills both the weighing number and its corrida. The first corrida
						// weighs 20000 kg and has no destination lot; the second weighs 7500 kg
						// and goes to the lot.
						pb.ExecuteNonQuery("insert into pesagenscorrida (numeropesagem, datapesagem, corridapesagem, lotedestino, pesoliquido) values (@p0, @p1, @p0, @p2, @p3)",
							corridas[i], dia, i == 0 ? DBNull.Value : lote, i == 0 ? 20000 : 7500);
						// One statement inserts the analysis and, from its returned autoid, the
						// element's value: 4 for the first corrida and 6 for the second.
						pb.ExecuteNonQuery("with a as (insert into analisesquimicas (corridaanalise, data) values (@p0, now()) returning autoid)" +
							" insert into elementosanalisadosgusa (analiseelemento, elemento, valor, valida) select autoid, @p1, @p2, true from a", corridas[i], elemento, i == 0 ? 4 : 6);
					}
					// Gives 12.5 t of the first corrida to the lot. The expected Saldo is 20000 kg
					// as 20 t, less 12.5 t, which is 7.5.
					pb.ExecuteNonQuery("insert into corridaslotes (corridacorridalote, lotecorridalote, quantidadesolicitada) values (@p0, @p1, 12.5)", corridas[0], lote);
					// A 2500 kg ticket on the lot. The expected lot balance is 7.5 t weighed in,
					// plus 12.5 t allotted, less 2.5 t, which is 17.5.
					pb.ExecuteNonQuery("insert into ticketspas (numero, lote, pesoliquido) values (@p0, @p1, 2500)", corridas[0], lote);

					DataSet lista = new DataSet();
					// ReadSchema keeps the column types, so Saldo reads back as a number that the
					// invariant culture formats as "7.500".
					lista.ReadXml(new StringReader(new ActTransferenciaCorridaLoteSv(pb).RecuperarCorridas(dia, dia)), XmlReadMode.ReadSchema);
					Assert.Equal("7.500", Convert.ToString(lista.Tables[0].Select("Corrida = " + corridas[0])[0]["Saldo"], System.Globalization.CultureInfo.InvariantCulture));
					Assert.Equal(17.5m, new FrmSaidaProdutoAcabadoBitremSv(pb).SaldoLotePA(lote));
					// Writes mediaelemento into faixaslote. The expected 4.75 is (12.5 × 4 + 7.5 ×
					// 6) / 20.
					FrmLoteProducaoSv.CalcularMedias(pb, lote);
					Assert.Equal(4.75m, Math.Round(Convert.ToDecimal(pb.ExecuteQuery("select mediaelemento from faixaslote where lotefaixa = @p0 and elementoquimicofaixalote = @p1",
						lote, elemento).Rows[0][0]), 4));
				}
				finally
				{
					// Deletes children before their parents, and runs even when an assertion
					// fails.
					pb.ExecuteNonQuery("delete from faixaslote where lotefaixa = @p0; delete from ticketspas where lote = @p0; delete from corridaslotes where lotecorridalote = @p0;" +
						" delete from elementosanalisadosgusa where elemento = @p1; delete from analisesquimicas where corridaanalise in (@p2, @p3); delete from pesagenscorrida where" +
						" corridapesagem in (@p2, @p3); delete from corridas where autoid in (@p2, @p3); delete from elementosquimicos where autoid = @p1; delete from lotesproducao" +
						" where autoid = @p0", lote, elemento, corridas[0], corridas[1]);
				}
			}
		}

		/// <summary>The screen from its menu row (with numero, on that ticket through its search), after sql.</summary>
		private static Form Abrir(string classe, int menu, int numero, string sql, params object[] pars)
		{
			// When no company has a code, adds one. It then makes sure the coded company with the
			// lowest autoid has a configuracoescarvao row, and runs the caller's SQL in the same
			// batch with pars.
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				pb.ExecuteNonQuery("insert into empresas (codigo) select 'R15' where not exists (select 1 from empresas where codigo is not null);" +
					"insert into configuracoescarvao (empresaconfigurada) select e.autoid from (select min(autoid) as autoid from empresas where codigo is not null) e " +
					"where not exists (select 1 from configuracoescarvao where empresaconfigurada = e.autoid);" + sql, pars);
			IFrmBrabevex aberta = null;
			Brabevex.Client.Context.BrabevexThreadContext thread = Logado();
			// PrepareForm sets aberta by ref. Its search opens as a modal, and ResponderBusca
			// hands the first such search to the lambda.
			ResponderBusca(() => BrabevexMenuThread.PrepareForm(new BrabevexProviderInfo("", "SGE", "PelsaZa.SGE.Siderurgia.Fronteira", classe), ref aberta, "", menu, thread), busca => {
				// A zero numero closes the search, so the screen opens on no record.
				if (numero == 0) {
					busca.GetType().GetMethod("btnBrabevexClose_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
					return;
				}
				Digitar(busca, "Numero=" + numero);
				// Recovers the search's list, then selects the first row that the Numero filter
				// returned.
				Responder(() => ((Button)busca.Controls.Find("btnBrabevexRecover", true)[0]).PerformClick());
				((ListView)busca.Controls.Find("dgBrabevexObjs", true)[0]).Items[0].Selected = true;
				busca.GetType().GetMethod("dgBrabevexObjs_Select_Click").Invoke(busca, new object[] { null, EventArgs.Empty });
			});
			Form tela = (Form)aberta;
			// Shown, so the screen's controls can be found, typed into and validated.
			tela.Show();
			return tela;
		}

		/// <summary>Types valor in campo and leaves it: the screen keeps the user there (its messages returned).</summary>
		private static List<string> Recusa(Form tela, string campo, string valor)
		{
			Control caixa = tela.Controls.Find("cpo" + campo, true)[0];
			caixa.Text = valor;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			// Calls the screen's own Validating handler, and Responder gathers the texts of the
			// message boxes it opens.
			List<string> mensagens = Responder(() => tela.GetType().GetMethod("cpo" + campo + "_Validating").Invoke(tela, new object[] { caixa, e }));
			Assert.True(e.Cancel, campo + "=" + valor);
			return mensagens;
		}

		/// <summary>151's exit refuses a tare at or above the ticket's gross weight and keeps the user on it: it only showed the message, so
		/// Gravar went on and saved that tare beside the net weight of the tare typed before.</summary>
		[Fact]
		public void FrmSaidaMateriaPrimaRefusesATareNotBelowTheGrossWeight()
		{
			int numero = new Random().Next(100000, 999999999);
			// Both gross-weight columns are 43000, so the typed tare of 43000 equals the gross
			// weight.
			Form tela = Abrir("FrmSaidaMateriaPrima", 155, numero, "insert into ticketsmps (numero, empresaticket, pesobruto, pesobruto1, dataentrada) " +
				"select @p0, min(autoid), 43000, 43000, current_date from empresas where codigo is not null", numero);
			try {
				// Edit mode makes the fields editable.
				Responder(() => tela.GetType().GetMethod("btnBrabevexEdit_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				Digitar(tela, "PesoSaidaAutomatico=false");
				Digitar(tela, "Tara1=16000");
				// Net weight is 43000 − 16000.
				Assert.Equal("27000", tela.Controls.Find("cpoPesoLiquido", true)[0].Text);
				Assert.Contains("A tara deve ser menor que o peso bruto", Assert.Single(Recusa(tela, "Tara1", "43000")));
			}
			finally {
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from ticketsmps where numero = @p0", numero);
			}
		}

		/// <summary>163 refuses a closed lot with its own text (163's lot fields keep message 29, a lot not open, and call any other "Lote inválido").</summary>
		[Fact]
		public void FrmTransfMateriaPrimaRefusesAClosedLotSayingItIsNotOpen()
		{
			string lote = "F" + new Random().Next(10000, 99999);
			// A set datafechamento makes the lot closed. empresalote takes the company's codigo.
			Form tela = Abrir("FrmTransfMateriaPrima", 200, 0, "insert into lotesproducao (numerolote, empresalote, datafechamento) select @p0, codigo, current_date" +
				" from empresas where autoid = (select min(autoid) from empresas where codigo is not null)", lote);
			try {
				// New mode, so the source-lot field can be typed and validated.
				Responder(() => tela.GetType().GetMethod("btnBrabevexNew_Click").Invoke(tela, new object[] { null, EventArgs.Empty }));
				Assert.Contains("O lote informado não está aberto", Assert.Single(Recusa(tela, "LoteOrigem", lote)));
			}
			finally {
				tela.Dispose();
				using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
					pb.ExecuteNonQuery("delete from lotesproducao where numerolote = @p0", lote);
			}
		}
	}
}
