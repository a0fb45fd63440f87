/*
 * Each read of Parametros reloads ColecaoParametrosContasPagar and returns its current object, the
 * first loaded row.
 */
namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
	using System.Data.Common;

	using Brabevex.Server;
	using Brabevex.Server.Persistence;
	using Brabevex.Server.Control;

	using Brabevex.Context;


	using PelsaZa.SGE.Entidade;

	public class ControleParametrosContasPagar : BrabevexControlSv
	{
		public ControleParametrosContasPagar(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

		public ConfiguracaoContasPagar Parametros
		{
			get
			{
				ColecaoParametrosContasPagar colecaoParametros = new ColecaoParametrosContasPagar(this.brabevexPb);
				colecaoParametros.LoadSet();
				// Returns null when the set is empty, so callers must check for null.
				if (!colecaoParametros.IsAfterLast)
					return colecaoParametros.CurrentObject;
				else
					return null;
			}
		}
	}
}
