/*
 * Code list of cheque return reasons, given to the base as code/description pairs with each code
 * as two-digit text.
 */
using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Alínea de devolução de um cheque reapresentado (DocumentoBancos.AlineaPrimeira/SegundaReapresentacaoCh).</summary>
	public class MotivoDevolucaoCheque : BrabevexAppObjectSv
	{
		/// <summary>
		/// The codes are not consecutive (11-14, 20-22, then single values up to 49), so a code
		/// cannot be validated by range.
		/// </summary>
		public MotivoDevolucaoCheque() : base(
			"11", "Cheque sem fundos - 1ª apresentação",
			"12", "Cheque sem fundos - 2ª apresentação",
			"13", "Conta encerrada",
			"14", "Prática espúria",
			"20", "Folha de cheque cancelada por solicitação do correntista",
			"21", "Contra-ordem ou oposição ao pagamento",
			"22", "Divergência ou insuficiência de assinatura",
			"28", "Contra-ordem ou oposição por furto ou roubo",
			"31", "Erro formal",
			"35", "Cheque fraudado",
			"44", "Cheque prescrito",
			"48", "Cheque de valor superior sem identificação do beneficiário",
			"49", "Remessa nula") { }
	}
}
