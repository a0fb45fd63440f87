/*
 * Checks that the volume action refuses a final volume of 50 below an initial volume of 80. It
 * builds a filter set and sends it through the in-process boundary broker, then reads the action's
 * own message from the reply's Exception table instead of catching a thrown exception. A separate
 * broker first inserts a ticket, so the filter refers to an existing ticket id.
 */
using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Persistence;
using Xunit;
using static SGE.Tests.RegistroTeste;

namespace SGE.Tests
{
	/// <summary>026 ActIndicaVolume's refusal through the in-process boundary. Needs the database of db/setup.sh.</summary>
	public class LoteFiltroTests
	{
		private static readonly string[] ACT_VOLUME = { "", "ActIndicaVolume", "PelsaZa.ZALRETIA.Siderurgia.Fronteira", "ActIndicaVolume", "", "3439", "" };

		[Fact]
		public void ActIndicaVolumeRefusesAFinalVolumeBelowTheInitialWithItsOwnMessage()
		{
			int id;
			using (BrabevexPersistenceBroker pb = new BrabevexPersistenceBroker(BrabevexBoundaryBroker.MountThread(null)))
				id = Convert.ToInt32(pb.ExecuteQuery("insert into ticketsmps (numero) values (@p0) returning autoid", new Random().Next(100000, 999999999)).Rows[0][0]);
			DataSet set = BrabevexFilter.MountSet();
			int linha = BrabevexFilter.CreateMainRow(set);
			BrabevexFilter.CreateSimpleField(linha, "Ticket", id, set);
			BrabevexFilter.CreateSimpleField(linha, "VolumeInicial", 80, set);
			BrabevexFilter.CreateSimpleField(linha, "VolumeFinal", 50, set);
			using (BrabevexBoundaryBroker boundary = Boundary())
			{
				// The refusal comes back as the first row of the Exception table: its Package
				// column and the action's message in DescCompl.
				DataRow erro = boundary.Process(set, new string[] { "", "", "", "0" }, ACT_VOLUME).Tables["Exception"].Rows[0];
				Assert.Equal("OfficeManager", erro["Package"]);
				Assert.Equal("O volume final não pode ser menor que o volume inicial.", erro["DescCompl"]);
			}
		}
	}
}
