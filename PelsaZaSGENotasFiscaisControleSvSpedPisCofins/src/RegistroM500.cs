/*
 * Builds an M500 COFINS credit record for one credit type code, with its M505 base lines and M510
 * adjustments. Nearly every amount is derived when read: the credit is the M505 base sum times the
 * rate, adjustments are summed by direction, and the deferred credit is gathered from M630 records
 * under the parent M001's M600. The available credit combines these, and the utilization flag and
 * balance compare it with ValorCreditoDisponivelDescontado, which the caller sets. ToString writes
 * the M500 line and then every M505 and M510, in the same order Filhos lists them.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroM500 : ModeloRegistro, IComparable
    {
        public RegistroM500(RegistroM001 pai)
            : base("M500")
        {
            this._paiM001 = pai;
        }

        /// <summary>
        /// The credit type code is the record's identity for Equals, GetHashCode and CompareTo.
        /// </summary>
        public RegistroM500(RegistroM001 pai, string codigoTipoCredito)
            : this(pai)
        {
            this.CodigoTipoCredito = codigoTipoCredito;
        }

        public override ModeloRegistro[] Filhos
        {
            get
            {
                ArrayList lista = new ArrayList();
                // Children are listed with all M505 records first, then all M510 records, matching
                // the order ToString writes them.
                lista.AddRange(listaRegistrosM505);
                lista.AddRange(listaRegistrosM510);
                return (ModeloRegistro[])lista.ToArray(typeof(ModeloRegistro));
            }
        }

        public RegistroM001 PaiM001
        {
            get
            {
                return _paiM001;
            }
        }

        public RegistroM505[] RegistrosM505
        {
            get
            {
                return (RegistroM505[])listaRegistrosM505.ToArray(typeof(RegistroM505));
            }
        }

        public RegistroM510[] RegistrosM510
        {
            get
            {
                return (RegistroM510[])listaRegistrosM510.ToArray(typeof(RegistroM510));
            }
        }

        public decimal ValorBaseCalculoCreditoCOFINS
        {
            get
            {
                decimal ret = new decimal(0);
                // Each M505's COFINS base is summed, so an M500 with no M505 gives zero.
                foreach (RegistroM505 m505 in listaRegistrosM505)
                {
                    ret += m505.ValorBaseCalculoCOFINS;
                }
                return ret;
            }
        }

        public decimal ValorTotalCredito
        {
            get
            {
                // The summed base times the rate, rounded to two places with banker's rounding.
                // For example, a base of 1234.56 at 0.076 gives 93.82656, which becomes 93.83.
                return Math.Round(ValorBaseCalculoCreditoCOFINS * AliquotaCOFINS, 2);
            }
        }

        public decimal ValorTotalAjustesAcrescimo
        {
            get
            {
                decimal ret = new decimal(0);
                foreach (RegistroM510 m510 in listaRegistrosM510)
                {
                    // Only M510 records with indicator "1" count here. Any other indicator,
                    // including null, falls into ValorTotalAjustesReducao, so each M510 lands in
                    // exactly one of the two totals.
                    if(m510.EhAcrescimo)
                        ret += m510.Valor;
                }

                return ret;
            }
        }

        public decimal ValorTotalAjustesReducao
        {
            get
            {
                decimal ret = new decimal(0);
                foreach (RegistroM510 m510 in listaRegistrosM510)
                {
                    if (!m510.EhAcrescimo)
                        ret += m510.Valor;
                }

                return ret;
            }
        }

        /// <summary>
        /// Deferred credit comes from the COFINS-side M630 records with the same credit type code,
        /// under any M610. It is zero when there is none.
        /// </summary>
        public decimal ValorTotalCreditoDiferido
        {
            get
            {
                decimal ret = new decimal(0);
                // This reaches through PaiM001.M600, so it needs both the parent and its M600 to
                // be set.
                foreach (RegistroM610 m610 in PaiM001.M600.RegistrosM610)
                {
                    // EncontrarRegistrosM630 returns an empty array when nothing matches, so the
                    // Length check only skips an empty loop.
                    RegistroM630[] regs = m610.EncontrarRegistrosM630(CodigoTipoCredito);
                    if (regs.Length > 0)
                    {
                        foreach (RegistroM630 m630 in regs)
                        {
                            ret += m630.ValorCreditoDiferido;
                        }
                    }
                }
                return ret;
            }
        }
        

        public decimal ValorTotalCreditoDisponivel
        {
            get
            {
                // For example, a credit of 100, an increase of 10, a reduction of 5 and a deferred
                // amount of 20 give 85.
                return ValorTotalCredito + ValorTotalAjustesAcrescimo - ValorTotalAjustesReducao - ValorTotalCreditoDiferido;                
            }
        }

        public string IndicadorUtilizacaoCredito
        {
            get
            {
                // "0" when the discounted amount equals the whole available credit, "1" otherwise.
                // Both sides are recomputed on every read, so set ValorCreditoDisponivelDescontado
                // before writing.
                return ValorTotalCreditoDisponivel == ValorCreditoDisponivelDescontado ? "0" : "1";
            }
        }

        public decimal SaldoCreditos
        {
            get
            {
                // Whatever was not discounted. Taking the earlier example, 85 available with 60
                // discounted leaves 25.
                return this.ValorTotalCreditoDisponivel - this.ValorCreditoDisponivelDescontado;
            }
        }

        public void AdicionarRegistroM505(RegistroM505 r)
        {
            // No duplicate check here, so callers should look up with EncontrarRegistroM505 before
            // adding a new record.
            listaRegistrosM505.Add(r);
        }

        public void AdicionarRegistroM510(RegistroM510 r)
        {
            listaRegistrosM510.Add(r);
        }

        public RegistroM505 EncontrarRegistroM505(string codigoNaturezaBaseCalculo, string cst)
        {
            // Builds a probe record that is never added and uses IndexOf, which matches through
            // RegistroM505.Equals. It returns the stored instance, or null when none matches.
            RegistroM505 m505 = new RegistroM505(this, codigoNaturezaBaseCalculo, cst);
            int i = listaRegistrosM505.IndexOf(m505);
            return i >= 0 ? (RegistroM505)listaRegistrosM505[i] : null;
        }

        public RegistroM510 EncontrarRegistroM510(string codigoTipoAjuste, string reducaoAcrescimo)
        {
            // RegistroM510.Equals compares Codigo and IndicadorTipoAjuste, so the same code with a
            // different direction is a separate M510.
            RegistroM510 m510 = new RegistroM510(this, codigoTipoAjuste, reducaoAcrescimo);
            int i = listaRegistrosM510.IndexOf(m510);
            return i >= 0 ? (RegistroM510)listaRegistrosM510[i] : null;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            RegistroM500 obj2 = (RegistroM500)obj;
            // Two M500 records are equal when their credit type codes match; amounts and children
            // are ignored.
            return (Equals(CodigoTipoCredito, obj2.CodigoTipoCredito));
        }

        public override int GetHashCode()
        {
            return UtilHashCode(CodigoTipoCredito);
        }

        /// <summary>
        /// Derived values are computed at write time, so any child added before this call affects
        /// the output.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoTipoCredito);
            PreencherCampo(sb, IndicadorCreditoOriundo);
            PreencherCampo(sb, ValorBaseCalculoCreditoCOFINS);
            PreencherCampoPercentual(sb, AliquotaCOFINS);
            PreencherCampo(sb, QuantidadeBaseCalculoCOFINS);
            PreencherCampo(sb, AliquotaCOFINSQuantidade);
            PreencherCampo(sb, ValorTotalCredito);
            PreencherCampo(sb, ValorTotalAjustesAcrescimo);
            PreencherCampo(sb, ValorTotalAjustesReducao);
            PreencherCampo(sb, ValorTotalCreditoDiferido);
            PreencherCampo(sb, ValorTotalCreditoDisponivel);
            PreencherCampo(sb, IndicadorUtilizacaoCredito);
            PreencherCampo(sb, ValorCreditoDisponivelDescontado);
            PreencherCampo(sb, SaldoCreditos);
            PreencherFim(sb);

            foreach (RegistroM505 m505 in listaRegistrosM505)
            {
                sb.Append(m505.ToString());
            }

            foreach (RegistroM510 m510 in listaRegistrosM510)
            {
                sb.Append(m510.ToString());
            }

            return sb.ToString();
        }

        public int CompareTo(object obj)
        {
            // A null argument sorts after this record. A non-M500 argument throws
            // InvalidCastException, and the comparison uses string.CompareTo on the credit type
            // codes.
            if (obj == null) return -1;
            RegistroM500 reg = (RegistroM500)obj;
            return CodigoTipoCredito.CompareTo(reg.CodigoTipoCredito);
        }

        /// <summary>
        /// Written as a constant column value, so every M500 reports the same origin indicator.
        /// </summary>
        public const string IndicadorCreditoOriundo = "0";
        private RegistroM001 _paiM001;

        public string CodigoTipoCredito;

        /// <summary>
        /// Quantity-based fields are constant empty strings, so those columns are always written
        /// blank.
        /// </summary>
        public const string QuantidadeBaseCalculoCOFINS = "";

        public decimal AliquotaCOFINS;

        public const string AliquotaCOFINSQuantidade = "";

        /// <summary>
        /// Set by the caller, not derived. It drives IndicadorUtilizacaoCredito and SaldoCreditos.
        /// </summary>
        public decimal ValorCreditoDisponivelDescontado;        

        /// <summary>
        /// Insertion order is kept and is the order the children are written.
        /// </summary>
        private ArrayList listaRegistrosM505 = new ArrayList();
        private ArrayList listaRegistrosM510 = new ArrayList();
    }
}
