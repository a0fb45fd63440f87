/*
 * Forms the shared base for receivable and payable documents: it reads the common header columns
 * (id, cost centre, issue date, company, nature, number, note, type, accrual value) from a
 * persistent record. It also supplies the static readers that every pseudo-entity in this
 * namespace uses. Those readers replace a null or DBNull column with a per-type fallback. The base
 * keeps a list of PseudoPreLancamentoApuracao items with back-references to the document. Identity
 * is the id plus the runtime type, so a payable and a receivable with the same id are not equal.
 */
using System;
using System.Collections;

using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.PseudoEntidades
{
  internal abstract class PseudoDocumentoFinanceiro
  {
    #region Constantes

    /// <summary>
    /// Property names looked up in the record; the subclass for payables reads the same
    /// "IdDocumento" name again for its own field.
    /// </summary>
    public const string AUTOID          = "IdDocumento";
    public const string TIPO            = "Tipo";
    public const string VALOR_COMPETENCIA = "ValorCompetencia";
    public const string DATA_EMISSAO    = "DataEmissao";
    public const string NUMERO          = "Numero";
    public const string OBSERVACAO      = "Observacao";
    public const string CENTRO          = "Centro";
    public const string NATUREZA        = "Natureza";
    public const string EMPRESA         = "Empresa";

    #endregion

    #region Campos

    private int      autoid           = default(int);
    private string   centro           = default(string);
    private DateTime dataEmissao      = default(DateTime);
    private string   empresa          = default(string);
    private string   natureza         = default(string);
    private string   numero           = default(string);
    private string   observacao       = default(string);
    private string   tipo             = default(string);
    private decimal  valorCompetencia = default(decimal);
    #endregion

    #region Construtores

    /// <summary>
    /// Rejects a null record before any read; subclass constructors run after this one, so the
    /// header properties are already filled when they start.
    /// </summary>
    public PseudoDocumentoFinanceiro(BrabevexPersistentObject dados)
    {
      if ( dados == null )
      {
        throw new ArgumentNullException(nameof(dados));
      }
      this.autoid           = PseudoDocumentoFinanceiro.LerInteiro(dados, AUTOID);
      this.Centro           = PseudoDocumentoFinanceiro.LerString(dados, CENTRO);
      this.DataEmissao      = PseudoDocumentoFinanceiro.LerData(dados, DATA_EMISSAO);
      this.Empresa          = PseudoDocumentoFinanceiro.LerString(dados, EMPRESA);
      this.Natureza         = PseudoDocumentoFinanceiro.LerString(dados, NATUREZA);
      this.Numero           = PseudoDocumentoFinanceiro.LerString(dados, NUMERO);
      this.Observacao       = PseudoDocumentoFinanceiro.LerString(dados, OBSERVACAO);
      this.Tipo             = PseudoDocumentoFinanceiro.LerString(dados, TIPO);
      this.ValorCompetencia = PseudoDocumentoFinanceiro.LerDecimal(dados, VALOR_COMPETENCIA);
    }

    #endregion

    #region Propriedades

    /// <summary>
    /// Protected and read only by Equals and GetHashCode; nothing here changes it after
    /// construction.
    /// </summary>
    protected int AutoId
    {
      get
      {
        return this.autoid;
      }
    }

    public string Centro
    {
      get
      {
        return this.centro;
      }
      set
      {
        this.centro = value;
      }
    }
    public DateTime DataEmissao
    {
      get
      {
        return this.dataEmissao;
      }
      set
      {
        this.dataEmissao = value;
      }
    }
    public string Empresa
    {
      get
      {
        return this.empresa;
      }
      set
      {
        this.empresa = value;
      }
    }
    public string Natureza
    {
      get
      {
        return this.natureza;
      }
      set
      {
        this.natureza = value;
      }
    }
    public string Numero
    {
      get
      {
        return this.numero;
      }
      set
      {
        this.numero = value;
      }
    }
    public string Observacao
    {
      get
      {
        return this.observacao;
      }
      set
      {
        this.observacao = value;
      }
    }

    /// <summary>
    /// Live list; items added here directly get no Documento back-reference.
    /// </summary>
    public ArrayList PreLancamentosApuracao
    {
      get
      {
        return this.listaPreLctosApuracao;
      }
    }

    public string Tipo
    {
      get
      {
        return this.tipo;
      }
      set
      {
        this.tipo = value;
      }
    }

    public decimal ValorCompetencia
    {
      get
      {
        return this.valorCompetencia;
      }
      set
      {
        this.valorCompetencia = value;
      }
    }

    #endregion

    #region Campos

    ArrayList listaPreLctosApuracao = new ArrayList();

    #endregion

    #region Métodos

    /// <summary>
    /// Appends the pre-posting and sets its Documento to this document, keeping both sides of the
    /// link in step; repeated adds are not filtered.
    /// </summary>
    public void AdicionarPreLancamentoApuracao(PseudoPreLancamentoApuracao preLcto)
    {
      this.listaPreLctosApuracao.Add(preLcto);
      preLcto.Documento = this;
    }

    /// <summary>
    /// The GetType comparison makes equality exact-type: a PseudoDocumentoPagar and a
    /// PseudoDocumentoReceber with id 5 are not equal.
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
      PseudoDocumentoFinanceiro temp = (PseudoDocumentoFinanceiro)obj;

      return ( temp.AutoId == this.AutoId );
    }

    public override int GetHashCode()
    {
      return this.AutoId.GetHashCode();
    }

    /// <summary>
    /// Unboxes, so a stored value must already be a bool or the cast throws InvalidCastException;
    /// missing gives false.
    /// </summary>
    public static bool LerBoolean(BrabevexPersistentObject obj, string nomePropriedade)
    {
      return (bool)LerObjeto(obj, nomePropriedade, false);
    }

    /// <summary>
    /// A missing or DBNull date becomes DateTime.MinValue, which callers can test to detect an
    /// absent date.
    /// </summary>
    public static DateTime LerData(BrabevexPersistentObject obj, string nomePropriedade)
    {
      return (DateTime)LerObjeto(obj, nomePropriedade, DateTime.MinValue);
    }

    /// <summary>
    /// Unboxes to decimal, so a stored double or int throws InvalidCastException; missing gives 0.
    /// </summary>
    public static decimal LerDecimal(BrabevexPersistentObject obj, string nomePropriedade)
    {
      return (decimal)LerObjeto(obj, nomePropriedade, 0.0M);
    }

    /// <summary>
    /// Uses Convert.ToInt32 rather than a cast, so other numeric types are accepted: a boxed long
    /// 42 gives 42, and a boxed decimal 2.5 gives 2 by round-half-to-even.
    /// </summary>
    public static int LerInteiro(BrabevexPersistentObject obj, string nomePropriedade)
    {
      return System.Convert.ToInt32(LerObjeto(obj, nomePropriedade, 0));
    }

    /// <summary>
    /// Single point where absent values are replaced: whatever GetSProperty returns is passed
    /// through unless it is null or DBNull.
    /// </summary>
    public static object LerObjeto(BrabevexPersistentObject obj, string nomePropriedade, object valorContorno)
    {
      object retorno;

      retorno = obj.GetSProperty(nomePropriedade);
      // Both checks are needed, since database nulls arrive as DBNull.Value, which is not a C#
      // null and would break the typed casts of the callers.
      if ( ( retorno == null ) || ( retorno == DBNull.Value ) )
      {
        retorno = valorContorno;
      }
      return retorno;
    }

    /// <summary>
    /// Missing or DBNull gives string.Empty, so the string properties are never null after
    /// construction; a non-string value throws on the cast.
    /// </summary>
    public static string LerString(BrabevexPersistentObject obj, string nomePropriedade)
    {
      return (string)LerObjeto(obj, nomePropriedade, string.Empty);
    }
    #endregion
  }
}
