using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Control
{
	/// <summary>Checks whether a search criterion was given (the searchers skip the filters of absent ones).</summary>
	public class Verificacoes
	{
		/// <summary>A text criterion counts when it is neither null nor empty.</summary>
		public bool ValorValido(string valor)
		{
			return !String.IsNullOrEmpty(valor);
		}

		/// <summary>Any other criterion counts when it is neither null nor DBNull.</summary>
		public bool ValorValido(object valor)
		{
			return valor != null && valor != DBNull.Value;
		}
	}
}
