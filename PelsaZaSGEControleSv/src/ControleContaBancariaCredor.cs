using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	/// <summary>A conta bancária padrão de um credor.</summary>
	public class ControleContaBancariaCredor : BrabevexControlSv
	{
		private ContaBancariaCredor contaPadrao;

		public ControleContaBancariaCredor(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>Carrega a conta marcada como padrão do credor (nenhuma quando não há).</summary>
		public void CarregarContaBancariaPadrao(int idCredor)
		{
			ContasBancariasCredores contas = new ContasBancariasCredores(brabevexPb);
			contas.FilterByCredor(idCredor);
			contas.FilterByContaPadrao(true);
			contas.LoadSet();
			contaPadrao = contas.HasObjects ? contas.CurrentObject : null;
		}

		/// <summary>Número do banco da conta padrão carregada; "" sem conta ou banco.</summary>
		public string NumeroBanco
		{
			get { return contaPadrao == null || contaPadrao.Banco == null ? "" : contaPadrao.Banco.Numero; }
		}
	}
}
