/*
 * Opening record of block B. It keeps a back-reference to its BlocoB, writes its code and a
 * movement indicator, then appends the text of any child records. Filhos builds a new empty list
 * on every read, so the indicator derived from it comes out as "1".
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroB001 : ModeloRegistro
    {
        private BlocoB _paiBlocoB = null;

        public override ModeloRegistro[] Filhos
        {
            get
            {
                System.Collections.Generic.List<ModeloRegistro> lista = new System.Collections.Generic.List<ModeloRegistro>();
                return lista.ToArray();
            }
        }

        public BlocoB PaiBlocoB { get { return _paiBlocoB; } }

        public int CasasDecimaisBlocoB
        {
            get
            {
                // The number of decimal places is read from the parent builder's period: 6 when
                // DataInicio falls on or after the date built here, and 3 when it is earlier.
                int decimais = 6;
                if (PaiBlocoB.Builder.Periodo.DataInicio < new System.DateTime(2019, 1, 1))
                    decimais = 3;
                return decimais;
            }
        }

        public string IndicadorMovimento
        {
            get
            {
                // Filhos has no entries, so Length is 0 and the result is "1"; a single child
                // would switch it to "0".
                return (Filhos.Length > 0) ? "0" : "1";
            }
        }

        public RegistroB001(BlocoB blocoPai)
            : base("B001")
        {
            _paiBlocoB = blocoPai;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, IndicadorMovimento);
            PreencherFim(sb);
            foreach (ModeloRegistro filho in Filhos)
                sb.Append(filho.ToString());
            return sb.ToString();
        }
    }
}
