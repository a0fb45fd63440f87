/*
 * Holds one renegotiation read from a persistent record: id, type code, amount and description.
 * Its exposed amount is signed by the type code. It can point back to a payable instalment or to a
 * receivable. Those links are filled by PseudoCompromisso.AdicionarRenegociacao and
 * PseudoDocumentoReceber.AdicionarRenegociacao respectively, and each link stays null if that call
 * never runs. Equality is by runtime type and id.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.PseudoEntidades
{
  internal class PseudoRenegociacao
  {
    #region Constantes

    public const string AUTOID     = "IdRenegociacao";
    public const string TIPO       = "TipoRenegociacao";
    public const string VALOR      = "ValorRenegociacao";
    public const string DESCRICAO = "Descricao";
    #endregion

    #region Campos

    private decimal valor = default(decimal);
    private string  tipo  = default(string);
    private int     autoid = default(int);
    private string  descricao = default(string);
    #endregion

    #region Construtores

    /// <summary>
    /// The fields are written directly because Valor, AutoId and Descricao have no setters; a
    /// missing type reads as an empty string.
    /// </summary>
    public PseudoRenegociacao(BrabevexPersistentObject dados)
    {
      this.autoid     = PseudoDocumentoFinanceiro.LerInteiro(dados, AUTOID);
      this.tipo       = PseudoDocumentoFinanceiro.LerString(dados, TIPO);
      this.valor      = PseudoDocumentoFinanceiro.LerDecimal(dados, VALOR);
      this.descricao  = PseudoDocumentoFinanceiro.LerString(dados, DESCRICAO);
    }

    #endregion

    #region Propriedades

    /// <summary>
    /// Type "D" flips the sign, so 50 with type "D" gives -50; any other code, including the empty
    /// fallback, gives 50. The comparison is exact and case-sensitive.
    /// </summary>
    public decimal Valor
    {
      get
      {
        if ( this.tipo == "D" )
        {
          return -valor; //Negativa
        }
        return valor;    //Positiva
      }
    }

    public int AutoId
    {
      get
      {
        return this.autoid;
      }
    }
    public string Descricao
    {
      get 
      {
        return this.descricao;
      }
    }
    /// <summary>
    /// Set by PseudoCompromisso.AdicionarRenegociacao on add.
    /// </summary>
    public PseudoCompromisso Compromisso
    {
      get
      {
        return this.compromisso;
      }
      set
      {
        this.compromisso = value;
      }
    }

    /// <summary>
    /// Set only when PseudoDocumentoReceber.AdicionarRenegociacao accepts this item through its id
    /// filter.
    /// </summary>
    public PseudoDocumentoReceber DocumentosReceber
    {
      get
      {
        return this.documentoreceber;
      }
      set
      {
        this.documentoreceber = value;
      }
    }

    #endregion

    #region Campos

    PseudoCompromisso compromisso = null;
    PseudoDocumentoReceber documentoreceber = null;
    #endregion

    #region Métodos

    /// <summary>
    /// Only runtime type and id count, so the amount and the back-links play no part in equality.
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
      PseudoRenegociacao temp = (PseudoRenegociacao)obj;

      return ( temp.AutoId == this.AutoId );
    }

    public override int GetHashCode()
    {
      return this.AutoId.GetHashCode();
    }

    #endregion
  }
}
