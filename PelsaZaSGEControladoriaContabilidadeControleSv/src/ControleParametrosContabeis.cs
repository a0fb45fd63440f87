using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.Contabilidade.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
	/// <summary>Parâmetros contábeis das gerações automáticas.</summary>
	public class ControleParametrosContabeis : BrabevexControlSv
	{
		public ControleParametrosContabeis(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>Conta contábil, histórico e natureza dos RPAs de frete do grupo de materiais; null when the group has none.</summary>
		public ContaContabilGrupoNatureza ObterParametrosRPAAutomatica(GrupoMateriais grupo)
		{
			if (grupo == null)
				return null;
			ContasContabeisGruposNaturezas parametros = new ContasContabeisGruposNaturezas(brabevexPb);
			parametros.FilterByGrupo(grupo);
			parametros.LoadSet();
			return parametros.HasObjects ? parametros.CurrentObject : null;
		}
	}
}
