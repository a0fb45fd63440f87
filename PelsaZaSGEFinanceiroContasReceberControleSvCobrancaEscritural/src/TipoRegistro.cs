
/*
 * Record kinds of a positional file, each with its numeric code.
 */
namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural {
		public enum TipoRegistro { HEADER = 0, TRANSACAO = 1, TRAILLER = 9, DESCONHECIDO = 99 };
}
