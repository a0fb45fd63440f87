using Brabevex.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.ControleSv
{
	/// <summary>The measures of a vehicle that carries charcoal (its cage).</summary>
	public class ControleVeiculoCarvao : BrabevexControlSv
	{
		public ControleVeiculoCarvao(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>Altura, Largura, Comprimento of the vehicle's cage; null when there is no such vehicle or it has no measures.</summary>
		public BrabevexHashTable ObterDimensoesVeiculo(int idVeiculo)
		{
			Veiculo veiculo = new Veiculo(brabevexPb);
			veiculo.AutoId = idVeiculo;
			if (idVeiculo <= 0 || !veiculo.Exists() || veiculo.Altura * veiculo.Largura * veiculo.Comprimento <= 0)
				return null;
			BrabevexHashTable dimensoes = new BrabevexHashTable();
			dimensoes["Altura"] = veiculo.Altura;
			dimensoes["Largura"] = veiculo.Largura;
			dimensoes["Comprimento"] = veiculo.Comprimento;
			return dimensoes;
		}
	}
}
