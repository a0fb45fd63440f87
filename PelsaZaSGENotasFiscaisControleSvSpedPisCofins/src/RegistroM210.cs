/*
 * Models one M210 line of the contribution breakdown. M200 finds or creates it by contribution
 * type, adds base, gross revenue and rate through the public fields, and attaches M220 and M230
 * children. Its total combines the rounded computed contribution, M220 increases and reductions,
 * this period's M230 deferrals and the M300 amounts of the same type found under M001, and M200
 * sums that total into its cumulative and non-cumulative figures. ToString writes the fields, with
 * a layout chosen by period start date, then appends the children. The static checks decide which
 * types and CSTs feed base and revenue.
 */
#region

using System;
using System.Collections;
using System.Text;

#endregion

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
  /// <summary>
  /// Record M210: one per contribution type under M200. It holds base, gross revenue and rate, with
  /// M220 adjustments and M230 deferrals as children.
  /// </summary>
  public class RegistroM210 : ModeloRegistro
  {
    #region DECLARAÇÕES

    public const string QuantidadeBaseCalculoPIS = "";
    public const string AliquotaPisQuantidade = "";
    
    /// <summary>
    /// Public fields set directly by M200. The contribution type is the record's identity for
    /// Equals, GetHashCode and the M300 lookup, so changing it after the record is in M200's list
    /// changes the type that EncontrarRegistroM210 finds it under.
    /// </summary>
    public string CodigoTipoContribuicao;
    public decimal ValorReceitaBruta;
    public decimal ValorBaseCalculoContribuicao;
    /// <summary>
    /// Stored as a fraction, such as 0.0165 rather than 1.65. M200 multiplies it by 100 only for
    /// its log message.
    /// </summary>
    public decimal AliquotaPIS;
    
    
    /// <summary>
    /// Kept as two lists so Filhos can return every M220 before any M230, each in insertion order.
    /// </summary>
    private readonly ArrayList listaRegistrosM220 = new ArrayList();
    private readonly ArrayList listaRegistrosM230 = new ArrayList();
    
    private RegistroM200 _paiM200;

    #endregion

    #region PUBLIC PROPRIEDADES

    /// <summary>
    /// Built on each read as a new array, so changing the array does not change the child lists.
    /// </summary>
    public override ModeloRegistro[] Filhos
    {
      get
      {
        ArrayList al = new ArrayList();
        al.AddRange(listaRegistrosM220);
        al.AddRange(listaRegistrosM230);
        return (ModeloRegistro[]) al.ToArray(typeof(ModeloRegistro));
      }
    }

    public RegistroM200 PaiM200
    {
      get { return _paiM200; }
    }

    public RegistroM220[] RegistrosM220
    {
      get
      {
        return
          (RegistroM220[]) listaRegistrosM220.ToArray(typeof(RegistroM220));
      }
    }

    public RegistroM230[] RegistrosM230
    {
      get
      {
        return (RegistroM230[]) listaRegistrosM230.ToArray(typeof(RegistroM230));
      }
    }

    /// <summary>
    /// Both base-calculation adjustment totals always return zero here, so the base after
    /// adjustments equals the base.
    /// </summary>
    public decimal ValorTotalAjustesAcrescimoBC
    {
      get
      {
        decimal v220 = 0.0M;
        return v220;
      }
    }
    public decimal ValorTotalAjustesReducaoBC
    {
      get
      {
        decimal v221 = 0.0M;
        return v221;
      }
    }
    public decimal ValorBaseCalculoContribuicaoAposAjustes
    {
      get {
          return ValorBaseCalculoContribuicao + ValorTotalAjustesAcrescimoBC - ValorTotalAjustesReducaoBC; 
      }
    }

    public decimal ValorTotalContribuicaoSocialApurada
    {
      get { 
        // Rounded to 2 places. Example: base 1000.00 at 0.0165 gives 16.50.
        return System.Math.Round(ValorBaseCalculoContribuicaoAposAjustes * AliquotaPIS, 2); 
      }
    }

    public decimal ValorTotalAjustesAcrescimo
    {
      get
      {
        decimal ajustesAcrescimo = 0.0M;
        foreach (RegistroM220 m220 in listaRegistrosM220)
        {
          // "1" marks an increase and "0" a reduction. Any other code is ignored by both totals.
          if (m220.IndicadorTipoAjuste == "1")
            ajustesAcrescimo += m220.Valor;
        }
        return ajustesAcrescimo;
      }
    }

    public decimal ValorTotalAjustesReducao
    {
      get
      {
        decimal ajustesReducao = 0.0M;
        foreach (RegistroM220 m220 in listaRegistrosM220)
        {
          if (m220.IndicadorTipoAjuste == "0")
            ajustesReducao += m220.Valor;
        }
        return ajustesReducao;
      }
    }

    /// <summary>
    /// Sums every M230, whatever its credit type. The sum is subtracted in ValorTotalContribuicao.
    /// </summary>
    public decimal ValorContribuicaoDiferir
    {
      get
      {
        decimal contribuicaoDiferir = 0.0M;
        foreach (RegistroM230 m230 in listaRegistrosM230)
        {
          contribuicaoDiferir += m230.ValorContribuicaoDiferida;
        }
        return contribuicaoDiferir;
      }
    }

    /// <summary>
    /// Adds M300 values of the same contribution type found under M001.
    /// </summary>
    public decimal ValorContribuicaoDiferidaPeriodosAnteriores
    {
      get
      {
        decimal valorContribuicaoDiferidaPeriodosAnteriores = 0.0M;
        // Queried on every read, so the result depends on the M300 records present under M001 when
        // the value is read.
        foreach (RegistroM300 m300 in PaiM200.PaiM001.EncontrarRegistrosM300(this.CodigoTipoContribuicao))
        {
          valorContribuicaoDiferidaPeriodosAnteriores +=
            m300.ValorContribuicaoRecolherDiferidaPeriodosAnteriores;
        }
        return valorContribuicaoDiferidaPeriodosAnteriores;
      }
    }

    /// <summary>
    /// Nothing clamps this, so it can be negative. Example: computed 16.50, increase 2.00,
    /// reduction 0.50, deferred 3.00 and earlier deferred 1.00 give 16.50 + 2.00 - 0.50 - 3.00 +
    /// 1.00 = 16.00.
    /// </summary>
    public decimal ValorTotalContribuicao
    {
      get
      {
        return ValorTotalContribuicaoSocialApurada +
               ValorTotalAjustesAcrescimo - ValorTotalAjustesReducao -
               ValorContribuicaoDiferir + ValorContribuicaoDiferidaPeriodosAnteriores;
      }
    }

    #endregion

    #region METODOS

    /// <summary>
    /// Only the parent is set here. The numeric fields start at zero and the type at null until
    /// M200 fills them.
    /// </summary>
    public RegistroM210(RegistroM200 pai)
      : base("M210")
    {
      _paiM200 = pai;
    }

    /// <summary>
    /// M200 uses this as a search probe carrying only the type, and compares it through Equals.
    /// </summary>
    public RegistroM210(RegistroM200 pai, string codigoTipoContribuicao)
      : this(pai)
    {
      CodigoTipoContribuicao = codigoTipoContribuicao;
    }

    /// <summary>
    /// Matching uses IndexOf against a probe built from the two codes, so it follows RegistroM220's
    /// Equals. Returns null when no child matches.
    /// </summary>
    public RegistroM220 EncontrarRegistroM220(string codigoTipoAjuste, string reducaoAcrescimo)
    {
      RegistroM220 RegistroProcurado = new RegistroM220(this, codigoTipoAjuste, reducaoAcrescimo);
      var achou = listaRegistrosM220.IndexOf(RegistroProcurado);

      return (achou >= 0) ? (RegistroM220) listaRegistrosM220[achou] : null;
    }

    public void AdicionarRegistroM220(RegistroM220 m220)
    {
      listaRegistrosM220.Add(m220);
    }

    public void AdicionarRegistroM230(RegistroM230 m230)
    {
      listaRegistrosM230.Add(m230);
    }

    /// <summary>
    /// Base counts only when the type also takes revenue, and the CST is 01 to 04, 49, or 05 with a
    /// rate above zero.
    /// </summary>
    public static bool BaseCalculoContribuicaoMeInteressa(string codigoTipoContribuicao, string cst, decimal aliquota)
    {
      // Example: type "31" with CST "05" gives false at rate 0 and true at 0.0065. Type "03" gives
      // false for any CST, since it is not a revenue type.
      bool receitaContribuicaoInteressa = ReceitaContribuicaoMeInteressa(codigoTipoContribuicao);

      bool cstOuAliquota =
          (cst == "01" || cst == "02" || cst == "03" || cst == "04" || (cst == "05" && aliquota > 0.0M)) ||
          cst == "49";

      return (receitaContribuicaoInteressa) ? cstOuAliquota : false;
    }

    /// <summary>
    /// Compares credit types as exact strings. Returns an empty array when none match.
    /// </summary>
    public RegistroM230[] EncontrarRegistrosM230(string codigoTipoCredito)
    {
      ArrayList al = new ArrayList();
      foreach (RegistroM230 m230 in listaRegistrosM230)
      {
        if (m230.TipoCredito == codigoTipoCredito)
          al.Add(m230);
      }
      return (RegistroM230[]) al.ToArray(typeof(RegistroM230));
    }

    /// <summary>
    /// Types "03", "53", "71" and "72" count in M200's totals but are absent here, so
    /// RegistrarContribuicaoPIS adds nothing for them and creates no record.
    /// </summary>
    public static bool ReceitaContribuicaoMeInteressa(string codigoTipoContribuicao)
    {
      return (codigoTipoContribuicao == "01" ||
              codigoTipoContribuicao == "02" ||
              codigoTipoContribuicao == "04" ||
              codigoTipoContribuicao == "31" ||
              codigoTipoContribuicao == "32" ||
              codigoTipoContribuicao == "51" ||
              codigoTipoContribuicao == "52" ||
              codigoTipoContribuicao == "54");
    }

    /// <summary>
    /// Identity is the contribution type alone. EncontrarRegistroM210 depends on this for its
    /// lookup.
    /// </summary>
    public override bool Equals(Object obj)
    {
      if (obj == null) return false;
      if (obj == this) return true;
      // The exact runtime type must match, so an instance of a derived type is never equal to a
      // plain M210.
      if (obj.GetType() != GetType()) return false;

      var other = (RegistroM210)obj;
      // object.Equals also compares null codes, so two records with a null type are equal.
      return object.Equals(CodigoTipoContribuicao, other.CodigoTipoContribuicao);
    }

    public override int GetHashCode()
    {
      // Built from the same single field that Equals compares.
      return ModeloRegistro.UtilHashCode(CodigoTipoContribuicao);
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      PreencherInicio(sb);

      PreencherCampo(sb, CodigoRegistro);
      PreencherCampo(sb, CodigoTipoContribuicao);
      PreencherCampo(sb, ValorReceitaBruta);
      PreencherCampo(sb, ValorBaseCalculoContribuicao);
      
      // Periods starting on or after 2019-01-01 use a layout with three extra base-adjustment
      // fields.
      if(this.PaiM200.PaiM001.PaiBlocoM.Builder.PeriodoApuracao.DataInicial >= new DateTime(2019, 1, 1))
      {
        PreencherCampo(sb, this.ValorTotalAjustesAcrescimoBC);
        PreencherCampo(sb, this.ValorTotalAjustesReducaoBC);
        PreencherCampo(sb, this.ValorBaseCalculoContribuicaoAposAjustes);
      }

      PreencherCampoPercentual(sb, AliquotaPIS);
      // The two quantity-based fields are written empty.
      PreencherCampo(sb, "");
      PreencherCampo(sb, "");
      // These six fields are the terms of ValorTotalContribuicao followed by its result, so the
      // written total equals computed + increases - reductions - deferred + earlier deferred.
      PreencherCampo(sb, ValorTotalContribuicaoSocialApurada);
      PreencherCampo(sb, ValorTotalAjustesAcrescimo);
      PreencherCampo(sb, ValorTotalAjustesReducao);
      PreencherCampo(sb, ValorContribuicaoDiferir);
      PreencherCampo(sb, ValorContribuicaoDiferidaPeriodosAnteriores);
      PreencherCampo(sb, ValorTotalContribuicao);
      
      PreencherFim(sb);

      // The children follow this line: all M220 records, then all M230 records.
      foreach (ModeloRegistro filho in Filhos)
      {
        sb.Append(filho.ToString());
      }

      return sb.ToString();
    }

    #endregion
  }
}
