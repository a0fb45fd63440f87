/*
 * Collection of SituacaoTributariaCOFINS whose SelectCodigo passes Codigo_Name and the caller's
 * arguments unchanged to the base Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoTributariaCOFINS.</summary>
	public class SituacoesTributariasCOFINS : BrabevexPersistentCollection<SituacaoTributariaCOFINS>
	{
		public SituacoesTributariasCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SelectCodigo(params object[] args) { Select(SituacaoTributariaCOFINS.Codigo_Name, args); }
	}
}
