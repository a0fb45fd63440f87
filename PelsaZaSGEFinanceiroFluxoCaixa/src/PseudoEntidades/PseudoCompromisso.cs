/*
 * Holds one payable instalment read from a persistent record: its forecast and due dates, amount
 * owed, amount paid and instalment number. Its outstanding value is always recomputed from the
 * owed and paid totals, not stored. An instance links in both directions to a
 * PseudoDocumentoPagar, which sets the back-reference when it adds the instalment, and to the
 * PseudoRenegociacao items attached through AdicionarRenegociacao. Identity is the numeric id, so
 * two instances with the same id and runtime type are treated as the same instalment.
 */
using System;
using System.Collections;

using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.PseudoEntidades
{
  internal class PseudoCompromisso
  {
    #region Constantes

    /// <summary>
    /// Column names passed to the shared readers of PseudoDocumentoFinanceiro; changing one changes
    /// which record property is read.
    /// </summary>
    public const string AUTOID          = "IdCompromisso";
    public const string DATA_VENCIMENTO = "DataVencimento";
    public const string DATA_PREVISAO   = "DataPrevisao";
    public const string VALOR           = "Valor";
    public const string TOTAL_A_PAGAR   = "TotalAPagar";
    public const string TOTAL_PAGO      = "TotalPago";
    public const string PARCELA = "Parcela";
    #endregion

    #region Campos

    private int      autoid        = default(int);
    private DateTime dataPrevisao  = default(DateTime);
    private DateTime dataVencimento= default(DateTime);
    private decimal  totalPagar    = default(decimal);
    private decimal  totalPago     = default(decimal);
    private int      parcela       = default(int);
    #endregion

    #region Construtores


    /// <summary>
    /// Each column goes through the static readers, so a missing or DBNull column gives 0, 0M or
    /// DateTime.MinValue instead of failing; dados must not be null, since the readers call a
    /// method on it directly.
    /// </summary>
    public PseudoCompromisso(BrabevexPersistentObject dados)
    {
      this.autoid         = PseudoDocumentoFinanceiro.LerInteiro(dados, AUTOID);
      this.DataPrevisao   = PseudoDocumentoFinanceiro.LerData(dados, DATA_PREVISAO);
      this.DataVencimento = PseudoDocumentoFinanceiro.LerData(dados, DATA_VENCIMENTO);
      this.TotalPagar    = PseudoDocumentoFinanceiro.LerDecimal(dados, TOTAL_A_PAGAR);
      this.TotalPago    = PseudoDocumentoFinanceiro.LerDecimal(dados, TOTAL_PAGO);
      this.Parcela = PseudoDocumentoFinanceiro.LerInteiro(dados, PARCELA);
    }

    #endregion

    #region Propriedades

    public int Parcela
    {
      get
      {
        return this.parcela;
      }
      set
      {
        this.parcela = value;
      }
    }
    protected int AutoId
    {
      get
      {
        return this.autoid;
      }
    }

    public DateTime DataPrevisao
    {
      get
      {
        return this.dataPrevisao;
      }
      set
      {
        this.dataPrevisao = value;
      }
    }

    public DateTime DataVencimento
    {
      get
      {
        return this.dataVencimento;
      }
      set
      {
        this.dataVencimento = value;
      }
    }

    /// <summary>
    /// Normally set by PseudoDocumentoPagar.AdicionarCompromisso, so it stays null for an
    /// instalment never added to a document.
    /// </summary>
    public PseudoDocumentoPagar Documento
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

    /// <summary>
    /// Open balance derived on each read, e.g. TotalPagar 1000 and TotalPago 400 give 600; the
    /// result is negative if more was paid than owed.
    /// </summary>
    public decimal Valor
    {
      get
      {
        return this.TotalPagar - this.TotalPago;
      }
  
    }

    public decimal TotalPagar
    {
      get
      {
        return this.totalPagar;
      }
      set
      {
        this.totalPagar = value;
      }
    }

    public decimal TotalPago
    {
      get
      {
        return this.totalPago;
      }
      set
      {
        this.totalPago = value;
      }
    }

    /// <summary>
    /// Returns the live list, so adding to it directly skips the back-reference that
    /// AdicionarRenegociacao sets.
    /// </summary>
    public ArrayList Renegociacoes
    {
      get
      {
        return this.renegociacoes;
      }
    }
    #endregion

    #region Campos
    private PseudoDocumentoPagar documento = null;
    private ArrayList renegociacoes = new ArrayList();

    #endregion
    #region Métodos

    /// <summary>
    /// Appends and then points the renegotiation back at this instalment; duplicates are not
    /// checked, so adding the same item twice lists it twice.
    /// </summary>
    public void AdicionarRenegociacao(PseudoRenegociacao renegociacao)
    {
      this.renegociacoes.Add(renegociacao);
      renegociacao.Compromisso = this;
    }
    /// <summary>
    /// Equal only when the runtime types match and the ids match, so two records whose id column
    /// was missing both read 0 and compare equal.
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
      PseudoCompromisso temp = (PseudoCompromisso)obj;

      return ( temp.AutoId == this.AutoId );
    }

    /// <summary>
    /// Hashes the same id that Equals compares, keeping the pair consistent for hashed collections.
    /// </summary>
    public override int GetHashCode()
    {
      return this.AutoId.GetHashCode();
    }

    #endregion
  }
}
