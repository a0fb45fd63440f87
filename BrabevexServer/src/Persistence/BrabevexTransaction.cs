using Npgsql;

namespace Brabevex.Server.Persistence
{
	/// <summary>
	/// A database transaction opened by BrabevexPersistenceBroker.BeginTransaction; one begun while another is open is a savepoint
	/// of it (its commit keeps what was done since, its rollback undoes only that).
	/// </summary>
	public class BrabevexTransaction
	{
		private NpgsqlTransaction brabevexTx;
		private readonly string brabevexSavepoint;
		private readonly int brabevexLevel;
		private bool brabevexEnded;
		private readonly BrabevexTransaction brabevexOuter;

		internal BrabevexTransaction(NpgsqlTransaction tx)
		{
			brabevexTx = tx;
		}

		internal BrabevexTransaction(BrabevexTransaction outer)
		{
			brabevexOuter = outer;
			brabevexTx = outer.brabevexTx;
			brabevexLevel = outer.brabevexLevel + 1;
			brabevexSavepoint = "brabevex" + brabevexLevel;
			brabevexTx.Save(brabevexSavepoint);
		}

		/// <summary>The transaction this one is a savepoint of; null for a database transaction.</summary>
		internal BrabevexTransaction Outer
		{
			get { return brabevexOuter; }
		}

		internal NpgsqlTransaction NpgsqlTransaction
		{
			get { return IsOpen ? brabevexTx : null; }
		}

		/// <summary>True until Commit or RollBack (of this one or of the one it is a savepoint of).</summary>
		public bool IsOpen
		{
			get { return !brabevexEnded && (brabevexOuter == null || brabevexOuter.IsOpen); }
		}

		public void Commit()
		{
			if (brabevexOuter == null)
				brabevexTx.Commit();
			else
				brabevexTx.Release(brabevexSavepoint);
			brabevexEnded = true;
		}

		public void RollBack()
		{
			if (!IsOpen)
				return;
			if (brabevexOuter == null)
				brabevexTx.Rollback();
			else
				brabevexTx.Rollback(brabevexSavepoint);
			brabevexEnded = true;
		}

		/// <summary>Rolls back what was neither committed nor rolled back, then frees the transaction.</summary>
		internal void Close()
		{
			try
			{
				if (IsOpen && brabevexTx.Connection != null)
					RollBack();
			}
			finally
			{
				brabevexEnded = true;
				if (brabevexOuter == null)
					brabevexTx.Dispose();
			}
		}
	}
}
