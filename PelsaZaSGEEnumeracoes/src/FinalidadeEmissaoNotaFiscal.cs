using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Finalidade de emissão de uma nota fiscal (finNFe do leiaute da NF-e).</summary>
	public class FinalidadeEmissaoNotaFiscal : BrabevexAppObjectSv
	{
		public FinalidadeEmissaoNotaFiscal() : base(
			"1", "Normal",
			"2", "Complementar",
			"3", "Ajuste",
			"4", "Devolução") { }

		public FinalidadeEmissaoNotaFiscal(BrabevexPersistenceBroker pb) : this() { }

		/// <summary>Description of the loaded code ("" when it is none of the list's).</summary>
		public string Nome { get; private set; }

		/// <summary>Takes the value of that code (Nome = its description).</summary>
		public void Load(object codigo)
		{
			Nome = Description(System.Convert.ToString(codigo));
		}
	}
}
