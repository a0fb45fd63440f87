using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.OfficeManager.ControleCl
{
	/// <summary>Cria a impressora do modo de impressão.</summary>
	public static class FabricaImpressora
	{
		/// <summary>Matricial: o texto do formulário; os demais modos: o documento HTML gerado (UrlHTML).</summary>
		public static ImpressoraTexto Fabricar(ParametrosImpressao.ModoImpressao modo)
		{
			if (modo == ParametrosImpressao.ModoImpressao.Matricial)
				return new ImpressoraModoMatricial();
			return new ImpressoraModoHTML();
		}
	}
}
