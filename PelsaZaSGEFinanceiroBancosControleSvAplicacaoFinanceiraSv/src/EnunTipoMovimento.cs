/*
 * Holds the two-letter codes saved as a movement's type: application, update and redemption.
 */
namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
	/// <summary>Tipos de movimento de aplicação (MovimentoAplicacao.TipoMovimento).</summary>
	public static class EnunTipoMovimento
	{
		public const string APLICACAO = "AP";
		public const string ATUALIZACAO = "AT";
		public const string RESGATE = "RG";
	}
}
