/*
 * Checks the contract mirror service on a proposal built in a single SQL statement. Proposta
 * inserts a block, a unit coded after it, a broker, a receipt model and a client, then links them
 * in a new proposal. The test reads the Espelho row and expects a filter set without a proposal to
 * be refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Flow;
using Brabevex.Reflection;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.Relatorios;
using PelsaZa.SGE.CarteiraClientes.RelatoriosSv;
using Xunit;
using ClientApp = Brabevex.Client.Context.BrabevexApplicationContext;
using ClientSession = Brabevex.Client.Context.BrabevexSessionContext;
using ClientThread = Brabevex.Client.Context.BrabevexThreadContext;
using ServerApp = Brabevex.Server.Context.BrabevexApplicationContext;

namespace SGE.Tests
{
	/// <summary>166 FrmVinculacaoVendaUnidade's prints: RptEspelhoContrato (frm:5057). Needs the database of db/setup.sh.</summary>
	public class CarteiraImpressoesTests
	{
		/// <summary>
		/// Builds a filter set with only the proposal id, the single key the mirror reads.
		/// </summary>
		private static DataSet Chave(int id)
		{
			DataSet filtros = BrabevexFilter.MountSet();
			BrabevexFilter.CreateSimpleField(BrabevexFilter.CreateMainRow(filtros), "Proposta", id, filtros);
			return filtros;
		}

		/// <summary>A proposal of unit "R12Q-<n>" of block R12Q, broker "R12 Corretor", model R12M and client "R12 Cliente <n>".</summary>
		private static int Proposta(BrabevexPersistenceBroker pb, int n)
		{
			// Every CTE inserts without a check, so each call adds its own R12Q block and R12C
			// broker. The final select joins the single rows of u, a, m and c into one proposal.
			return Convert.ToInt32(pb.ExecuteQuery("with q as (insert into gruposunidadesempreendimento (codigo) values ('R12Q') returning autoid), " +
				"u as (insert into unidadesempreendimento (codigo, quadra, valortabela) select 'R12Q-' || @p0, autoid, 185000 from q returning autoid), " +
				"a as (insert into agentescomerciais (codigo, descricao) values ('R12C', 'R12 Corretor') returning autoid), " +
				"m as (insert into modelosrecebimentos (codigo) values ('R12M') returning autoid), " +
				"p as (insert into pessoas (nome) values ('R12 Cliente ' || @p0) returning autoid), c as (insert into clientes (pessoacliente) select autoid from p returning autoid) " +
				"insert into propostasvendasunidades (numero, unidadevendida, corretorcomissionado, modelorecebimentoreferencia, clienteproposta, comissaoempreendimento) " +
				"select @p0, u.autoid, a.autoid, m.autoid, c.autoid, 7400 from u, a, m, c returning autoid", n).Rows[0][0]);
		}

		[Fact]
		public void TheContractMirrorTakesTheLotFromTheUnitCodeAndRefusesNoProposal()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				int n = new Random().Next(100000, 999999999);
				string layout = "";
				DataRow linha = new RptEspelhoContratoSv(pb).Process(Chave(Proposta(pb, n)), null, ref layout).Tables["Espelho"].Rows[0];
				// For n = 123456 the unit code is R12Q-123456, and Lote must read 123456, the part
				// after the block code and dash.
				Assert.Equal(n.ToString(), Convert.ToString(linha["Lote"]));
				// Quadra is the code of the block row that the unit's quadra column points to.
				Assert.Equal("R12Q", linha["Quadra"]);
				Assert.Equal(185000m, linha["ValorTabela"]);
				// ValorCaixa matches the proposal's comissaoempreendimento of 7400.
				Assert.Equal(7400m, linha["ValorCaixa"]);
				Assert.Equal("R12M", linha["ModeloRecebimento"]);
				// An empty filter set, with no main row, must make the service throw.
				Assert.ThrowsAny<Exception>(() => new RptEspelhoContratoSv(pb).Process(BrabevexFilter.MountSet(), null, ref layout));
			}
		}
	}
}
