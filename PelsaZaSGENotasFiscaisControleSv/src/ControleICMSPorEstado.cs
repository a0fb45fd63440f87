using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>Alíquotas de ICMS entre estados (tabela de ICMS por estado).</summary>
	public class ControleICMSPorEstado : BrabevexControlSv
	{
		public ControleICMSPorEstado(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>The rate registered from origem to destino; null when there is none.</summary>
		public IcmsPorEstado ObterICMSEntreEstados(Estado origem, Estado destino)
		{
			using (IcmsPorEstados taxas = new IcmsPorEstados(brabevexPb))
			{
				taxas.FilterByEstadoOrigem(origem);
				taxas.FilterByEstadoDestino(destino);
				taxas.LoadSet();
				return taxas.HasObjects ? taxas.CurrentObject : null;
			}
		}

		/// <summary>The ICMS rate from origem to destino; -1 when no rate is registered for the pair.</summary>
		public decimal ObterAliquotaICMSEntreEstados(Estado origem, Estado destino)
		{
			IcmsPorEstado taxa = ObterICMSEntreEstados(origem, destino);
			return taxa != null ? taxa.ICMS : -1;
		}
	}
}
