/*
 * Builds an M610 COFINS contribution record for one contribution type code, with its M620
 * adjustments and M630 deferrals. Totals are derived on read: the contribution is the base times
 * the rate, adjustments are summed by indicator, deferrals are summed from M630, and amounts
 * deferred in earlier periods come from matching M700 records under the grandparent M001. ToString
 * writes the M610 line, including three base-adjustment columns only when the builder's period
 * starts on or after a fixed cutoff, and then every M620 followed by every M630.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroM610 : ModeloRegistro
    {
        private RegistroM600 _paiM600;

        /// <summary>
        /// Quantity-based columns are always written as empty strings.
        /// </summary>
        public const string QuantidadeBaseCalculoCOFINS = "";

        public string CodigoTipoContribuicao;

        public const string AliquotaCOFINSQuantidade = "";

        public decimal ValorReceitaBruta;
        public decimal ValorBaseCalculoContribuicao;
        public decimal AliquotaCOFINS;

        /// <summary>
        /// Insertion order is kept and is the output order: all M620 records, then all M630
        /// records.
        /// </summary>
        private ArrayList listaRegistrosM620 = new ArrayList();
        private ArrayList listaRegistrosM630 = new ArrayList();

        public RegistroM610(RegistroM600 pai)
            : base("M610")
        {
            this._paiM600 = pai;
        }

        public RegistroM610(RegistroM600 pai, string codigoTipoContribuicao)
            : this(pai)
        {
            CodigoTipoContribuicao = codigoTipoContribuicao;
        }

        public override ModeloRegistro[] Filhos
        {
            get
            {
                ArrayList lista = new ArrayList();
                lista.AddRange(listaRegistrosM620);
                lista.AddRange(listaRegistrosM630);
                return (ModeloRegistro[])lista.ToArray(typeof(ModeloRegistro));
            }
        }

        public RegistroM600 PaiM600
        {
            get
            {
                return _paiM600;
            }
        }

        public RegistroM620[] RegistrosM620
        {
            get
            {
                return (RegistroM620[])listaRegistrosM620.ToArray(typeof(RegistroM620));
            }
        }

        public RegistroM630[] RegistrosM630
        {
            get
            {
                return (RegistroM630[])listaRegistrosM630.ToArray(typeof(RegistroM630));
            }
        }

        /// <summary>
        /// Always zero, so ValorBaseCalculoContribuicaoAposAjustes equals
        /// ValorBaseCalculoContribuicao.
        /// </summary>
        public decimal ValorTotalAjustesAcrescimoBC
        {
            get
            {
                return new decimal(0);
            }
        }

        public decimal ValorTotalAjustesReducaoBC
        {
            get
            {
                return new decimal(0);
            }
        }

        public decimal ValorBaseCalculoContribuicaoAposAjustes
        {
            get
            {
                return ValorBaseCalculoContribuicao + ValorTotalAjustesAcrescimoBC - ValorTotalAjustesReducaoBC;
            }
        }

        public decimal ValorTotalContribuicaoSocialApurada
        {
            get
            {
                // Uses the unadjusted base. For example, a base of 10000.00 at 0.076 gives 760.00,
                // rounded to two places with banker's rounding.
                return Math.Round(ValorBaseCalculoContribuicao * AliquotaCOFINS, 2);
            }
        }

        public decimal ValorTotalAjustesAcrescimo
        {
            get
            {
                decimal ret = new decimal(0);
                foreach (RegistroM620 m620 in listaRegistrosM620)
                {
                    // Only "1" counts as an increase here, and the reduction total below counts
                    // only "0". An M620 with any other indicator falls into neither total.
                    if (m620.IndicadorTipoAjuste == "1")
                        ret += m620.Valor;
                }

                return ret;
            }
        }

        public decimal ValorTotalAjustesReducao
        {
            get
            {
                decimal ret = new decimal(0);
                foreach (RegistroM620 m620 in listaRegistrosM620)
                {
                    if (m620.IndicadorTipoAjuste == "0")
                        ret += m620.Valor;
                }

                return ret;
            }
        }

        public decimal ValorContribuicaoDiferir
        {
            get
            {
                decimal ret = new decimal(0);
                foreach (RegistroM630 m630 in listaRegistrosM630)
                {
                    // Sums the M630 deferred contribution; it is zero when there are no M630
                    // records.
                    ret += m630.ValorContribuicaoDiferida;
                }

                return ret;
            }
        }

        public decimal ValorContribuicaoDiferidaPeriodosAnteriores
        {
            get
            {
                decimal ret = new decimal(0);
                // Needs PaiM600 and its PaiM001 to be set. Every M700 matching this contribution
                // type adds its amount from earlier periods.
                RegistroM700[] regs = PaiM600.PaiM001.EncontrarRegistrosM700(CodigoTipoContribuicao);
                foreach (RegistroM700 m700 in regs)
                {
                    ret += m700.ValorContribuicaoRecolherDiferidaPeriodosAnteriores;
                }
                return ret;
            }
        }

        public decimal ValorTotalContribuicao
        {
            get
            {
                // For example, 500 assessed plus 20 added, minus 10 reduced, minus 50 deferred,
                // plus 30 from earlier periods gives 490.
                return ValorTotalContribuicaoSocialApurada + ValorTotalAjustesAcrescimo - ValorTotalAjustesReducao - ValorContribuicaoDiferir + ValorContribuicaoDiferidaPeriodosAnteriores;
            }
        }

        public void AdicionarRegistroM620(RegistroM620 M620)
        {
            // No duplicate check; use EncontrarRegistroM620 first to reuse an existing adjustment.
            listaRegistrosM620.Add(M620);
        }

        public void AdicionarRegistroM630(RegistroM630 M630)
        {
            listaRegistrosM630.Add(M630);
        }

        public static bool BaseCalculoContribuicaoMeInteressa(string codigoTipoContribuicao, string cst, decimal aliquota)
        {
            // Delegates to RegistroM210, so the M210 and M610 filters follow one shared rule.
            return RegistroM210.BaseCalculoContribuicaoMeInteressa(codigoTipoContribuicao, cst, aliquota);
        }

        public RegistroM620 EncontrarRegistroM620(string codigoTipoAjuste, string reducaoAcrescimo)
        {
            // The probe matches through RegistroM620.Equals on code and indicator. It returns the
            // stored instance, or null.
            RegistroM620 m620 = new RegistroM620(this, codigoTipoAjuste, reducaoAcrescimo);
            int i = listaRegistrosM620.IndexOf(m620);;
            return i >= 0 ? (RegistroM620)listaRegistrosM620[i] : null;
        }

        public RegistroM630[] EncontrarRegistrosM630(string codigoTipoCredito)
        {
            ArrayList ret = new ArrayList();

            foreach (RegistroM630 m630 in listaRegistrosM630)
            {
                // String == compares ordinally, so codes must match exactly, including case. With
                // no matches the result is an empty array, not null.
                if (m630.TipoCredito == codigoTipoCredito)
                    ret.Add(m630);
            }

            return (RegistroM630[])ret.ToArray(typeof (RegistroM630));
        }

        public static bool ReceitaContribuicaoMeInteressa(string codigoTipoContribuicao)
        {
            return RegistroM210.ReceitaContribuicaoMeInteressa(codigoTipoContribuicao);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            RegistroM610 obj2 = (RegistroM610)obj;
            // Identity is the contribution type code alone.
            return (Object.Equals(CodigoTipoContribuicao, obj2.CodigoTipoContribuicao));
        }

        public override int GetHashCode()
        {
            return UtilHashCode(CodigoTipoContribuicao);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoTipoContribuicao);
            PreencherCampo(sb, ValorReceitaBruta);
            PreencherCampo(sb, ValorBaseCalculoContribuicao);
            // The three base-adjustment columns are written only when the period starts on or
            // after the cutoff, so the number of fields in the line depends on the period.
            if (PaiM600.PaiM001.PaiBlocoM.Builder.PeriodoApuracao.DataInicial >= new DateTime(2019,01,01))
            {
                PreencherCampo(sb, ValorTotalAjustesAcrescimoBC);
                PreencherCampo(sb, ValorTotalAjustesReducaoBC);
                PreencherCampo(sb, ValorBaseCalculoContribuicaoAposAjustes);
            }
            PreencherCampoPercentual(sb, AliquotaCOFINS);
            PreencherCampo(sb, QuantidadeBaseCalculoCOFINS);
            PreencherCampo(sb, AliquotaCOFINSQuantidade);
            PreencherCampo(sb, ValorTotalContribuicaoSocialApurada);
            PreencherCampo(sb, ValorTotalAjustesAcrescimo);
            PreencherCampo(sb, ValorTotalAjustesReducao);
            PreencherCampo(sb, ValorContribuicaoDiferir);
            PreencherCampo(sb, ValorContribuicaoDiferidaPeriodosAnteriores);
            PreencherCampo(sb, ValorTotalContribuicao);
            PreencherFim(sb);

            // Filhos lists the M620 records before the M630 records, so the children are written
            // in that order.
            foreach (ModeloRegistro reg in Filhos)
            {
                sb.Append(reg.ToString());
            }

            return sb.ToString();
        }
    }
}
