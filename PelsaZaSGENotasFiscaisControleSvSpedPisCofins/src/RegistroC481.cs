/*
 * Represents a C481 PIS line under a C405 and writes it as text, with some positions left blank.
 * Equality and hashing use product code, CST and rate only. The three-argument constructor builds
 * a record with no parent that can serve as a comparison key.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroC481 : ModeloRegistro
    {
        private RegistroC481()
            : base("C481")
        { }

        public RegistroC481(RegistroC405 pai)
            : this()
        {
            _paiC405 = pai;
        }

        public RegistroC481(string codigoProduto, string cstPIS, decimal aliquotaPIS) 
            : this()
        {
            CodigoProduto = codigoProduto;
            CST = cstPIS;
            Aliquota = aliquotaPIS;
        }

        public override bool Equals(
            object obj)
        {
            if (obj == null)
                return false;
            if (obj == this)
                return true;
            if (obj.GetType() != GetType())
                return false;
            RegistroC481 outro = (RegistroC481) obj;
            // Aliquota is compared numerically, so 1.65m and 1.650m count as equal.
            return 
                object.Equals(this.CodigoProduto, outro.CodigoProduto) &&
                object.Equals(this.CST, outro.CST) &&
                this.Aliquota == outro.Aliquota;
        }

        public override int GetHashCode()
        {
            // Each key is weighted by a different multiplier before summing. In an unchecked
            // context any overflow wraps instead of throwing.
            return
                UtilHashCode(CodigoProduto) * 211 +
                UtilHashCode(CST) * 227 +
                Aliquota.GetHashCode();
        }

        public override string ToString()
        {
            System.Text.StringBuilder texto = new System.Text.StringBuilder();
            PreencherInicio(texto);
            PreencherCampo(texto, CodigoRegistro);//01
            PreencherCampo(texto, CST);
            PreencherCampo(texto, ValorItem);
            // Empty strings write blank fields so that the later values keep their positions in
            // the line.
            PreencherCampo(texto, string.Empty);
            PreencherCampoPercentual(texto, Aliquota);
            PreencherCampo(texto, string.Empty);
            PreencherCampo(texto, string.Empty);
            PreencherCampo(texto, ValorPIS);
            PreencherCampo(texto, CodigoProduto);
            PreencherCampo(texto, string.Empty);
            PreencherFim(texto);
            return texto.ToString();
        }

        public override ModeloRegistro[] Filhos
        {
            get { return null; }
        }

        /// <summary>
        /// Null for records built with the three-argument constructor.
        /// </summary>
        public RegistroC405 PaiC405
        {
            get { return _paiC405; }
        }

        private RegistroC405 _paiC405;

        public string CST;
        public decimal ValorItem;
        public decimal BaseCalculoPIS;
        public decimal Aliquota;
        public decimal ValorPIS;
        public string CodigoProduto;
    }
}
