/*
 * Builds register D590, a summary line under a D500 record, identified by the combination of
 * CSTICMS, CFOP and AliquotaICMS. Callers set these keys, for example through the four-argument
 * constructor, then fill the value fields. ToString emits everything in a fixed order and derives
 * ReducaoBaseCalculoICMS at that moment, so later changes to ValorTotalItem or BaseCalculoICMS
 * show up in the output.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public class RegistroD590 : ModeloRegistro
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

        private RegistroD500 _paiD500 = null;
        #endregion
        #endregion

        #region Propriedades
        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }

        public RegistroD500 PaiD500
        {
            get { return _paiD500; }
        }

        /// <summary>
        /// Nonzero only for a CSTICMS ending in 20 or 70, and then only when ValorTotalItem exceeds
        /// BaseCalculoICMS. Example: CSTICMS 20, total 250.00 and base 200.00 give 50.00; with a
        /// base of 260.00 the difference is -10.00, so 0 is returned. EndsWith looks only at the
        /// last two characters, so both 20 and 120 qualify.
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
        public RegistroD590(RegistroD500 pai)
            : base("D590")
        {
            _paiD500 = pai;
        }

        /// <summary>
        /// Fills only the key fields; the decimal value fields start at zero.
        /// </summary>
        public RegistroD590(RegistroD500 pai, string cstICMS, string cfop, decimal aliquotaICMS)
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

            RegistroD590 outro = ((RegistroD590)(obj));

            // Only the three key fields decide equality; the parent D500 is not compared, so
            // records under different parents can be equal.
            return this.CSTICMS == outro.CSTICMS
                   && this.CFOP == outro.CFOP
                   && this.AliquotaICMS == outro.AliquotaICMS;
        }

        public override int GetHashCode()
        {
            // Must keep using the same fields as Equals, because a field added only here could
            // give equal records different hashes and break lookups.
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
            // Closes the field list with an empty value after the reduction.
            this.PreencherCampo(inicio, String.Empty);
            this.PreencherFim(inicio);

            #endregion Inicio

            return inicio.ToString();
        }
        #endregion
    }
}
