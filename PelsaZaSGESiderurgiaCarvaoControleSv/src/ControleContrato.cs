using Brabevex.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleSv
{
	/// <summary>Charcoal supply contracts.</summary>
	public class ControleContrato : BrabevexControlSv
	{
		public ControleContrato(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The contract's key and number ("Chave", "Numero"); empty when there is no such contract.</summary>
		public BrabevexHashTable ObterInfoContratoCarvao(int idContratoCarvao)
		{
			BrabevexHashTable info = new BrabevexHashTable();
			ContratoCarvao contrato = new ContratoCarvao(brabevexPb);
			contrato.AutoId = idContratoCarvao;
			if (idContratoCarvao > 0 && contrato.Exists())
			{
				info["Chave"] = contrato.EKey;
				info["Numero"] = contrato.Numero;
			}
			return info;
		}
	}
}
