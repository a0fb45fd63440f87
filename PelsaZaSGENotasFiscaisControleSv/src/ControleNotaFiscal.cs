using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>Regras comuns às notas fiscais.</summary>
	public class ControleNotaFiscal : BrabevexControlSv
	{
		public ControleNotaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>State registration of the incoming invoice's supplier ("" when it has none).</summary>
		public string ObterInscricaoEstadual(NotaFiscalEntrada notaFiscal)
		{
			return notaFiscal.Fornecedor == null ? string.Empty : notaFiscal.Fornecedor.PessoaCredor.InscrEstadual;
		}
	}
}
