/*
 * Code list of credit-analysis outcomes with two-letter codes. The codes are exposed as constants
 * so callers can compare against them instead of repeating the literals.
 */
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Resultado da análise de crédito de um funil de vendas (FunilVendaEmpreendimento.ResultadoAnalise e ResultadoAnaliseDefinitiva).</summary>
	public class ResultadoAnaliseCredito : BrabevexAppObjectSv
	{
		public const string Aprovada = "AP";
		public const string AprovadaComPendencia = "AC";
		public const string Condicionada = "CD";
		public const string Pendente = "PN";
		public const string Reprovada = "RP";

		public ResultadoAnaliseCredito() : base(
			Aprovada, "Aprovado",
			AprovadaComPendencia, "Aprovada com pendência",
			Condicionada, "Condicionada",
			Pendente, "Pendente",
			Reprovada, "Reprovada") { }

		/// <summary>
		/// The broker is ignored, so this builds the same list as the parameterless constructor.
		/// </summary>
		public ResultadoAnaliseCredito(BrabevexPersistenceBroker pb) : this() { }
	}
}
