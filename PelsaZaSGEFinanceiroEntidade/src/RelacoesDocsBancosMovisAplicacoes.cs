/*
 * Collection of the link rows, with a filter by movement and a Select on the bank document field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Entidade
{
	/// <summary>Coleção das relações documento bancário / movimento de aplicação.</summary>
	public class RelacoesDocsBancosMovisAplicacoes : BrabevexPersistentCollection<RelacaoDocBancoMoviAplicacao>
	{
		public RelacoesDocsBancosMovisAplicacoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMovimentoDocumento(params object[] args) { FilterBy(RelacaoDocBancoMoviAplicacao.MovimentoDocumento_Name, args); }
		/// <summary>
		/// Uses Select, not FilterBy, on DocumentoAplicacao, and passes args through unchanged.
		/// </summary>
		public void SelectDocumentoAplicacao(params object[] args) { Select(RelacaoDocBancoMoviAplicacao.DocumentoAplicacao_Name, args); }
	}
}
