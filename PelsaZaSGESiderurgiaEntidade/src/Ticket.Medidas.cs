using System;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>The ticket's weights and densities worked out from what was weighed and measured.</summary>
	public partial class Ticket
	{
		/// <summary>
		/// Dry density paid for: the net weight less the water above the payment's moisture tolerance (ToleranciaUmidadePgto, %), per
		/// cubic metre of the load; 0 without a volume.
		/// </summary>
		public decimal CalcularDensidadeSeca()
		{
			if (Metragem <= 0)
				return 0;
			decimal agua = Math.Max(0m, Umidade - ToleranciaUmidadePgto);
			return Math.Round(PesoLiquido * (1 - agua) / Metragem, 3);
		}

		/// <summary>Net weight (gross less tare, when both are weighed), wet density (net weight per cubic metre) and dry density again.</summary>
		public void RecalcularMedidas()
		{
			if (PesoBruto > 0 && Tara > 0)
				PesoLiquido = PesoBruto - Tara;
			DensidadeUmida = Metragem > 0 ? Math.Round(PesoLiquido / Metragem, 3) : 0;
			DensidadeSeca = CalcularDensidadeSeca();
		}
	}
}
