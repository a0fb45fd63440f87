/*
 * Builds the C410 line from PIS and COFINS totals summed over every C425 under every C420 of the
 * parent C405, so it holds no amounts of its own. The totals are recomputed on each read, so the
 * line reflects the C420 and C425 entries present when ToString runs.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroC410 : ModeloRegistro
    {
        private RegistroC405 _paiC405;

        public override ModeloRegistro[] Filhos { get { return null; } }

        public RegistroC405 PaiC405
        {
            get { return _paiC405; }
        }

        /// <summary>
        /// Walks PaiC405's C420 entries and their C425 children. For example, C425 PIS values of
        /// 1.50 and 0.25 under one C420 plus 2.00 under another give 3.75. A null parent makes this
        /// read fail.
        /// </summary>
        public decimal ValorTotalPIS
        {
            get
            {
                decimal total = 0;
                foreach (RegistroC420 item in PaiC405.RegistrosC420)
                    foreach (RegistroC425 _item in item.RegistrosC425)
                        total += _item.ValorPIS;
                return total;
            }
        }

        public decimal ValorTotalCOFINS
        {
            get
            {
                decimal total = 0;
                foreach (RegistroC420 item in PaiC405.RegistrosC420)
                    foreach (RegistroC425 _item in item.RegistrosC425)
                        total += _item.ValorCOFINS;
                return total;
            }
        }

        public RegistroC410(RegistroC405 pai)
            : base("C410")
        {
            _paiC405 = pai;
        }

        public override string ToString()
        {
            System.Text.StringBuilder textbuild = new System.Text.StringBuilder();

            PreencherInicio(textbuild);
            PreencherCampo(textbuild, this.CodigoRegistro);
            PreencherCampo(textbuild, ValorTotalPIS);
            PreencherCampo(textbuild, ValorTotalCOFINS);
            PreencherFim(textbuild);

            return textbuild.ToString();
        }
    }
}
