/*
 * Represents record M800, one per COFINS CST, grouping M810 detail records; its revenue field is
 * the sum of the children's ValorReceitaBruta, computed whenever it is read. ToString writes the
 * M800 line and then each M810 line in insertion order.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using PelsaZa.SGE.Entidade;
    using System;
    using System.Collections;
    using System.Text;
    using Brabevex.Server.EventHandlers;
    using Brabevex.Server.Persistence;

    ///<summary>
    ///Registro M800
    ///</summary>
    public class RegistroM800: ModeloRegistro {
        
        private RegistroM001 _paiM001;

        // Campos
        public string CST_COFINS;
        public string ContaContabil;
        public string DescricaoComplementar;

        // Outros Membros
        private ArrayList listaRegistrosM810 = new ArrayList();

        /// <summary>
        /// Built anew on each read from the M810 list.
        /// </summary>
        public override ModeloRegistro[] Filhos {
            get {
                ArrayList filhos = new ArrayList();
                filhos.AddRange(listaRegistrosM810);
                return (ModeloRegistro[]) filhos.ToArray(typeof(ModeloRegistro));
            }
        }

        public RegistroM001 PaiM001 {
            get { return _paiM001; }
        }

        public RegistroM810[] RegistrosM810 {
            get { return (RegistroM810[]) listaRegistrosM810.ToArray(typeof(RegistroM810)); }
        }

        /// <summary>
        /// Recomputed on each read: M810 values of 100.00 and 50.50 give 150.50, and no children
        /// give 0.
        /// </summary>
        public decimal ValorTotalReceitaBruta {
            get {
                decimal valor = 0;
                foreach(RegistroM810 registroM810 in listaRegistrosM810) valor += registroM810.ValorReceitaBruta;
                return valor;
            }
        }

        #region Métodos

        public RegistroM800(RegistroM001 pai): base("M800") {
            _paiM001=pai;
        }

        public RegistroM800(RegistroM001 pai, string cst): this(pai) {
            CST_COFINS=cst;
        }

        /// <summary>
        /// Appends without a duplicate check; EncontrarRegistroM810 is the way to reuse an existing
        /// child with the same key.
        /// </summary>
        public void AdicionarRegistroM810(RegistroM810 M810) {
            listaRegistrosM810.Add(M810);
        }

        /// <summary>
        /// Delegates to RegistroM400.InteressaMe, so M800 accepts exactly the CST and rate pairs
        /// that M400 accepts.
        /// </summary>
        public static bool InteressaMe(string cst, decimal aliquota) {
            return RegistroM400.InteressaMe(cst, aliquota);
        }

        public RegistroM810 EncontrarRegistroM810(string naturezaReceita, string conta, string descricao) {
            // A key with this parent and the three values is compared through IndexOf, which
            // relies on RegistroM810.Equals; the first equal child is returned, or null.
            RegistroM810 chave = new RegistroM810(this, naturezaReceita, conta, descricao);
            int indice = listaRegistrosM810.IndexOf(chave);
            if(indice >= 0) return (RegistroM810) listaRegistrosM810[indice];
            return null;
        }
        #endregion
        #region Sobrescritas de Object
        public override bool Equals(object obj) {
            if(obj == null) return false;
            else if(obj == this) return true;
            else if(obj.GetType() != this.GetType()) return false;

            RegistroM800 objeto = (RegistroM800) obj;
            // Identity is the CST alone; account and description are ignored.
            return(Object.Equals(CST_COFINS, objeto.CST_COFINS));
        }

        public override int GetHashCode() {
            return(UtilHashCode(CST_COFINS));
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CST_COFINS);
            // The total is summed at write time, so every M810 added before ToString is included.
            PreencherCampo(sb, ValorTotalReceitaBruta);
            PreencherCampo(sb, ContaContabil);
            PreencherCampo(sb, DescricaoComplementar);
            PreencherFim(sb);

            foreach(RegistroM810 registro in listaRegistrosM810) {
                sb.Append(registro.ToString());
            }

            return sb.ToString();
        }
        #endregion
    }
}
