/*
 * Child of an E111 that writes its code followed by five text fields in this order: document
 * number, process number, process origin, process description and complementary text. Each field
 * stays null until the building code assigns it, and Filhos returns null because the record has no
 * children.
 */
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroE112 : ModeloRegistro
    {
        private RegistroE111 _paiE111 = null;
        public string NumeroDocumentoArrecadacao = null;
        public string NumeroProcesso = null;
        public string OrigemProcesso = null;
        public string DescricaoProcesso = null;
        public string TextoComplementar = null;

        public override ModeloRegistro[] Filhos { get { return null; } }
        public RegistroE111 PaiE111 { get { return _paiE111; } }

        public RegistroE112(RegistroE111 pai)
            : base("E112")
        {
            _paiE111 = pai;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, NumeroDocumentoArrecadacao);
            PreencherCampo(sb, NumeroProcesso);
            PreencherCampo(sb, OrigemProcesso);
            PreencherCampo(sb, DescricaoProcesso);
            PreencherCampo(sb, TextoComplementar);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
