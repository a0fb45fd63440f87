/*
 * Represents record C485, a COFINS item line under a C405 parent, identified by product code, CST
 * and rate. The three-argument constructor builds a parentless object carrying just that key,
 * while the parent constructor builds records that belong to a C405.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using System;
    using System.Text;
    using Brabevex.Server.EventHandlers;
    using Brabevex.Server.Persistence;

    /// <summary>
    /// Registro C485 - Itens do documento (COFINS)
    /// </summary>
    public class RegistroC485: ModeloRegistro {

        private RegistroC405 _paiC405;

        // Campos
        public string CST;
        public decimal ValorItem;
        public decimal BaseCalculoCOFINS;
        public decimal Aliquota;
        public decimal ValorCOFINS;
        public string CodigoProduto;

        public override ModeloRegistro[] Filhos {
            get {
                return null;
            }
        }

        public RegistroC405 PaiC405 {
            get { return _paiC405; }
        }

        #region Métodos

        /// <summary>
        /// Sets the record code; both public constructors chain to it.
        /// </summary>
        private RegistroC485(): base("C485") {
        }

        public RegistroC485(RegistroC405 pai): this() {
            _paiC405=pai;
        }

        public RegistroC485(string codigoProduto, string cstCOFINS, decimal aliquotaCOFINS): this() {
            CodigoProduto=codigoProduto;
            CST=cstCOFINS;
            Aliquota=aliquotaCOFINS;
        }

        #endregion

        #region Sobrescritas de Object

        public override bool Equals(object obj) {
            if(obj == null) return false;
            else if(obj == this) return true;
            else if(obj.GetType() != this.GetType()) return false;

            RegistroC485 objeto = (RegistroC485) obj;
            // Rates compare by decimal value, so 1.65 and 1.650 match; ValorItem and ValorCOFINS
            // do not affect equality.
            return(Object.Equals(CodigoProduto, objeto.CodigoProduto)&& Object.Equals(CST, objeto.CST)&& Aliquota == objeto.Aliquota);
        }

        public override int GetHashCode() {
            // Weights 211 and 227 mix the three key parts so that equal keys give equal hashes.
            return(UtilHashCode(CodigoProduto)*211 + UtilHashCode(CST)*227 + Aliquota.GetHashCode());
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            // Layout: CST, item value, an empty field, the rate as a percentage, two empty fields,
            // COFINS value, product code and a final empty field; BaseCalculoCOFINS is not among
            // the written values.
            PreencherCampo(sb, CST);
            PreencherCampo(sb, ValorItem);
            PreencherCampo(sb, string.Empty);
            PreencherCampoPercentual(sb, Aliquota);
            PreencherCampo(sb, string.Empty);
            PreencherCampo(sb, string.Empty);
            PreencherCampo(sb, ValorCOFINS);
            PreencherCampo(sb, CodigoProduto);
            PreencherCampo(sb, string.Empty);
            PreencherFim(sb);

            return sb.ToString();
        }

        #endregion
    }
}
