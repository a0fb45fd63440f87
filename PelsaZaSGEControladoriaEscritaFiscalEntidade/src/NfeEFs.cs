using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de notas fiscais de entrada escrituradas (segunda coleção de NfeEF, como a parte 051 a nomeia).</summary>
	public class NfeEFs : NfesEF
	{
		public NfeEFs(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
