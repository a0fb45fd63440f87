using System;
using System.Data;
using System.IO;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Producao.FronteiraSv;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Units of corrida balances (issue 15): weighings and tickets are kg (146's labels), corrida quantities given to lots are t (107's
	/// "(Ton)", 039's total, 152's check of the lot balance against net/1000). Needs the database of db/setup.sh.
	/// </summary>
	public class ProducaoUnidadesTests
	{
		[Fact]
		public void BalancesAndAveragesTakeWeighedKilosAsTonnes()
		{
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
			{
				DateTime dia = new DateTime(1970, 1, 1).AddDays(new Random().Next(0, 3000));
				Func<string, object[], int> id = (sql, pars) => Convert.ToInt32(pb.ExecuteQuery(sql, pars).Rows[0][0]);
				int lote = id("insert into lotesproducao (numerolote) values (@p0) returning autoid", new object[] { "U" + Guid.NewGuid().ToString("N").Substring(0, 8) });
				int elemento = id("insert into elementosquimicos (codigo, descricao) values ('U15', 'U15') returning autoid", new object[0]);
				int[] corridas = new int[2];
				for (int i = 0; i < 2; i++)
				{
					corridas[i] = id("insert into corridas default values returning autoid", new object[0]);
					pb.ExecuteNonQuery("insert into pesagenscorrida (numeropesagem, datapesagem, corridapesagem, lotedestino, pesoliquido) values (@p0, @p1, @p0, @p2, @p3)",
						corridas[i], dia, i == 0 ? (object)DBNull.Value : lote, i == 0 ? 20000 : 7500);
					pb.ExecuteNonQuery("with a as (insert into analisesquimicas (corridaanalise, data) values (@p0, now()) returning autoid)" +
						" insert into elementosanalisadosgusa (analiseelemento, elemento, valor, valida) select autoid, @p1, @p2, true from a", corridas[i], elemento, i == 0 ? 4 : 6);
				}
				pb.ExecuteNonQuery("insert into corridaslotes (corridacorridalote, lotecorridalote, quantidadesolicitada) values (@p0, @p1, 12.5)", corridas[0], lote);
				pb.ExecuteNonQuery("insert into ticketspas (numero, lote, pesoliquido) values (@p0, @p1, 2500)", corridas[0], lote);

				DataSet lista = new DataSet();
				lista.ReadXml(new StringReader(new ActTransferenciaCorridaLoteSv(pb).RecuperarCorridas(dia, dia)), XmlReadMode.ReadSchema);
				Assert.Equal("7.500", Convert.ToString(lista.Tables[0].Select("Corrida = " + corridas[0])[0]["Saldo"], System.Globalization.CultureInfo.InvariantCulture));
				Assert.Equal(17.5m, new FrmSaidaProdutoAcabadoBitremSv(pb).SaldoLotePA(lote));
				FrmLoteProducaoSv.CalcularMedias(pb, lote);
				Assert.Equal(4.75m, Math.Round(Convert.ToDecimal(pb.ExecuteQuery("select mediaelemento from faixaslote where lotefaixa = @p0 and elementoquimicofaixalote = @p1",
					lote, elemento).Rows[0][0]), 4));
			}
		}
	}
}
