/*
 * Collection of InteresseEmpresaGrupoServico records. Its single filter forwards arguments to
 * FilterBy on EmpresaInteressada to list one company's groups of interest.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de InteresseEmpresaGrupoServico.</summary>
	public class InteressesEmpresasGruposServicos : BrabevexPersistentCollection<InteresseEmpresaGrupoServico>
	{
		public InteressesEmpresasGruposServicos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaInteressada(params object[] args) { FilterBy(InteresseEmpresaGrupoServico.EmpresaInteressada_Name, args); }
	}
}
