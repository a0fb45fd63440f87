/*
 * Turns one processed apuração period into a remittance text and an error table. The constructor
 * checks the period and creates every block object, passing itself so each block can read the
 * period, the settings and sibling blocks. Gerar then runs two passes over the blocks in a fixed
 * order. First each block builds its records; then each block renders text that is appended to a
 * shared buffer, with problems written to one shared DataTable. The credit, contribution and
 * balance properties read their totals out of BlocoM's M001 records.
 */
#region

using System;
using System.Data;
using System.Text;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

#endregion

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
  public class BuilderSpedPisCofins : BrabevexControlSv
  {
    private readonly StringBuilder sb;

    private DataTable _logErros;
    private bool _sucesso;
    private PeriodoApuracaoPISCOFINS _periodoApuracao;
    private PeriodoApuracaoPISCOFINS _periodoApuracaoAnterior;
    private string _tipoEscrituracao;
    private string _situacaoEspecial;
    private string _reciboEscrituracaoAnterior;
    private Bloco0 _bloco0;
    private Bloco1 _bloco1;
    private GeradorSpedPisCofinsBloco9 _bloco9;
    private GeradorSpedPisCofinsBlocoA _blocoA;
    private GeradorSpedPisCofinsBlocoC _blocoC;
    private GeradorSpedPisCofinsBlocoD _blocoD;
    private GeradorSpedPisCofinsBlocoF _blocoF;
    private BlocoM _blocoM;
    private BlocoP _blocoP;

    /// <summary>
    /// Empty until Gerar runs. Each read builds a new string from the buffer, which Gerar clears
    /// and refills.
    /// </summary>
    public string ConteudoArquivoRemessa
    {
      get { return sb.ToString(); }
    }

    /// <summary>
    /// Created by the constructor and passed to every block in both passes of Gerar. Gerar empties
    /// its rows before each run.
    /// </summary>
    public DataTable LogErros
    {
      get { return _logErros; }
    }

    /// <summary>
    /// Stays false until Gerar finishes, then becomes true only when the error table has no rows.
    /// </summary>
    public bool Sucesso
    {
      get { return _sucesso; }
    }

    public PeriodoApuracaoPISCOFINS PeriodoApuracao
    {
      get { return _periodoApuracao; }
    }

    public PeriodoApuracaoPISCOFINS PeriodoApuracaoAnterior
    {
      get
      {
        // Looked up lazily. It searches periods of the same apuradora company that end before the
        // current period starts, sorted by final date, and loads the set's current object by
        // AutoId into a new instance. When no such period exists the field stays null, so the
        // query runs again on every read.
        if (_periodoApuracaoAnterior == null)
        {
          PeriodosApuracaoPISCOFINS periodos =
            new PeriodosApuracaoPISCOFINS(brabevexPb);
          periodos.FilterByDataFinal("<", PeriodoApuracao.DataInicial);
          periodos.FilterByEmpresaApuradora(PeriodoApuracao.EmpresaApuradora);
          periodos.SortByDataFinal(true);
          periodos.LoadSet();
          if (periodos.HasObjects)
          {
            _periodoApuracaoAnterior = new PeriodoApuracaoPISCOFINS(brabevexPb);
            _periodoApuracaoAnterior.Load(periodos.CurrentObject.AutoId);
          }
        }
        return _periodoApuracaoAnterior;
      }
    }

    public string TipoEscrituracao
    {
      get { return _tipoEscrituracao; }
    }

    public string SituacaoEspecial
    {
      get { return _situacaoEspecial; }
    }

    public string ReciboEscrituracaoAnterior
    {
      get { return _reciboEscrituracaoAnterior; }
    }

    public Bloco0 Bloco0
    {
      get { return _bloco0; }
    }

    public Bloco1 Bloco1
    {
      get { return _bloco1; }
    }

    public GeradorSpedPisCofinsBloco9 Bloco9
    {
      get { return _bloco9; }
    }

    public GeradorSpedPisCofinsBlocoA BlocoA
    {
      get { return _blocoA; }
    }

    public GeradorSpedPisCofinsBlocoC BlocoC
    {
      get { return _blocoC; }
    }

    public GeradorSpedPisCofinsBlocoD BlocoD
    {
      get { return _blocoD; }
    }

    public GeradorSpedPisCofinsBlocoF BlocoF
    {
      get { return _blocoF; }
    }

    public BlocoM BlocoM
    {
      get { return _blocoM; }
    }

    public BlocoP BlocoP
    {
      get { return _blocoP; }
    }


    /// <summary>
    /// These credit and contribution figures read BlocoM.M001 and its M200/M600 records, so they
    /// reflect whatever records BlocoM holds, and Gerar is what builds them.
    /// </summary>
    public decimal CreditoCOFINS
    {
      get { return BlocoM.M001.CreditoCOFINS; }
    }
    public decimal CreditoCOFINSAproveitadoPeriodosAnteriores
    {
      get { return BlocoM.M001.M600.ValorTotalCreditoDescontadoPeriodoAnterior; }
    }
    public decimal CreditoPIS
    {
      get { return this.BlocoM.M001.CreditoPIS; }
    }
    public decimal CreditoPISAproveitadoPeriodosAnteriores
    {
      get { return BlocoM.M001.M200.ValorTotalCreditoDescontadoPeriodoAnterior; }
    }

    public decimal ContribuicaoCOFINS
    {
      // Cumulative and non-cumulative totals are added together. Each comes from its own list of
      // M210/M610-style contribution codes in the M200/M600 record.
      get { return BlocoM.M001.M600.ValorTotalContibuicaoNaoCumulativa +
             BlocoM.M001.M600.ValorTotalContribuicaoCumulativo; }
    }
    public decimal ContribuicaoPIS
    {
      get { return BlocoM.M001.M200.ValorTotalContibuicaoNaoCumulativa +
             BlocoM.M001.M200.ValorTotalContribuicaoCumulativo; }
    }

    /// <summary>
    /// Example: credit 100, contribution 80 and 10 used from earlier periods give Max(0, 10 + 20) =
    /// 30. With credit 50 instead, the sum is 10 − 30 = −20 and the result floors at 0.
    /// </summary>
    public decimal SaldoCreditoCOFINS
    {
      get
      {
        decimal perAplCreditoPeriodo = this.CreditoCOFINS - this.ContribuicaoCOFINS;
        decimal aproveitadoOutroPeriodo = this.CreditoCOFINSAproveitadoPeriodosAnteriores;
        decimal perAplCreditoOutroPeriodo = System.Math.Max(0.0M, aproveitadoOutroPeriodo + perAplCreditoPeriodo);

        return perAplCreditoOutroPeriodo;
      }
    }
    /// <summary>
    /// Same formula as the COFINS balance, using the M200 values.
    /// </summary>
    public decimal SaldoCreditoPIS
    {
      get 
      {
        decimal perAplCreditoPeriodo = this.CreditoPIS - this.ContribuicaoPIS;
        decimal aproveitadoOutroPeriodo = this.CreditoPISAproveitadoPeriodosAnteriores;
        decimal perAplCreditoOutroPeriodo = System.Math.Max(0.0M, aproveitadoOutroPeriodo + perAplCreditoPeriodo);

        return perAplCreditoOutroPeriodo; 
      }
    }

    /// <summary>
    /// Fields are reset first, then the period is checked. A null or unprocessed period raises the
    /// framework error and then throws a plain Exception, so no block is created. The three strings
    /// are stored as given, null included.
    /// </summary>
    public BuilderSpedPisCofins(BrabevexPersistenceBroker brabevexPbk, PeriodoApuracaoPISCOFINS periodo, string tipoEscrituracao, string situacaoEspecial, string reciboEscrituracaoAnterior)
      : base(brabevexPbk)
    {
      sb = new StringBuilder();
      _logErros = null;
      _sucesso = false;
      _periodoApuracao = null;
      _periodoApuracaoAnterior = null;
      _tipoEscrituracao = null;
      _situacaoEspecial = null;
      
      _reciboEscrituracaoAnterior = null;
      
      
      if (periodo == null)
      {
        Thread.Exception.Raise("OfficeManager", 5, "É obrigatório informar o periodo de apuração.");
        throw new Exception();
      }
      else if (!periodo.Processado)
      {
        Thread.Exception.Raise("OfficeManager", 5, "É obrigatório processar o periodo de apuração.");
        throw new Exception();
      }

      _periodoApuracao = periodo;
      _tipoEscrituracao = tipoEscrituracao;
      _situacaoEspecial = situacaoEspecial;

      _reciboEscrituracaoAnterior = reciboEscrituracaoAnterior;
      

      // The error table must exist before Gerar, which clears its rows. Each block receives this
      // builder so it can reach the period and the other blocks; M200, for one, reads Bloco1 and
      // PeriodoApuracao through it.
      IniciarLogErros();
      _bloco0 = new Bloco0(brabevexPb, this);
      _blocoA = new GeradorSpedPisCofinsBlocoA(brabevexPb, this);
      _blocoC = new GeradorSpedPisCofinsBlocoC(brabevexPb, this);
      _blocoD = new GeradorSpedPisCofinsBlocoD(brabevexPb, this);
      _blocoF = new GeradorSpedPisCofinsBlocoF(brabevexPb, this);
      _blocoM = new BlocoM(brabevexPb, this);
      _blocoP = new BlocoP(brabevexPb, this);
      _bloco1 = new Bloco1(brabevexPb, this);
      _bloco9 = new GeradorSpedPisCofinsBloco9(brabevexPb, this);
    }

    /// <summary>
    /// Can run more than once: the buffer and error rows are emptied first. The block objects are
    /// the ones made by the constructor.
    /// </summary>
    public void Gerar()
    {
      sb.Remove(0, sb.Length);
      LogErros.Rows.Clear();

      // First pass: every block builds its records in file order, with Bloco9 last.
      Bloco0.GerarRegistros(LogErros);
      BlocoA.GerarRegistros(LogErros);
      BlocoC.GerarRegistros(LogErros);
      BlocoD.GerarRegistros(LogErros);
      BlocoF.GerarRegistros(LogErros);
      BlocoM.GerarRegistros(LogErros);
      BlocoP.GerarRegistros(LogErros);
      Bloco1.GerarRegistros(LogErros);



      Bloco9.GerarRegistros(LogErros);

      // Runs after every block, Bloco9 included, has built its records and before any text is
      // produced.
      BlocoM.GerarRegistrosDetalhamentoContribuicao();

      // Second pass: each block's text is appended in the same order. Errors found while rendering
      // also land in LogErros, so Sucesso reflects both passes.
      sb.Append(Bloco0.GerarArquivo(LogErros));
      sb.Append(BlocoA.GerarArquivo(LogErros));
      sb.Append(BlocoC.GerarArquivo(LogErros));
      sb.Append(BlocoD.GerarArquivo(LogErros));
      sb.Append(BlocoF.GerarArquivo(LogErros));
      sb.Append(BlocoM.GerarArquivo(LogErros));
      sb.Append(BlocoP.GerarArquivo(LogErros));
      sb.Append(Bloco1.GerarArquivo(LogErros));
      sb.Append(Bloco9.GerarArquivo(LogErros));

      if (LogErros.Rows.Count > 0)
      {
        _sucesso = false;
      }
      else
      {
        _sucesso = true;
      }
    }

    /// <summary>
    /// DataColumnCollection.Add() with no arguments gives the default names Column1 to Column5.
    /// Only the captions carry the headings.
    /// </summary>
    private void IniciarLogErros()
    {
      DataTable logErros = new DataTable("INFO");
      logErros.Columns.Add().Caption = "REGISTRO";
      logErros.Columns.Add().Caption = "ORIGEM";
      logErros.Columns.Add().Caption = "EMPRESA";
      logErros.Columns.Add().Caption = "DESCRIÇÃO";
      logErros.Columns.Add().Caption = "DETALHES";
      _logErros = logErros;
    }
  }
}
