/*
 * Typed collection of receipt models; SelectCodigo forwards its arguments to Select for the Codigo
 * field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ModeloRecebimento.</summary>
	public class ModelosRecebimento : BrabevexPersistentCollection<ModeloRecebimento>
	{
		public ModelosRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SelectCodigo(params object[] args) { Select(ModeloRecebimento.Codigo_Name, args); }
	}
}
