using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de alíquotas de ICMS por estado (mesma tabela de IcmsPorEstados), como o cálculo do preço de venda a lê.</summary>
	public class ICMSSPorEstado : BrabevexPersistentCollection<IcmsPorEstado>
	{
		public ICMSSPorEstado(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEstadoDestino(params object[] args) { FilterBy(IcmsPorEstado.EstadoDestino_Name, args); }
	}
}
