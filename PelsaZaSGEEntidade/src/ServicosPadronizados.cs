/*
 * Collection of ServicoPadronizado records. Its filter helpers and Select helpers forward their
 * arguments unchanged to the base FilterBy or Select, together with the record's name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ServicoPadronizado.</summary>
	public class ServicosPadronizados : BrabevexPersistentCollection<ServicoPadronizado>
	{
		public ServicosPadronizados(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByDescricao(params object[] args) { FilterBy(ServicoPadronizado.Descricao_Name, args); }
		public void FilterByGruposServicos(params object[] args) { FilterBy(ServicoPadronizado.GruposServicos_Name, args); }
		public void FilterByUnidade(params object[] args) { FilterBy(ServicoPadronizado.Unidade_Name, args); }
		public void FilterByValorContrato(params object[] args) { FilterBy(ServicoPadronizado.ValorContrato_Name, args); }
		public void FilterByValorSemContrato(params object[] args) { FilterBy(ServicoPadronizado.ValorSemContrato_Name, args); }
		/// <summary>
		/// Select is given the same name constants as FilterBy, so a field added to the record
		/// needs its constant passed here as well.
		/// </summary>
		public void SelectClassificacaoFiscal(params object[] args) { Select(ServicoPadronizado.ClassificacaoFiscal_Name, args); }
		public void SelectCodigo(params object[] args) { Select(ServicoPadronizado.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(ServicoPadronizado.Descricao_Name, args); }
		public void SelectUnidade(params object[] args) { Select(ServicoPadronizado.Unidade_Name, args); }
		/// <summary>
		/// Goes through the base FilterByAutoId instead of FilterBy, because the record exposes
		/// AutoID without a name constant.
		/// </summary>
		public void FilterByAutoID(params object[] args) { FilterByAutoId(args); }
	}
}
