/*
 * Holds one item's accumulated quantity, value, PIS and COFINS under a C420 and writes them as a
 * C425 line. Identity rests on CodigoItem alone: Equals and GetHashCode both use it, which lets
 * the parent detect duplicates and find an entry by code.
 */
using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroC425 : ModeloRegistro
    {
        private RegistroC420 _paiC420;

        public string CodigoItem;
        public Decimal QuantidadeAcumulada;
        public string Unidade;
        public Decimal ValorAcumulado;
        public Decimal ValorPIS;
        public Decimal ValorCOFINS;

        public override ModeloRegistro[] Filhos { get { return null; } }

        public RegistroC420 PaiC420
        {
            get { return _paiC420; }
        }

        public RegistroC425()
            : base("C425") { }

        public RegistroC425(RegistroC420 pai)
            :this()
        {
            _paiC420 = pai;
        }

        /// <summary>
        /// A parentless instance like this serves as the lookup probe in
        /// RegistroC420.EncontrarRegistroC425.
        /// </summary>
        public RegistroC425(string codigoMaterial)
            : this()
        {
            this.CodigoItem = codigoMaterial;
        }

        public override int GetHashCode()
        {
            return UtilHashCode(CodigoItem);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj == this)
                return true;

            // Requires the exact same runtime type, so a derived instance never equals a base one.
            if (obj.GetType() != this.GetType())
                return false;

            RegistroC425 c425 = (RegistroC425)obj;

            // Amounts are not compared, so two entries with equal item codes are equal whatever
            // their values, and so are two entries whose codes are both null.
            return c425.CodigoItem == this.CodigoItem;
        }

        public override string ToString()
        {
            StringBuilder textbuild = new StringBuilder();

            PreencherInicio(textbuild);
            PreencherCampo(textbuild, this.CodigoRegistro);
            PreencherCampo(textbuild, this.CodigoItem);
            PreencherCampo(textbuild, this.QuantidadeAcumulada);
            PreencherCampo(textbuild, this.Unidade);
            PreencherCampo(textbuild, this.ValorAcumulado);
            PreencherCampo(textbuild, this.ValorPIS);
            PreencherCampo(textbuild, this.ValorCOFINS);
            PreencherFim(textbuild);

            return textbuild.ToString();
        }
    }
}
