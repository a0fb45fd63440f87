using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.PseudoEntidades
{
  /// <summary>
  /// Leitura de valores dos registros de documentos realizados (pagos/recebidos).
  /// </summary>
  internal static class PseudoDocumentoFinanceiroRealizado
  {
    /// <summary>Inteiro da propriedade (identificador do compromisso realizado); 0 quando nula.</summary>
    public static int LerInteiroR(BrabevexPersistentObject obj, string nomePropriedade)
    {
      return PseudoDocumentoFinanceiro.LerInteiro(obj, nomePropriedade);
    }
  }
}
