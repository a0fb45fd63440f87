using System;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv.Importadores
{
	/// <summary>A line of a supplies sheet that cannot be imported; the message says why.</summary>
	public class ExcecaoImportacaoPlanilhaSuprimentos : Exception
	{
		public ExcecaoImportacaoPlanilhaSuprimentos(string message) : base(message)
		{
		}
	}
}
