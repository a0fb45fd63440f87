/*
 * Builds an F550 record that groups revenue under one combination of PIS and COFINS CST, rates,
 * CFOP and document model. That six-field combination is the record's identity in Equals and
 * GetHashCode, so a caller can look up an existing group by building a probe with the six-argument
 * constructor. The PIS and COFINS amounts are not stored but recomputed from rate times base
 * whenever they are read. ToString writes one line and has no children.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroF550 : ModeloRegistro
    {
        /// <summary>
        /// The parent is held as a plain object, so this class can be attached to any parent type
        /// without knowing its members.
        /// </summary>
        private object _paiF010;






        public RegistroF550(object pai)
            : base("F550")
        {
            this._paiF010 = pai;
        }

        /// <summary>
        /// Sets exactly the six fields that Equals compares. Amounts and bases start at zero and
        /// are filled in later.
        /// </summary>
        public RegistroF550(object pai, string cstPIS, string cstCFOINS, decimal aliquotaPIS,  decimal aliquotaCOFINS,  string cfop, string modelo)
            : this(pai)
        {
            this.CSTPIS = cstPIS;
            this.CSTCOFINS = cstCFOINS;
            this.AliquotaPIS = aliquotaPIS;
            this.AliquotaCOFINS = aliquotaCOFINS;
            this.CFOP = cfop;
            this.ModeloDocumentoFiscal = modelo;
        }

        public override ModeloRegistro[] Filhos
        {
            get
            {
                // A leaf record: it returns null and not an empty array.
                return null;
            }
        }

        public object PaiF010
        {
            get
            {
                return _paiF010;
            }
        }

        public decimal ValorTotalReceitaRecebida;
        public string CSTPIS;
        public decimal DescontoBaseCalculoPIS;
        public decimal BaseCalculoPIS;
        public decimal AliquotaPIS;

        public decimal ValorPIS
        {
            get
            {
                // The discount field is not subtracted here; only rate times base is used.
                // Math.Round with two places uses banker's rounding, so with a rate of 0.0165 and
                // a base of 1000.50 the product 16.50825 becomes 16.51, while an exact midpoint
                // such as 0.125 becomes 0.12.
                return Math.Round(AliquotaPIS * BaseCalculoPIS, 2);
            }
        }

        public string CSTCOFINS;
        public decimal DescontoBaseCalculoCOFINS;
        public decimal BaseCalculoCOFINS;
        public decimal AliquotaCOFINS;

        public decimal ValorCOFINS
        {
            get
            {
                // Same formula as ValorPIS. For example, a rate of 0.076 on a base of 1000.50
                // gives 76.038, which rounds to 76.04.
                return Math.Round(AliquotaCOFINS * BaseCalculoCOFINS, 2);
            }
        }

        public string ModeloDocumentoFiscal;
        public string CFOP;
        public string InformacaoComplementar;


        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (obj == this) return true;
            if (obj.GetType() != GetType()) return false;
            RegistroF550 obj2 = (RegistroF550)obj;            
            // Boxed decimals compare by value in Object.Equals, so rates of 0.0165 and 0.01650
            // match. Amounts, bases and discounts are ignored.
            return 
                Object.Equals(CSTPIS, obj2.CSTPIS) &&
                Object.Equals(CSTCOFINS, obj2.CSTCOFINS) &&
                Object.Equals(AliquotaPIS, obj2.AliquotaPIS) &&
                Object.Equals(AliquotaCOFINS, obj2.AliquotaCOFINS) &&
                Object.Equals(CFOP, obj2.CFOP) && 
                Object.Equals(ModeloDocumentoFiscal, obj2.ModeloDocumentoFiscal);
        }

        public override int GetHashCode()
        {
            // Each of the six key fields is weighted by a different prime before the values are
            // summed, so equal keys always produce equal hashes.
            return 
                UtilHashCode(CSTPIS) * 829 +
                UtilHashCode(CSTCOFINS) * 839 +
                UtilHashCode(AliquotaPIS) * 853 +
                UtilHashCode(AliquotaCOFINS) * 857 +
                UtilHashCode(CFOP) * 859 +
                UtilHashCode(ModeloDocumentoFiscal) * 863;
        }


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            this.PreencherInicio(sb);
            this.PreencherCampo(sb, this.CodigoRegistro);
            this.PreencherCampo(sb, this.ValorTotalReceitaRecebida );

            this.PreencherCampo(sb, this.CSTPIS);
            this.PreencherCampo(sb, this.DescontoBaseCalculoPIS);
            this.PreencherCampo(sb, this.BaseCalculoPIS);
            // Rates go through PreencherCampoPercentual, while amounts use the plain
            // PreencherCampo overload.
            this.PreencherCampoPercentual(sb, this.AliquotaPIS);
            this.PreencherCampo(sb, this.ValorPIS);

            this.PreencherCampo(sb, this.CSTCOFINS );
            this.PreencherCampo(sb, this.DescontoBaseCalculoCOFINS );
            this.PreencherCampo(sb, this.BaseCalculoCOFINS );
            this.PreencherCampoPercentual(sb, this.AliquotaCOFINS);
            this.PreencherCampo(sb, this.ValorCOFINS );

            this.PreencherCampo(sb, this.ModeloDocumentoFiscal );
            this.PreencherCampo(sb, this.CFOP );
            // An empty field is written between CFOP and InformacaoComplementar, so that field
            // position is always present and always empty.
            this.PreencherCampo(sb, string.Empty );
            this.PreencherCampo(sb, this.InformacaoComplementar, 90);
            this.PreencherFim(sb);
            return sb.ToString();
        }
    }
}
