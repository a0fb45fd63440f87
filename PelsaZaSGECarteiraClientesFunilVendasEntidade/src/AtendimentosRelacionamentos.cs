/*
 * Query helpers for a collection of AtendimentoRelacionamento. Each method pairs one of that
 * entity's key constants with the caller's arguments and forwards both to the base FilterBy or
 * SortBy, adding no logic of its own.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de AtendimentoRelacionamento.</summary>
	public class AtendimentosRelacionamentos : BrabevexPersistentCollection<AtendimentoRelacionamento>
	{
		public AtendimentosRelacionamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaRelacionamento(params object[] args) { FilterBy(AtendimentoRelacionamento.EmpresaRelacionamento_Name, args); }
		public void FilterByFaseAtualRelacionamento(params object[] args) { FilterBy(AtendimentoRelacionamento.FaseAtualRelacionamento_Name, args); }
		public void FilterByMotivoContato(params object[] args) { FilterBy(AtendimentoRelacionamento.MotivoContato_Name, args); }
		/// <summary>
		/// The array is forwarded with no type check, so a value of the wrong type for a bool key
		/// such as Garantia or EmTratamento reaches FilterBy as given.
		/// </summary>
		public void FilterByGarantia(params object[] args) { FilterBy(AtendimentoRelacionamento.Garantia_Name, args); }
		public void FilterByEmTratamento(params object[] args) { FilterBy(AtendimentoRelacionamento.EmTratamento_Name, args); }
		public void FilterByFunilVendaUnidade(params object[] args) { FilterBy(AtendimentoRelacionamento.FunilVendaUnidade_Name, args); }
		public void FilterByFunilVendaAtendimento(params object[] args) { FilterBy(AtendimentoRelacionamento.FunilVendaAtendimento_Name, args); }
		public void FilterBySituacaoAtendimento(params object[] args) { FilterBy(AtendimentoRelacionamento.SituacaoAtendimento_Name, args); }
		/// <summary>
		/// Numero can be sorted on, but this collection has no filter helper for it.
		/// </summary>
		public void SortByNumero(params object[] args) { SortBy(AtendimentoRelacionamento.Numero_Name, args); }
	}
}
