/*
 * Represents record 0450, a complementary-information text identified by a code fixed at
 * construction and tied to a 0140 parent. Equality and hash use only that code, so IndexOf-based
 * searches treat two 0450 records with the same code as one.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using System;
    using System.Text;
    using Brabevex.Server.EventHandlers;

    /// <summary>
    /// Registro 0450 - Informação complementar do documento fiscal
    /// </summary>
    public class Registro0450: ModeloRegistro {

        private Registro0140 _pai0140;

        private string _codigo;
        /// <summary>
        /// Texto is written with a 255 limit; IdNF and IndicadorTipoOperacao are not written by
        /// ToString.
        /// </summary>
        public string Texto;
        public int IdNF;
        public string IndicadorTipoOperacao;

        public override ModeloRegistro[] Filhos {
            get {
                return null;
            }
        }

        public Registro0140 Pai0140 {
            get { return _pai0140; }
        }

        public string Codigo {
            get { return _codigo; }
        }

        public Registro0450(Registro0140 pai0140, string codigo): base("0450") {
            _pai0140=pai0140;
            _codigo=codigo;
        }

        #region Sobrescritas de Object

        public override bool Equals(object obj) {
            if(obj == null) return false;
            else if(obj == this) return true;
            else if(obj.GetType() != this.GetType()) return false;

            Registro0450 objeto = (Registro0450) obj;
            // Text, note id and parent are ignored: two records with code "1" and different texts
            // compare equal.
            return(Object.Equals(Codigo, objeto.Codigo));
        }

        public override int GetHashCode() {
            return(UtilHashCode(Codigo));
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, Codigo);
            // The text is passed with a limit of 255.
            PreencherCampo(sb, Texto, 255);
            PreencherFim(sb);

            return sb.ToString();
        }

        #endregion
    }
}
