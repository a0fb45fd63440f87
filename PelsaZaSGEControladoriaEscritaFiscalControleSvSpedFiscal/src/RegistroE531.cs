/*
 * Child of an E530 with the same field layout as E113 (participant code, model, series, subseries,
 * number, issue date, material, adjustment value and access key), written after the code in that
 * order. Unset fields keep their defaults (null for text, 0 for ValorAjuste and DateTime.MinValue
 * for DataEmissao) and are passed to PreencherCampo unchanged. Filhos returns null, and ToString
 * never walks children.
 */
using System.Text;

using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroE531 : ModeloRegistro
    {
        private RegistroE530 _paiE530 = null;

        public string CodigoParticipante = null;
        public string Modelo = null;
        public string Serie = null;
        public string Subserie = null;
        public string Numero = null;
        public System.DateTime DataEmissao = System.DateTime.MinValue;
        /// <summary>
        /// Holds a code as a string, not a Material entity, so the builder must supply the code
        /// text itself.
        /// </summary>
        public string Material = null;
        public decimal ValorAjuste = 0;
        public string ChaveAcesso = null;

        public override ModeloRegistro[] Filhos { get { return null; } }
        public RegistroE530 PaiE530 { get { return _paiE530; } }

        public RegistroE531(RegistroE530 pai)
            : base("E531")
        {
            _paiE530 = pai;
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoParticipante);
            PreencherCampo(sb, Modelo);
            PreencherCampo(sb, Serie);
            PreencherCampo(sb, Subserie);
            PreencherCampo(sb, Numero); 
            PreencherCampo(sb, DataEmissao);
            PreencherCampo(sb, Material);
            PreencherCampo(sb, ValorAjuste);
            PreencherCampo(sb, ChaveAcesso);
            PreencherFim(sb);
            return sb.ToString();
        }
    }
}
