/*
 * Collection of SituacaoTributariaIPI; SelectCodigo forwards Codigo_Name and its arguments to the
 * base Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoTributariaIPI.</summary>
	public class SituacoesTributariasIPI : BrabevexPersistentCollection<SituacaoTributariaIPI>
	{
		public SituacoesTributariasIPI(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SelectCodigo(params object[] args) { Select(SituacaoTributariaIPI.Codigo_Name, args); }
	}
}
