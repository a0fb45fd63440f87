using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	/// <summary>The client that is the same person as a creditor (an invoice issued to a supplier).</summary>
	public partial class ControleCredor
	{
		/// <summary>The client whose person is the creditor's (first by id); null when none.</summary>
		public Cliente ObterClienteReferenteCredor(Credor credor)
		{
			return ControleEmpresa.ClienteDaPessoa(brabevexPb, credor == null ? null : credor.PessoaCredor);
		}
	}
}
