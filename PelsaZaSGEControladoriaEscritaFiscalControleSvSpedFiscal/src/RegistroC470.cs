/*
 * Holds one item line of a C460 document and writes it as a C470 line in fixed field order. The
 * ICMS rate is kept as a fraction and written as a percentage, and the line has no children.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroC470 : ModeloRegistro
    {
        public const decimal QuantidadeCancelada = 0.0M;

        private RegistroC460 _paiC460;

        public string CodigoItem;
        public decimal QuantidadeAcumulada;
        public string Unidade;
        /// <summary>
        /// The parent's ValorTotal sums this field, so changing it changes the C460 line's total.
        /// </summary>
        public Decimal ValorTotal;
        public string CSTICMS;
        public string CFOP;
        public decimal AliquotaICMS;
        public decimal ValorPIS;
        public decimal ValorCOFINS;

        public override ModeloRegistro[] Filhos { get { return null; } }

        public RegistroC460 PaiC460
        {
            get { return _paiC460; }
        }
        
        public RegistroC470(RegistroC460 pai)
            : base("C470")
        {
            _paiC460 = pai;
        }

        public override string ToString()
        {
            StringBuilder textbuild = new StringBuilder();

            PreencherInicio(textbuild);
            PreencherCampo(textbuild, this.CodigoRegistro);
            PreencherCampo(textbuild, this.CodigoItem);
            PreencherCampo(textbuild, this.QuantidadeAcumulada);
            // A constant zero is written as the fourth field, between the accumulated quantity and
            // the unit.
            PreencherCampo(textbuild, 0.0M);
            PreencherCampo(textbuild, this.Unidade);
            PreencherCampo(textbuild, this.ValorTotal);
            PreencherCampo(textbuild, this.CSTICMS);
            PreencherCampo(textbuild, this.CFOP);
            // The rate is stored as a fraction, so 0.18 is passed as 18.000 before PreencherCampo
            // formats it.
            PreencherCampo(textbuild, this.AliquotaICMS * 100.0M);
            PreencherCampo(textbuild, this.ValorPIS);
            PreencherCampo(textbuild, this.ValorCOFINS);
            PreencherFim(textbuild);
            
            return textbuild.ToString();
        }
    }
}
