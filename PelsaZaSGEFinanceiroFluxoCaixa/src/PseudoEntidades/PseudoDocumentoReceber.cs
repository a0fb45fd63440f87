/*
 * Adds to the shared document header the receivable fields: client, doubtful-collection flag,
 * forecast and due dates, credit days, amount received, and a renegotiation filter id. The open
 * value is always the accrual value minus what was received. Renegotiations are attached only when
 * their id matches the filter read from the "idReneg" column, and each accepted one gets a
 * back-reference to this receivable.
 */
using System;
using System.Collections;

using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.PseudoEntidades
{
  internal class PseudoDocumentoReceber : PseudoDocumentoFinanceiro
  {
    #region Constantes

    public const string CLIENTE          = "Cliente";
    public const string COBRANCA_DUVIDOSA  = "CobrancaDuvidosa";
    public const string DATA_VENCIMENTO  = "DataVencimento";
    public const string DATA_PREVISAO    = "DataPrevisao";
    public const string DIAS_CREDITO     = "DiasCredito";
    public const string RECEBIDO         = "Recebido";
    /// <summary>
    /// Column holding the id of the one renegotiation this receivable accepts; a missing value
    /// reads as 0, which makes AdicionarRenegociacao add nothing.
    /// </summary>
    public const string FILTRORENEGOCIADO      = "idReneg";
    public const string VALOR            = "Valor";

    #endregion

    #region Campos

    private string cliente             = default(string);
    private bool   cobrancaDuvidosa    = false;
    private DateTime dataPrevisao      = default(DateTime);
    private DateTime dataVencimento    = default(DateTime);
    private int    diasCredito         = default(int);
    private decimal recebido         = default(decimal);
    private int filtrorenegociacao = default(int);
    #endregion

    #region Construtores

    /// <summary>
    /// The base constructor has already rejected a null record and filled the header, including
    /// ValorCompetencia, which Valor needs.
    /// </summary>
    public PseudoDocumentoReceber(BrabevexPersistentObject dados) : base(dados)
    {
      this.Cliente           = LerString(dados, CLIENTE);
      this.CobrancaDuvidosa  = LerBoolean(dados, COBRANCA_DUVIDOSA);
      this.DataPrevisao      = LerData(dados, DATA_PREVISAO);
      this.DataVencimento    = LerData(dados, DATA_VENCIMENTO);
      this.DiasCredito       = LerInteiro(dados, DIAS_CREDITO);
      this.Recebido          = LerDecimal(dados, RECEBIDO);
      this.FiltroRenegociacao      = LerInteiro(dados, FILTRORENEGOCIADO);
      
    }

    #endregion

    #region Propriedades

    public string Cliente
    {
      get
      {
        return this.cliente;
      }
      set
      {
        this.cliente = value;
      }
    }

    public bool CobrancaDuvidosa
    {
      get
      {
        return this.cobrancaDuvidosa;
      }
      set
      {
        this.cobrancaDuvidosa = value;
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

    public int DiasCredito
    {
      get
      {
        return this.diasCredito;
      }
      set
      {
        this.diasCredito = value;
      }
    }

    public decimal Recebido
    {
      get
      {
        return this.recebido;
      }
      set
      {
        this.recebido = value;
      }
    }

    public int FiltroRenegociacao
    {
      get
      {
        return this.filtrorenegociacao;
      }
      set
      {
        this.filtrorenegociacao = value;
      }
    }

    public ArrayList Renegociacoes
    {
      get
      {
        return this.renegociacoes;
      }
    }

    /// <summary>
    /// Derived on each read, e.g. ValorCompetencia 800 and Recebido 300 give 500.
    /// </summary>
    public decimal Valor
    {
      get
      {
        return this.ValorCompetencia - this.Recebido;
      }
    }
    #endregion

    #region Campos    

    ArrayList renegociacoes = new ArrayList();

    #endregion

    #region Métodos

    /// <summary>
    /// The filter comes from the doc argument, while the list and back-link that change belong to
    /// this instance. With doc.FiltroRenegociacao 7, a renegotiation with AutoId 7 is added and any
    /// other id is ignored; with a filter of 0 nothing is added. Repeated calls with a matching
    /// item add it again.
    /// </summary>
    public void AdicionarRenegociacao(PseudoRenegociacao renegociacao, PseudoDocumentoReceber doc)
    {
      if (doc.FiltroRenegociacao != 0) 
      {
        if (doc.FiltroRenegociacao == renegociacao.AutoId)
        {
        this.renegociacoes.Add(renegociacao);
        renegociacao.DocumentosReceber = this;
        }
        
      }
    }


    #endregion
  }
}
