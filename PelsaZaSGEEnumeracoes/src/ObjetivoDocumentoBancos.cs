using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>
	/// Operação de um documento bancário (DocumentoBancos.Operacao), com os códigos das constantes de FrmDocumentoBancos (0-9);
	/// 10 e 11 são as operações que o movimento financeiro despreza (055's OperacaoContaCaixa).
	/// </summary>
	public class ObjetivoDocumentoBancos : BrabevexAppObjectSv
	{
		public ObjetivoDocumentoBancos() : base(
			"0", "Devolução de Adiantamento de Cliente",
			"1", "Devolução de Adiantamento a Credor",
			"2", "Contrapartida",
			"3", "Pagamento",
			"4", "Outra",
			"5", "Abate de CPMF",
			"6", "Recebimento",
			"7", "Estorno de Recebimento",
			"8", "Reapresentação de Adiantamento de Cliente",
			"9", "Estorno de Pagamento",
			"10", "Tarifa Bancária",
			"11", "Estorno de Rendimento") { }

		/// <summary>The keys are those of a smallint column (DocumentoBancos.Operacao).</summary>
		protected override System.Type KeyType
		{
			get { return typeof(short); }
		}
	}
}
