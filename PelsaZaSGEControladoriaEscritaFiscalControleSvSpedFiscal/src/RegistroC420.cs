/*
 * Holds one C420 entry of a C405 and its C425 children, kept in insertion order and unique by item
 * code. EncontrarRegistroC425 and AdicionarRegistroC425 let a caller look up an item's C425 before
 * adding one, and ToString writes this entry's line followed by each child's line. The static
 * GerarCodigoTotalizadorParcial turns a CST and ICMS rate into a code suited to
 * CodigoTotalizadorParcial.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class RegistroC420 : ModeloRegistro
    {
        private RegistroC405 _paiC405;

        public string CodigoTotalizadorParcial;
        public Decimal ValorAcumulado;
        public int NumeroTotalizador;
        public string DescricaoSituacaoTributaria;

        private ArrayList listaRegistrosC425 = new ArrayList();

        /// <summary>
        /// Returns a fresh copy of the children on each read, so changing the array does not change
        /// the list.
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get 
            {
                ArrayList _retorno = new ArrayList();

                _retorno.AddRange(listaRegistrosC425);

                return (ModeloRegistro[])_retorno.ToArray(typeof(ModeloRegistro));
            }
        }

        public RegistroC405 PaiC405
        {
            get { return _paiC405; }
        }

        public RegistroC425[] RegistrosC425
        {
            get { return (RegistroC425[])listaRegistrosC425.ToArray(typeof(RegistroC425)); }
        }

        private RegistroC420()
            : base("C420") { }

        public RegistroC420(RegistroC405 pai)
            : this()
        {
            _paiC405 = pai;
        }

        /// <summary>
        /// Contains relies on RegistroC425.Equals, which compares CodigoItem only, so a second
        /// entry with the same item code is ignored and the first one is kept.
        /// </summary>
        public void AdicionarRegistroC425(RegistroC425 _c425)
        {
            if (!listaRegistrosC425.Contains(_c425))
                listaRegistrosC425.Add(_c425);
        }

        /// <summary>
        /// Builds a parentless probe carrying only the item code. IndexOf matches it by Equals, and
        /// the stored instance is returned, or null when no entry has that code.
        /// </summary>
        public RegistroC425 EncontrarRegistroC425(string codigoMaterial)
        {
            RegistroC425 item = new RegistroC425(codigoMaterial);

            int indice = listaRegistrosC425.IndexOf(item);

            return indice >= 0 ? (RegistroC425)listaRegistrosC425[indice] : null;
        }

        /// <summary>
        /// The comparison is case-sensitive, and a null or any unlisted code returns true.
        /// </summary>
        public bool InteressaVendaBruta()
        {
            return this.CodigoTotalizadorParcial != "AT" &&
                   this.CodigoTotalizadorParcial != "AS" &&
                   this.CodigoTotalizadorParcial != "OPNF" &&
                   this.CodigoTotalizadorParcial != "DO" &&
                   this.CodigoTotalizadorParcial != "AO" &&
                   this.CodigoTotalizadorParcial != "Can-O" &&
                   this.CodigoTotalizadorParcial != "IOF";
        }

        public override string ToString()
        {
            StringBuilder textbuild = new StringBuilder();

            PreencherInicio(textbuild);
            PreencherCampo(textbuild, this.CodigoRegistro);
            PreencherCampo(textbuild, this.CodigoTotalizadorParcial);
            PreencherCampo(textbuild, this.ValorAcumulado);
            PreencherCampo(textbuild, this.NumeroTotalizador);
            PreencherCampo(textbuild, this.DescricaoSituacaoTributaria);
            PreencherFim(textbuild);

            // Children follow this entry's line in the order they were added.
            foreach (ModeloRegistro item in Filhos)
                textbuild.Append(item.ToString());

            return textbuild.ToString();
        }

        /// <summary>
        /// CST 00 and 20 give a two-digit prefix chosen by rate, then T, then the rate in
        /// hundredths: 0.18 gives 03T1800, and 0.07 gives 01T0700. CST 40, 41 and 60 map to fixed
        /// codes, and any other CST returns an empty string.
        /// </summary>
        public static string GerarCodigoTotalizadorParcial(string cst, Decimal aliquotaICMS)
        {
            string ret = string.Empty;

            if (cst == "00" || cst == "20")
            {
                string aliquota;

                if (aliquotaICMS <= 0.07M)
                    aliquota = "01";
                else if (aliquotaICMS <= 0.12M)
                    aliquota = "02";
                else
                    aliquota = "03";

                // Format uses the current culture's decimal separator, so both dot and comma are
                // stripped to keep the result the same under any culture.
                ret = string.Format("{0}T{1:00.00}", aliquota, aliquotaICMS * 100.0M).Replace(".", "").Replace(",", "");
            }
            else
            {
                if (cst == "40")
                {
                    ret = "I1";
                }
                else
                {
                    if (cst == "41")
                    {
                        ret = "N1";
                    }
                    else
                    {
                        if (cst == "60")
                        {
                            ret = "F1";
                        }
                    }
                }
            }

            return ret;
        }
    }
}
