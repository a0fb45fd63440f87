/*
 * Holds four revenue amounts for record 0111 under a 0110 parent. ToString writes the four
 * amounts, followed by their sum, as one line with no child records.
 */
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class Registro0111 : ModeloRegistro
    {
        private Registro0110 _pai0110;
        public decimal ReceitaBrutaNaoCumulativaTributadaMercadoInterno;
        public decimal ReceitaBrutaNaoCumulativaNaoTributadaMercadoInterno;
        public decimal ReceitaBrutaNaoCumulativaExportacao;
        public decimal ReceitaBrutaCumulativa;

        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }
        public Registro0110 Pai0110 { get { return _pai0110; } }
        /// <summary>
        /// Recomputed on every read, never stored: amounts of 100, 50, 0 and 25 give 175, which
        /// ToString writes as the last field.
        /// </summary>
        public decimal ReceitaBrutaTotal { get { return ReceitaBrutaNaoCumulativaTributadaMercadoInterno + ReceitaBrutaNaoCumulativaNaoTributadaMercadoInterno + ReceitaBrutaNaoCumulativaExportacao + ReceitaBrutaCumulativa; } }

        public Registro0111(Registro0110 pai0110)
            : base("0111")
        {
            _pai0110 = pai0110;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, ReceitaBrutaNaoCumulativaTributadaMercadoInterno);
            PreencherCampo(sb, ReceitaBrutaNaoCumulativaNaoTributadaMercadoInterno);
            PreencherCampo(sb, ReceitaBrutaNaoCumulativaExportacao);
            PreencherCampo(sb, ReceitaBrutaCumulativa);
            PreencherCampo(sb, ReceitaBrutaTotal);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
