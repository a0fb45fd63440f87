/*
 * Typed collection of Ocorrencia objects. Each FilterBy helper passes one of Ocorrencia's
 * field-name constants, together with the caller's arguments unchanged, to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Ocorrencia.</summary>
	public class Ocorrencias : BrabevexPersistentCollection<Ocorrencia>
	{
		public Ocorrencias(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentosReceberOcorrencia(params object[] args) { FilterBy(Ocorrencia.DocumentosReceberOcorrencia_Name, args); }
		public void FilterByDataOcorrencia(params object[] args) { FilterBy(Ocorrencia.DataOcorrencia_Name, args); }
		public void FilterByAgenteRecebedorOcorrencia(params object[] args) { FilterBy(Ocorrencia.AgenteRecebedorOcorrencia_Name, args); }
	}
}
