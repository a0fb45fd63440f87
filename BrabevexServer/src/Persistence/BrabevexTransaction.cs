using Npgsql;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// A database transaction opened by BrabevexPersistenceBroker.BeginTransaction.
	/// </summary>
	public class BrabevexTransaction
	{
		private NpgsqlTransaction brabevexTx;
		private bool brabevexEnded;

		internal BrabevexTransaction(NpgsqlTransaction tx)
		{
			brabevexTx = tx;
		}

		internal NpgsqlTransaction NpgsqlTransaction
		{
			get { return brabevexEnded ? null : brabevexTx; }
		}

		/// <summary>True until Commit or RollBack.</summary>
		public bool IsOpen
		{
			get { return !brabevexEnded; }
		}

		public void Commit()
		{
			brabevexTx.Commit();
			brabevexEnded = true;
		}

		public void RollBack()
		{
			if (brabevexEnded)
				return;
			brabevexTx.Rollback();
			brabevexEnded = true;
		}

		/// <summary>Rolls back what was neither committed nor rolled back, then frees the transaction.</summary>
		internal void Close()
		{
			try
			{
				if (!brabevexEnded && brabevexTx.Connection != null)
					brabevexTx.Rollback();
			}
			finally
			{
				brabevexEnded = true;
				brabevexTx.Dispose();
			}
		}
	}
}
