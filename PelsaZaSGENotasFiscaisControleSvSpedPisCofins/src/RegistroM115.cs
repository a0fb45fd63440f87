/*
 * Holds one M115 adjustment line attached to an M110 record: value, CST, base, rate, operation
 * date, description and account. It has no children. ToString writes its fields in a fixed order,
 * and the static EmVigor check lets a caller decide whether this record applies to a given date.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroM115 : ModeloRegistro
    {
        private RegistroM110 _paiM110;        
        
        public decimal Valor;
        public string CST;
        public decimal BaseCalculo;
        public decimal Aliquota;
        public DateTime DataOperacao;
        public string DescricaoAjuste;
        public string CodigoContaContabil;
        public string InformacaoComplementar;

        public RegistroM115(RegistroM110 pai)
            : base("M115")
        {
            this._paiM110 = pai;
        }

        public override ModeloRegistro[] Filhos
        {
            get
            {
                // A leaf record with no children; it returns null.
                return null;
            }
        }



        public RegistroM110 PaiM110
        {
            get
            {
                return this._paiM110;
            }
        }

        public static bool EmVigor(DateTime data)
        {
            // Inclusive comparison against a fixed cutoff: a date equal to the cutoff counts as in
            // force, and any time on that day also passes.
            return data >= new DateTime(2015, 10, 1);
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
            // The description and the complementary information are both passed with the extra
            // argument 255; the account code uses the plain overload.
            this.PreencherCampo(sb, this.DescricaoAjuste, 255);
            this.PreencherCampo(sb, this.CodigoContaContabil);
            this.PreencherCampo(sb, this.InformacaoComplementar, 255);
            this.PreencherFim(sb);
            return sb.ToString();
        }
    }
}
