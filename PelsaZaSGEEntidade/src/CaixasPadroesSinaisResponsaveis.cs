/*
 * Typed collection of CaixaPadraoSinaisResponsavel rows built on the broker it is given.
 * FilterByOperador and FilterByConfiguracao pass their arguments to the base FilterBy under the
 * entity's own field-name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CaixaPadraoSinaisResponsavel.</summary>
	public class CaixasPadroesSinaisResponsaveis : BrabevexPersistentCollection<CaixaPadraoSinaisResponsavel>
	{
		public CaixasPadroesSinaisResponsaveis(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByOperador(params object[] args) { FilterBy(CaixaPadraoSinaisResponsavel.Operador_Name, args); }
		public void FilterByConfiguracao(params object[] args) { FilterBy(CaixaPadraoSinaisResponsavel.Configuracao_Name, args); }
	}
}
