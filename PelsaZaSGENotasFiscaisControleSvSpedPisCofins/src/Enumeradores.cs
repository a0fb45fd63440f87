namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	/// <summary>Codes of the layout that the records compare with the period's settings.</summary>
	public static class Enumeradores
	{
		/// <summary>Incidência tributária of the period (registro 0110 COD_INC_TRIB).</summary>
		public enum RegimeContribuicao : short
		{
			Regime_Cumulativo = 2
		}
	}
}
