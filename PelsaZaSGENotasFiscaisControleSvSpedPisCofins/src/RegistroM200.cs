/*
 * Holds and computes one PIS contribution summary record and renders it with its child records.
 * RegistrarContribuicaoPIS groups incoming amounts into M210 children by contribution-type code.
 * The getters then total those children by code list and deduct three things: credits from the
 * parent M001's M100 records, credits used in earlier periods from Bloco1's 1100 records, and
 * withheld amounts from Bloco1's 1300 records. Several getters write into those records as they
 * compute, and the withholding deduction is cached per instance. The period and the other blocks
 * are reached through PaiM001.PaiBlocoM.Builder.
 */
#region

using System;
using System.Collections;
using System.Text;
using PelsaZa.SGE.Entidade;

#endregion

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
  public class RegistroM200 : ModeloRegistro
  {
    #region DECLARAÇÕES

    /// <summary>
    /// Children are kept in insertion order. Filhos lists every M205 before any M210, and that is
    /// the order ToString writes them in.
    /// </summary>
    private readonly ArrayList listaRegistrosM205 = new ArrayList();
    private readonly ArrayList listaRegistrosM210 = new ArrayList();
    private RegistroM001 _paiM001;
    private decimal _valorOutrasDeducoesCumulativo;
    /// <summary>
    /// Null means the deduction has not been computed yet. The matching getter fills it once and
    /// keeps it from then on.
    /// </summary>
    private decimal? _valorRetidoFonteCumulativoDeduzido = null;

    private decimal? _valorRetidoFonteNaoCumulativoDeduzido = null;
    private decimal _valorOutrasDeducoesNaoCumulativo;

    #endregion

    #region PUBLIC PROPRIEDADES

    /// <summary>
    /// Builds a new array on each read, with M205 records first and then M210 records.
    /// </summary>
    public override ModeloRegistro[] Filhos
    {
      get
      {
        var al = new ArrayList();
        al.AddRange(listaRegistrosM205);
        al.AddRange(listaRegistrosM210);
        return (ModeloRegistro[]) al.ToArray(typeof(ModeloRegistro));
      }
    }

    public RegistroM001 PaiM001
    {
      get { return _paiM001; }
    }

    public RegistroM205[] RegistrosM205
    {
      get
      {
        return
          (RegistroM205[])
          listaRegistrosM205.ToArray(typeof(RegistroM205));
      }
    }

    public RegistroM210[] RegistrosM210
    {
      get
      {
        return (RegistroM210[]) listaRegistrosM210.ToArray(typeof(RegistroM210));
      }
    }

    /// <summary>
    /// Sums the M210 totals whose code is in this list. Code 32 also appears in the cumulative
    /// list, so an M210 with that code counts in both totals.
    /// </summary>
    public decimal ValorTotalContibuicaoNaoCumulativa
    {
      get
      {
        var ValorTotalContribuicaoNaoCumulativa = 0.0M;

        foreach (RegistroM210 m210 in listaRegistrosM210)
        {
          if (m210.CodigoTipoContribuicao == "01" ||
              m210.CodigoTipoContribuicao == "02" ||
              m210.CodigoTipoContribuicao == "03" ||
              m210.CodigoTipoContribuicao == "04" ||
              m210.CodigoTipoContribuicao == "32" ||
              m210.CodigoTipoContribuicao == "71")
          {
            ValorTotalContribuicaoNaoCumulativa += m210.ValorTotalContribuicao;
          }
        }

        return ValorTotalContribuicaoNaoCumulativa;
      }
    }

    /// <summary>
    /// Reading this getter also assigns ValorCreditoDisponivelDescontado on the parent's M100
    /// records. Credits used are capped at the non-cumulative contribution and handed out in list
    /// order. Example: credits 30 and 50 against a contribution of 60 give 60; the first M100 gets
    /// 30, the second 30, and the loop stops. Records after the stop keep whatever value they had.
    /// </summary>
    public decimal ValorTotalCreditoDescontado
    {
      get
      {
        var ValorTotalCreditos = 0.0M;

        foreach (RegistroM100 m100 in PaiM001.RegistrosM100)
        {
          ValorTotalCreditos += m100.ValorTotalCreditoDisponivel;
        }


        var ValorTotalCreditosAproveitado = Math.Min(ValorTotalCreditos,
                                                     ValorTotalContibuicaoNaoCumulativa);
        var SaldoCreditoDisponivelParaDesconto = ValorTotalCreditosAproveitado;

        foreach (RegistroM100 m100 in PaiM001.RegistrosM100)
        {
          m100.ValorCreditoDisponivelDescontado = Math.Min(
            SaldoCreditoDisponivelParaDesconto, m100.ValorTotalCreditoDisponivel);
          SaldoCreditoDisponivelParaDesconto -=
            m100.ValorCreditoDisponivelDescontado;

          if (SaldoCreditoDisponivelParaDesconto == 0.0M)
            break;
        }


        return ValorTotalCreditosAproveitado;
      }
    }

    /// <summary>
    /// Adds ValorCreditoDescontadoPeriodo from the 1100 records that Bloco1 lists as prior-period
    /// ones, skipping any whose credit period matches the current period's AutoId. The builder
    /// exposes this total as CreditoPISAproveitadoPeriodosAnteriores.
    /// </summary>
    public decimal ValorTotalCreditoDescontadoPeriodoAnterior
    {
      get
      {
        var creditoDescontadoNoPeriodo = 0.0M;
        foreach (Registro1100 r1100 in
          PaiM001.PaiBlocoM.Builder.Bloco1.R1001.Registros1100PeriodosAnteriores)
        {
          //periodos anteriores somente!
          if (r1100.IdPeriodoApuracaoCredito !=
              PaiM001.PaiBlocoM.Builder.PeriodoApuracao.AutoId)
          {
            creditoDescontadoNoPeriodo += r1100.ValorCreditoDescontadoPeriodo;
          }
        }

        return creditoDescontadoNoPeriodo;
      }
    }

    /// <summary>
    /// Example: contribution 100, with 60 discounted this period and 10 from earlier periods, gives
    /// 30.
    /// </summary>
    public decimal ValorTotalContribuicaoNaoCumulativaDevida
    {
      get
      {
        return
          ValorTotalContibuicaoNaoCumulativa
          - ValorTotalCreditoDescontado
          - ValorTotalCreditoDescontadoPeriodoAnterior;
      }
    }

    /// <summary>
    /// Computed once per instance. Withholding is deducted on this non-cumulative side only when
    /// the period's IncidenciaTributaria is not 2; otherwise it stays 0. Caching keeps repeated
    /// reads, such as ToString's, from deducting again from the 1300 records.
    /// </summary>
    public decimal ValorRetidoFonteNaoCumulativoDeduzido
    {
      get
      {
        if(_valorRetidoFonteNaoCumulativoDeduzido == null)
        {
          _valorRetidoFonteNaoCumulativoDeduzido = 0.0M;

          //para IncidenciaTributaria na Escrituração
          if (! (PaiM001.PaiBlocoM.Builder.PeriodoApuracao.IncidenciaTributaria == 2))
          {
            _valorRetidoFonteNaoCumulativoDeduzido = DeduzirValorRetidoFonte();
          }
        }

        return (decimal)_valorRetidoFonteNaoCumulativoDeduzido;
      }
    }

    public decimal ValorOutrasDeducoesNaoCumulativo
    {
      get { return _valorOutrasDeducoesNaoCumulativo; }
      set { _valorOutrasDeducoesNaoCumulativo = value; }
    }

    /// <summary>
    /// Example: 30 due, 12 withheld and 3 in other deductions leave 15 to pay.
    /// </summary>
    public decimal ValorTotalContribuicaoNaoCumulativoRecolher
    {
      get
      {
        return
          ValorTotalContribuicaoNaoCumulativaDevida
          - ValorRetidoFonteNaoCumulativoDeduzido
          - ValorOutrasDeducoesNaoCumulativo;
      }
    }

    /// <summary>
    /// Sums the M210 totals whose code is in this cumulative list. Code 32 is shared with the
    /// non-cumulative list.
    /// </summary>
    public decimal ValorTotalContribuicaoCumulativo
    {
      get
      {
        decimal ValorTotalContribuicaoCumulativa = 0.0M;

        foreach (RegistroM210 m210 in listaRegistrosM210)
        {
          if (m210.CodigoTipoContribuicao == "31" ||
              m210.CodigoTipoContribuicao == "32" ||
              m210.CodigoTipoContribuicao == "51" ||
              m210.CodigoTipoContribuicao == "52" ||
              m210.CodigoTipoContribuicao == "53" ||
              m210.CodigoTipoContribuicao == "54" ||
              m210.CodigoTipoContribuicao == "72")
          {
            ValorTotalContribuicaoCumulativa += m210.ValorTotalContribuicao;
          }
        }

        return ValorTotalContribuicaoCumulativa;
      }
    }

    /// <summary>
    /// Mirrors the non-cumulative withholding: the deduction happens here only when
    /// IncidenciaTributaria is 2. For any period, therefore, just one of the two getters calls
    /// DeduzirValorRetidoFonte.
    /// </summary>
    public decimal ValorRetidoFonteCumulativoDeduzido
    {
      get
      {
        if(_valorRetidoFonteCumulativoDeduzido == null)
        {
          _valorRetidoFonteCumulativoDeduzido = 0.0M;

          //para IncidenciaTributaria na Escrituração
          if (PaiM001.PaiBlocoM.Builder.PeriodoApuracao.IncidenciaTributaria == 2)
          {
            _valorRetidoFonteCumulativoDeduzido = DeduzirValorRetidoFonte();
          }
        }

        return (decimal) _valorRetidoFonteCumulativoDeduzido;
      }
    }

    public decimal ValorOutrasDeducoesCumulativo
    {
      get { return _valorOutrasDeducoesCumulativo; }
      set { _valorOutrasDeducoesCumulativo = value; }
    }

    public decimal ValorContribuicaoCumulativoRecolher
    {
      get
      {
        decimal ValorTotalContribuicao = this.ValorTotalContribuicaoCumulativo -
                                         this.ValorRetidoFonteCumulativoDeduzido -
                                         this.ValorOutrasDeducoesCumulativo;

        return ValorTotalContribuicao;
      }
    }

    /// <summary>
    /// Reading this total triggers both withholding getters, and with them the one deduction that
    /// applies.
    /// </summary>
    public decimal ValorTotalContribuicaoRecolher
    {
      get
      {
        decimal ValorTotalContribuicao = ValorTotalContribuicaoNaoCumulativoRecolher
                                         + ValorContribuicaoCumulativoRecolher
                                         ;

        return ValorTotalContribuicao;
      }
    }

    #endregion

    #region METODOS

    /// <summary>
    /// Passes the record code to the base and keeps the parent, through which every computed total
    /// reaches the builder.
    /// </summary>
    public RegistroM200(RegistroM001 pai)
      : base("M200")
    {
      _paiM001 = pai;
    }

    public void AdicionarRegistroM205(RegistroM205 m205)
    {
      listaRegistrosM205.Add(m205);
    }

    public void AdicionarRegistroM210(RegistroM210 m210)
    {
      listaRegistrosM210.Add(m210);
    }

    /// <summary>
    /// Withholding used is capped at the contribution due under the period's incidence (the
    /// cumulative total for incidence 2). It is spread over the 1300 records in their given order. Example:
    /// balances 10 and 40 against 25 due give 10 then 15, and 25 is returned. Each call adds to
    /// ValorRetencaoDeduzida.
    /// </summary>
    private decimal DeduzirValorRetidoFonte()
    {
      //registros de retenção disponiveis para deduzir 
      Registro1300[] R1300aDeduzir = PaiM001.PaiBlocoM.Builder.Bloco1.R1001.Registros1300OrdenadosParaAproveitamentoCredito;

      //saldo de retenção créditos para aproveitar
      var _saldoRetencao = 0.00M;
      // Adds up what each 1300 record has available for this period. The total is then capped at
      // the due contribution and floored at zero.
      foreach (Registro1300 r1300 in R1300aDeduzir)
      {
        _saldoRetencao += r1300.SaldoDisponivelParaEssePeriodo;
      }

      //valor de retenção na fonte aproveitado
      var valorRetidoFontePeriodo = Math.Max(0.0M, Math.Min(_saldoRetencao,
          PaiM001.PaiBlocoM.Builder.PeriodoApuracao.IncidenciaTributaria == 2
            ? this.ValorTotalContribuicaoCumulativo
            : this.ValorTotalContribuicaoNaoCumulativaDevida));

      //valor de retenção na fonte a aproveitar (distribuição por EXE e Mês)
      var saldoRetidoFonteParaAproveitamento = valorRetidoFontePeriodo;

      //percore créditos disponíveis para deduzir/aproveitar
      foreach(Registro1300 r1300 in R1300aDeduzir)
      {
        //valor a deduzir
        r1300.ValorDeduzidoNessePeriodo = Math.Min(
          saldoRetidoFonteParaAproveitamento, r1300.SaldoDisponivelParaEssePeriodo);

        //valor aproveitado mais o valor deduzido
        r1300.ValorRetencaoDeduzida +=  r1300.ValorDeduzidoNessePeriodo;

        //atualiza o saldo com o valor deduzido
        saldoRetidoFonteParaAproveitamento -= r1300.ValorDeduzidoNessePeriodo;

        // Stops once the withheld amount is used up. Later 1300 records keep their previous
        // ValorDeduzidoNessePeriodo and nothing is added to them.
        if (saldoRetidoFonteParaAproveitamento == 0.0M)
          break;

      }

      return valorRetidoFontePeriodo;
    }

    /// <summary>
    /// Matches by building a probe M210 with the code and calling ArrayList.IndexOf, which compares
    /// using RegistroM210's Equals. Returns null when nothing matches.
    /// </summary>
    public RegistroM210 EncontrarRegistroM210(string codigoTipoContribuicao)
    {
      RegistroM210 RegistroProcurado = new RegistroM210(this, codigoTipoContribuicao);
      var achou = listaRegistrosM210.IndexOf(RegistroProcurado);

      return (achou >= 0) ? (RegistroM210)listaRegistrosM210[achou] : null;
    }

    /// <summary>
    /// Groups one PIS amount into the M210 for its contribution-type code. The code comes from
    /// BlocoM.DeterminarTipoContribuicaoPIS using the CST, the period's incidence, the aliquota and
    /// the f200 flag. When neither the base nor the gross revenue is of interest for that code,
    /// nothing is recorded.
    /// </summary>
    public void RegistrarContribuicaoPIS(string cstPIS, decimal baseCalculo,
      decimal valorReceitaBruta, decimal aliquota, string origem,
      string empresa, bool f200)
    {
      var incidenciaTributaria = _paiM001.PaiBlocoM.Builder.PeriodoApuracao.IncidenciaTributaria;

      //Grupo 1
      string codigoTipoContribuicao = BlocoM.DeterminarTipoContribuicaoPIS(
        cstPIS, incidenciaTributaria, aliquota, f200);

      //verifica se importará Base de Cálculo e Receita Bruta Cumulativa
      bool importarNaBaseDeCalculo =
         RegistroM210.BaseCalculoContribuicaoMeInteressa(
         codigoTipoContribuicao, cstPIS, aliquota);

      //verifica se importará Receita Bruta Cumulativa
      bool importarReceitaBrutaCumulativa =
        RegistroM210.ReceitaContribuicaoMeInteressa(codigoTipoContribuicao);

      if (importarNaBaseDeCalculo || importarReceitaBrutaCumulativa)
      {
        RegistroM210 registroM210 = this.EncontrarRegistroM210(codigoTipoContribuicao);
        // The first amount for a code creates the M210 and fixes its aliquota; later amounts never
        // change it.
        if (registroM210 == null)
        {
          registroM210 = new RegistroM210(this);
          registroM210.CodigoTipoContribuicao = codigoTipoContribuicao;
          registroM210.AliquotaPIS = aliquota;
          this.AdicionarRegistroM210(registroM210);
        }
        else if (importarNaBaseDeCalculo)
        {
          //alerta caso aliquota seja diferente do encontrado anteriormente
          if ( aliquota != registroM210.AliquotaPIS)
          {
            // A differing aliquota is only reported, and the base is still added to the group.
            // Values are shown as percentages: 0.0165 versus 0.0076 appear as 1.65 versus 0.76.
            _paiM001.PaiBlocoM.AdicionarInfo("Registro M210, campo 05", origem, empresa,
                 "Alíquota diferente das demais alíquotas no agrupamento.",
                 (100 * aliquota).ToString("0.00") + " versus " + (100 * registroM210.AliquotaPIS).ToString("0.00"));
          }
        }

        // Base and gross revenue are accumulated independently, each only under its own flag.
        if (importarNaBaseDeCalculo)
          registroM210.ValorBaseCalculoContribuicao += baseCalculo;

        if (importarReceitaBrutaCumulativa)
          registroM210.ValorReceitaBruta += valorReceitaBruta;
      }
    }

    /// <summary>
    /// Writes the M200 line through PreencherInicio, PreencherCampo and PreencherFim, then appends
    /// each child's text. Reading the fields here runs the getters above. If nothing read them
    /// earlier, this is where M100 discounts and 1300 withholding deductions get assigned.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      PreencherInicio(sb);

      PreencherCampo(sb, this.CodigoRegistro);
      PreencherCampo(sb, this.ValorTotalContibuicaoNaoCumulativa);
      PreencherCampo(sb, this.ValorTotalCreditoDescontado);
      PreencherCampo(sb, this.ValorTotalCreditoDescontadoPeriodoAnterior);
      PreencherCampo(sb, this.ValorTotalContribuicaoNaoCumulativaDevida);
      PreencherCampo(sb, this.ValorRetidoFonteNaoCumulativoDeduzido);
      PreencherCampo(sb, this.ValorOutrasDeducoesNaoCumulativo);
      PreencherCampo(sb, this.ValorTotalContribuicaoNaoCumulativoRecolher);
      PreencherCampo(sb, this.ValorTotalContribuicaoCumulativo);
      PreencherCampo(sb, this.ValorRetidoFonteCumulativoDeduzido);
      PreencherCampo(sb, this.ValorOutrasDeducoesCumulativo);
      PreencherCampo(sb, this.ValorContribuicaoCumulativoRecolher);
      PreencherCampo(sb, this.ValorTotalContribuicaoRecolher);
      
      PreencherFim(sb);

      foreach (ModeloRegistro filho in Filhos)
      {
        sb.Append(filho.ToString());
      }

      return sb.ToString();
    }

    #endregion
  }
}
