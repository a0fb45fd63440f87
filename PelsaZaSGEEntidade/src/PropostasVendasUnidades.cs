/*
 * Gives typed shortcuts for narrowing and projecting a set of PropostaVendaUnidade records. Each
 * method passes one field-name constant from PropostaVendaUnidade, plus the caller's arguments, to
 * the inherited Select or FilterBy. Because the names come from the entity's constants, renaming a
 * field there updates these calls as well.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PropostaVendaUnidade.</summary>
	public class PropostasVendasUnidades : BrabevexPersistentCollection<PropostaVendaUnidade>
	{
		/// <summary>
		/// The broker is handed to the base collection, which runs every later Select and FilterBy
		/// call against it.
		/// </summary>
		public PropostasVendasUnidades(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectContratoDataDistrato(params object[] args) { Select(PropostaVendaUnidade.ContratoDataDistrato_Name, args); }
		/// <summary>
		/// Each FilterBy method forwards its arguments unchanged and adds no checks of its own, so
		/// any empty or null arguments reach the base FilterBy as given.
		/// </summary>
		public void FilterByEmpresaProponente(params object[] args) { FilterBy(PropostaVendaUnidade.EmpresaProponente_Name, args); }
		public void FilterByClienteProposta(params object[] args) { FilterBy(PropostaVendaUnidade.ClienteProposta_Name, args); }
		public void FilterByUnidadeVendida(params object[] args) { FilterBy(PropostaVendaUnidade.UnidadeVendida_Name, args); }
		public void FilterByContratoData(params object[] args) { FilterBy(PropostaVendaUnidade.ContratoData_Name, args); }
		public void FilterBySituacao(params object[] args) { FilterBy(PropostaVendaUnidade.Situacao_Name, args); }
		public void FilterByPropostaContratada(params object[] args) { FilterBy(PropostaVendaUnidade.PropostaContratada_Name, args); }
		public void FilterByContratoDataDistrato(params object[] args) { FilterBy(PropostaVendaUnidade.ContratoDataDistrato_Name, args); }
		/// <summary>
		/// ContratoData is also reachable through FilterByContratoData, so one field can be both
		/// filtered and selected.
		/// </summary>
		public void SelectContratoData(params object[] args) { Select(PropostaVendaUnidade.ContratoData_Name, args); }
		public void SelectValorVenda(params object[] args) { Select(PropostaVendaUnidade.ValorVenda_Name, args); }
		public void FilterByComissaoPaga(params object[] args) { FilterBy(PropostaVendaUnidade.ComissaoPaga_Name, args); }
		public void SelectContratoNumero(params object[] args) { Select(PropostaVendaUnidade.ContratoNumero_Name, args); }
		public void SelectPercentualRecebtoComissao(params object[] args) { Select(PropostaVendaUnidade.PercentualRecebtoComissao_Name, args); }
		public void SelectDataPagamentoComissao(params object[] args) { Select(PropostaVendaUnidade.DataPagamentoComissao_Name, args); }
		public void FilterByCorretorComissionado(params object[] args) { FilterBy(PropostaVendaUnidade.CorretorComissionado_Name, args); }
		public void FilterByModeloRecebimentoReferencia(params object[] args) { FilterBy(PropostaVendaUnidade.ModeloRecebimentoReferencia_Name, args); }
		public void FilterByProspeccaoRelacionada(params object[] args) { FilterBy(PropostaVendaUnidade.ProspeccaoRelacionada_Name, args); }
		public void SelectNumero(params object[] args) { Select(PropostaVendaUnidade.Numero_Name, args); }
		/// <summary>
		/// The collection keeps no state of its own; each method is a single call to the base
		/// class.
		/// </summary>
		public void SelectComissaoEmpreendimento(params object[] args) { Select(PropostaVendaUnidade.ComissaoEmpreendimento_Name, args); }
	}
}
