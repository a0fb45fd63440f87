/*
 * Collection of SinalUnidadeEmpreendimento records. Its two filters and one select forward their
 * arguments unchanged to the base FilterBy or Select, with the record's name constants for
 * proposal, document and due date.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SinalUnidadeEmpreendimento.</summary>
	public class SinaisUnidadesEmpreendimentos : BrabevexPersistentCollection<SinalUnidadeEmpreendimento>
	{
		public SinaisUnidadesEmpreendimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPropostaContratada(params object[] args) { FilterBy(SinalUnidadeEmpreendimento.PropostaContratada_Name, args); }
		public void FilterByDocumento(params object[] args) { FilterBy(SinalUnidadeEmpreendimento.Documento_Name, args); }
		public void SelectDataVencimento(params object[] args) { Select(SinalUnidadeEmpreendimento.DataVencimento_Name, args); }
	}
}
