/*
 * Builds register C590, a summary line of a C500 record identified by CSTICMS, CFOP and
 * AliquotaICMS. Equals and GetHashCode use exactly those three fields, so records with the same
 * combination match whatever their values. ToString writes the fields in a fixed order and
 * computes the base-reduction value at write time from ValorTotalItem and BaseCalculoICMS.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroC590 : ModeloRegistro
    {
        #region Atributos

        #region Campos obrigatórios
        public string CSTICMS;
        public string CFOP;
        public decimal AliquotaICMS;
        public decimal ValorOperacao;
        public decimal BaseCalculoICMS;
        public decimal ValorICMS;
        public decimal BaseCalculoICMSST;
        public decimal ValorICMSST;
        public decimal ValorTotalItem;

        private RegistroC500 _paiC500 = null;
        #endregion
        #endregion

        #region Propriedades
        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }

        public RegistroC500 PaiC500
        {
            get { return _paiC500; }
        }

        /// <summary>
        /// Only a CSTICMS ending in 20 or 70 yields a value, and negatives are clamped to zero.
        /// Example: CSTICMS 020, ValorTotalItem 100.00 and BaseCalculoICMS 60.00 give 40.00;
        /// CSTICMS 000 gives 0; CSTICMS 070 with a base of 120.00 gives -20.00, which is returned
        /// as 0. A null CSTICMS gives 0.
        /// </summary>
        public decimal ReducaoBaseCalculoICMS
        {
            get
            {
                decimal valor = 0;

                if (this.CSTICMS != null && (this.CSTICMS.EndsWith("20") || this.CSTICMS.EndsWith("70")))
                    valor = this.ValorTotalItem - this.BaseCalculoICMS;

                if (valor > 0)
                    return valor;
                else
                    return 0;
            }
        }
        #endregion

        #region Construtores
        public RegistroC590(RegistroC500 pai)
            : base("C590")
        {
            _paiC500 = pai;
        }

        /// <summary>
        /// Sets the three fields that Equals compares, so an instance built this way can be matched
        /// against stored ones before any value is filled.
        /// </summary>
        public RegistroC590(RegistroC500 pai, string cstICMS, string cfop, decimal aliquotaICMS)
            : this(pai)
        {
            this.CSTICMS = cstICMS;
            this.CFOP = cfop;
            this.AliquotaICMS = aliquotaICMS;
        }
        #endregion

        #region Métodos sobrescritos
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj == this)
                return true;

            if (obj.GetType() != this.GetType())
                return false;

            RegistroC590 outro = ((RegistroC590)(obj));

            // Decimal comparison is by value, so an AliquotaICMS of 18.0 equals 18.00; the value
            // fields and the parent are not compared.
            return this.CSTICMS == outro.CSTICMS
                   && this.CFOP == outro.CFOP
                   && this.AliquotaICMS == outro.AliquotaICMS;
        }

        public override int GetHashCode()
        {
            // Combines the same three fields as Equals, each with its own multiplier, so that
            // swapping values between fields tends to change the hash.
            return UtilHashCode(this.CSTICMS)
                   + 103 * UtilHashCode(this.CFOP)
                   + 137 * AliquotaICMS.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder inicio = new StringBuilder();

            #region Inicio

            this.PreencherInicio(inicio);
            this.PreencherCampo(inicio, this.CodigoRegistro);
            this.PreencherCampo(inicio, this.CSTICMS);
            this.PreencherCampo(inicio, this.CFOP);
            this.PreencherCampo(inicio, this.AliquotaICMS);
            this.PreencherCampo(inicio, this.ValorOperacao);
            this.PreencherCampo(inicio, this.BaseCalculoICMS);
            this.PreencherCampo(inicio, this.ValorICMS);
            this.PreencherCampo(inicio, this.BaseCalculoICMSST);
            this.PreencherCampo(inicio, this.ValorICMSST);
            this.PreencherCampo(inicio, this.ReducaoBaseCalculoICMS);
            // An empty final field is always written after the reduction value.
            this.PreencherCampo(inicio, String.Empty);
            this.PreencherFim(inicio);

            #endregion Inicio

            return inicio.ToString();
        }
        #endregion
    }
}
