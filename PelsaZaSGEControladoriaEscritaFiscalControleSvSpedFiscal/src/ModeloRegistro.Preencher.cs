using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public abstract partial class ModeloRegistro
	{
		/// <summary>Writes the value with that many decimals when preencherSe holds, else an empty field (e.g. only one of K280's +/- quantities).</summary>
		protected void PreencherCampo(StringBuilder sb, decimal valor, int casasDecimais, bool preencherSe)
		{
			PreencherCampo(sb, preencherSe ? FormatarValor(valor, casasDecimais) : string.Empty);
		}

		/// <summary>Appends the lines of the children, in Filhos order.</summary>
		protected void PreencherFilhos(StringBuilder sb)
		{
			ModeloRegistro[] filhos = Filhos;
			if (filhos != null)
				foreach (ModeloRegistro filho in filhos)
					sb.Append(filho.ToString());
		}
	}
}
