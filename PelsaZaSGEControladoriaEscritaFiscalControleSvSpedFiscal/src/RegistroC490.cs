/*
 * Holds one C490 summary line of a C405, keyed by CST, CFOP and ICMS rate, with its operation
 * value, ICMS base and ICMS amount. The three-argument constructor builds a parentless key. Equals
 * and GetHashCode use only those three fields, so a collection can find or deduplicate a line per
 * combination.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroC490 : ModeloRegistro
    {
        public const string CodigoObservacao = "";

        private RegistroC405 _paiC405;

        public string CSTICMS;
        public string CFOP;
        public decimal AliquotaICMS;
        public decimal ValorOperacao;
        public decimal BaseCalculoICMS;
        public decimal ValorICMS;
        public string DescricaoSituacaoTributaria;

        public override ModeloRegistro[] Filhos { get { return null; } }

        public RegistroC405 PaiC405
        {
            get { return _paiC405; }
        }

        private RegistroC490()
            : base("C490") { }

        public RegistroC490(RegistroC405 pai)
            : this()
        {
            _paiC405 = pai;
        }

        public RegistroC490(string cstICMS, string cfop, decimal aliquotaICMS)
            : this()
        {
            CSTICMS = cstICMS;
            CFOP = cfop;
            AliquotaICMS = aliquotaICMS;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (obj == this) return true;

            if (obj.GetType() != GetType()) return false;

            RegistroC490 c490 = (RegistroC490)obj;

            // Amounts are ignored, so two lines with the same key are equal even if their values
            // differ.
            return CSTICMS == c490.CSTICMS &&
                   CFOP == c490.CFOP &&
                   AliquotaICMS == c490.AliquotaICMS;
        }

        public override int GetHashCode()
        {
            // Weights each key field by a different multiplier, so the same value contributes
            // differently depending on its field. In C#'s default unchecked context the products
            // wrap on overflow.
            return UtilHashCode(CSTICMS) * 971 +
                   UtilHashCode(CFOP) * 967 +
                   UtilHashCode(AliquotaICMS) * 977;
        }

        public override string ToString()
        {
            StringBuilder textbuild = new StringBuilder();

            PreencherInicio(textbuild);
            PreencherCampo(textbuild, CodigoRegistro);
            PreencherCampo(textbuild, CSTICMS);
            PreencherCampo(textbuild, CFOP);
            // The rate is stored as a fraction and written as a percentage, so 0.12 becomes
            // 12.000.
            PreencherCampo(textbuild, AliquotaICMS * 100.0M);
            PreencherCampo(textbuild, ValorOperacao);
            PreencherCampo(textbuild, BaseCalculoICMS);
            PreencherCampo(textbuild, ValorICMS);
            PreencherCampo(textbuild, CodigoObservacao, 6);
            PreencherFim(textbuild);

            return textbuild.ToString();
        }
    }
}
