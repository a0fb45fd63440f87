/*
 * Typed collection of Unidade objects with select helpers on the Codigo and Descricao keys, each
 * forwarding its args unchanged to Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Unidade.</summary>
	public class Unidades : BrabevexPersistentCollection<Unidade>
	{
		public Unidades(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SelectCodigo(params object[] args) { Select(Unidade.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(Unidade.Descricao_Name, args); }
	}
}
