/*
 * Child of an E111 that writes its code and nine fields: participant, model, series, subseries,
 * number, DataEmissao, CodigoItem, ValorAjuste and ChaveAcesso. The output order follows the
 * PreencherCampo calls in ToString, so reordering those calls changes the line layout. Until
 * assigned, text fields are null, ValorAjuste is 0 and DataEmissao is DateTime.MinValue.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroE113 : ModeloRegistro
    {
        private RegistroE111 _paiE111 = null;
        public string Participante = null;
        public string Modelo = null;
        public string Serie = null;
        public string Subserie = null;
        public string Numero = null;
        public System.DateTime DataEmissao = System.DateTime.MinValue;
        public string CodigoItem = null;
        public decimal ValorAjuste = 0;
        public string ChaveAcesso = null;

        public override ModeloRegistro[] Filhos { get { return null; } }
        public RegistroE111 PaiE111 { get { return _paiE111; } }

        public RegistroE113(RegistroE111 pai)
            : base("E113")
        {
            _paiE111 = pai;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, Participante);
            PreencherCampo(sb, Modelo);
            PreencherCampo(sb, Serie);
            PreencherCampo(sb, Subserie);
            PreencherCampo(sb, Numero);
            PreencherCampo(sb, DataEmissao);
            PreencherCampo(sb, CodigoItem);
            PreencherCampo(sb, ValorAjuste);
            PreencherCampo(sb, ChaveAcesso);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
