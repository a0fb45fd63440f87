/*
 * Holds one M225 adjustment line attached to an M220 record. Its fields, its date rule and its
 * output order match M115 exactly. It has no children, and ToString produces a single line with
 * the value, CST, base, rate, operation date, description, account and complementary information
 * in that order.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroM225 : ModeloRegistro
    {
        private RegistroM220 _paiM220;
        public decimal Valor;

        
        public string CST;

        public decimal BaseCalculo;
        public decimal Aliquota;
        public DateTime DataOperacao;
        public string DescricaoAjuste;
        public string CodigoContaContabil;
        public string InformacaoComplementar;

        public RegistroM225(RegistroM220 pai)
            : base("M225")
        {
            this._paiM220 = pai;
        }

        public override ModeloRegistro[] Filhos
        {
            get
            {
                // A leaf record: Filhos returns null, not an empty array.
                return null;
            }
        }

        

        public RegistroM220 PaiM220
        {
            get
            {
                return this._paiM220;
            }
        }

        public static bool EmVigor(DateTime data)
        {
            // Uses the same inclusive cutoff as RegistroM115.EmVigor, so both adjustment types
            // become applicable from the same day.
            return data >= new DateTime(2015,10,1);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            this.PreencherInicio(sb);
            this.PreencherCampo(sb, this.CodigoRegistro);
            this.PreencherCampo(sb, this.Valor);
            this.PreencherCampo(sb, this.CST);
            this.PreencherCampo(sb, this.BaseCalculo);
            this.PreencherCampoPercentual(sb, this.Aliquota);
            this.PreencherCampo(sb, this.DataOperacao);
            // The free-text fields take the extra argument 255, as in M115.
            this.PreencherCampo(sb, this.DescricaoAjuste, 255);
            this.PreencherCampo(sb, this.CodigoContaContabil);
            this.PreencherCampo(sb, this.InformacaoComplementar, 255);
            this.PreencherFim(sb);


            return sb.ToString();
        }
    }
}
