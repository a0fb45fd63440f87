/*
 * Holds one accounting pre-posting, reduced to its id and amount read from a persistent record. It
 * points back to the PseudoDocumentoFinanceiro that lists it, a link set by
 * AdicionarPreLancamentoApuracao. Equality is by runtime type and id.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.PseudoEntidades
{
  internal class PseudoPreLancamentoApuracao
  {
    #region Constantes

    public const string AUTOID = "IdPreLctoApuracao";
    public const string VALOR  = "ValorPreLancamento";
    
    #endregion

    #region Campos

    private int autoid   = default(int);
    private decimal valor = default(decimal);

    #endregion

    #region Construtores

    /// <summary>
    /// Missing columns read as 0 through the shared readers; a null record fails inside them.
    /// </summary>
    public PseudoPreLancamentoApuracao(BrabevexPersistentObject dados)
    {
      this.autoid  = PseudoDocumentoFinanceiro.LerInteiro(dados, AUTOID);
      this.Valor   = PseudoDocumentoFinanceiro.LerDecimal(dados, VALOR);
    }

    #endregion

    #region Propriedades

    public int AutoId
    {
      get
      {
        return this.autoid;
      }
    }

    public decimal Valor
    {
      get
      {
        return this.valor;
      }
      set
      {
        this.valor = value;
      }
    }

    /// <summary>
    /// Stays null until the item is added to a document through AdicionarPreLancamentoApuracao.
    /// </summary>
    public PseudoDocumentoFinanceiro Documento
    {
      get
      {
        return this.documento;
      }
      set
      {
        this.documento = value;
      }
    }

    #endregion

    private PseudoDocumentoFinanceiro documento = null;

    #region Métodos

    /// <summary>
    /// Two pre-postings whose id column was missing both read 0 and compare equal.
    /// </summary>
    public override bool Equals(object obj)
    {
      if ( obj == null )
      {
        return false;
      }
      if ( ReferenceEquals(this, obj) )
      {
        return true;
      }
      if ( obj.GetType() != this.GetType() )
      {
        return false;
      }
      PseudoPreLancamentoApuracao temp = (PseudoPreLancamentoApuracao)obj;

      return ( temp.AutoId == this.AutoId );
    }
    public override int GetHashCode()
    {
      return this.AutoId.GetHashCode();
    }

    #endregion
  }
}
