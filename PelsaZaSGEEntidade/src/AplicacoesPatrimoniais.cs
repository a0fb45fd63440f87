/*
 * Collection of AplicacaoPatrimonial records with one helper that passes its arguments to Select
 * under the CentroResultado field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de AplicacaoPatrimonial.</summary>
	public class AplicacoesPatrimoniais : BrabevexPersistentCollection<AplicacaoPatrimonial>
	{
		public AplicacoesPatrimoniais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectCentroResultado(params object[] args) { Select(AplicacaoPatrimonial.CentroResultado_Name, args); }
	}
}
