/*
 * Typed collection of ClassificacaoFiscal whose two helpers pass that class's field-name constants
 * to the inherited Select.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ClassificacaoFiscal.</summary>
	public class ClassificacoesFiscais : BrabevexPersistentCollection<ClassificacaoFiscal>
	{
		public ClassificacoesFiscais(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The arguments go to Select unchanged. The field name comes from ClassificacaoFiscal, so
		/// renaming the constant there changes this query too.
		/// </summary>
		public void SelectCodigoFiscal(params object[] args) { Select(ClassificacaoFiscal.CodigoFiscal_Name, args); }
		public void SelectGenero(params object[] args) { Select(ClassificacaoFiscal.Genero_Name, args); }
	}
}
