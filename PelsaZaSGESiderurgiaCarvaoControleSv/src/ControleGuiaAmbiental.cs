using System.Text.RegularExpressions;
using Brabevex.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleSv
{
	/// <summary>The environmental transport guides of charcoal loads.</summary>
	public class ControleGuiaAmbiental : BrabevexControlSv
	{
		public ControleGuiaAmbiental(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The guide's key and number ("Chave", "Numero") and whether a ticket already carries it ("EmTransito" false); empty when none.</summary>
		public BrabevexHashTable ObterInfoGuiaAmbiental(int idGuia)
		{
			BrabevexHashTable info = new BrabevexHashTable();
			GuiaAmbiental guia = new GuiaAmbiental(brabevexPb);
			guia.AutoId = idGuia;
			if (idGuia > 0 && guia.Exists())
			{
				info["Chave"] = guia.EKey;
				info["Numero"] = guia.Numero;
				info["EmTransito"] = EmTransito(guia);
			}
			return info;
		}

		/// <summary>The guide in transit (on no ticket yet) whose number is the digits typed; null when none.</summary>
		public GuiaAmbiental AdivinharGuiaAmbientalEmTransito(string numeroGuia)
		{
			string digitos = Regex.Replace(numeroGuia ?? "", "[^0-9]", "");
			int numero;
			if (digitos.Length == 0 || !int.TryParse(digitos, out numero))
				return null;
			GuiaAmbiental guia = new GuiaAmbiental(brabevexPb);
			guia.Numero = numero;
			return guia.Exists() && EmTransito(guia) ? guia : null;
		}

		private bool EmTransito(GuiaAmbiental guia)
		{
			return brabevexPb.ExecuteQuery("select 1 from tickets where guia = @p0 or segundaguia = @p0 limit 1", guia.AutoId).Rows.Count == 0;
		}
	}
}
