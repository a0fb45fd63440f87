/*
 * Represents record D200, a daily consolidation of modelo 2/2D summaries, identified by model,
 * situation, series, CFOP and date and owning lists of D201 and D205 children.
 * EncontrarRegistroD201 and EncontrarRegistroD205 return the stored child matching a CST and rate,
 * or null, while the Adicionar methods append without a duplicate check. ToString writes only the
 * D200 line; the children are exposed through Filhos, D201 entries first.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using System;
    using System.Collections;
    using System.Text;
    using Brabevex.Server.EventHandlers;
    using Brabevex.Server.Persistence;

    /// <summary>
    /// Registro D200 - Consolidação Diária dos Resumos de Emissão - Modelo 2 e 2D
    /// </summary>
    public class RegistroD200: ModeloRegistro {
        
        /// <summary>
        /// The parent is typed object and only stored; nothing here reads it.
        /// </summary>
        private object _paiD001;
        
        // Campos
        public string Modelo;
        public string Situacao;
        public string Serie;
        public int NumeroInicial;
        public int NumeroFinal;
        public string CFOP;
        public string Data;
        public decimal ValorTotal;
        public decimal Descontos;

        // Arrays
        private ArrayList listaRegistrosD201 = new ArrayList();
        private ArrayList listaRegistrosD205 = new ArrayList();

        public override ModeloRegistro[] Filhos {
            get {
                // A new array on each read: all D201 entries, then all D205, in insertion order;
                // changing it does not alter the lists.
                ArrayList filhos = new ArrayList();
                filhos.AddRange(listaRegistrosD201);
                filhos.AddRange(listaRegistrosD205);
                return (ModeloRegistro[]) filhos.ToArray(typeof(ModeloRegistro));
            }
        }

        public object PaiD001 {
            get { return _paiD001; }
        }

        /// <summary>
        /// Returns an array built from the list, so adding goes through AdicionarRegistroD201, not
        /// through this property.
        /// </summary>
        public RegistroD201[] RegistrosD201 {
            get { return (RegistroD201[]) listaRegistrosD201.ToArray(typeof(RegistroD201)); }
        }

        public RegistroD205[] RegistrosD205 {
            get { return (RegistroD205[]) listaRegistrosD205.ToArray(typeof(RegistroD205)); }
        }

        #region Métodos

        public RegistroD200(object pai): base("D200") {
            _paiD001=pai;
        }

        public RegistroD200(object pai, string modelo, string situacao, string serie, string cfop, string data): this(pai) {
            // Ordem: Modelo, Situação, Série, CFOP, Data
            Modelo=modelo;
            Situacao=situacao;
            Serie=serie;
            CFOP=cfop;
            Data=data;
        }

        /// <summary>
        /// Appends even when an equal entry exists, so adding the same key twice leaves two
        /// children.
        /// </summary>
        public void AdicionarRegistroD201(RegistroD201 r) {
            listaRegistrosD201.Add(r);
        }

        public void AdicionarRegistroD205(RegistroD205 r) {
            listaRegistrosD205.Add(r);
        }

        public RegistroD201 EncontrarRegistroD201(string cstPIS, decimal aliquotaPIS) {
            // A temporary key with this parent is compared through IndexOf, which relies on
            // RegistroD201.Equals; the first equal child is returned, or null when none matches.
            RegistroD201 chave = new RegistroD201(this, cstPIS, aliquotaPIS);
            int indice = listaRegistrosD201.IndexOf(chave);
            if(indice >= 0) return (RegistroD201) listaRegistrosD201[indice];
            return null;
        }

        public RegistroD205 EncontrarRegistroD205(string cstCOFINS, decimal aliquotaCOFINS) {
            RegistroD205 chave = new RegistroD205(this, cstCOFINS, aliquotaCOFINS);
            int indice = listaRegistrosD205.IndexOf(chave);
            if(indice >= 0) return (RegistroD205) listaRegistrosD205[indice];
            return null;
        }

        #endregion

        #region Sobrescritas de Object

        public override bool Equals(object obj) {
            if(obj == null) return false;
            else if(obj == this) return true;
            else if(obj.GetType() != this.GetType()) return false;

            RegistroD200 objeto = (RegistroD200) obj;
            // Number range and totals are not part of identity: two D200 with the same model,
            // situation, series, CFOP and date are equal whatever their NumeroInicial, NumeroFinal
            // or values.
            return(Object.Equals(Modelo, objeto.Modelo)&& Object.Equals(Situacao, objeto.Situacao)&& Object.Equals(Serie, objeto.Serie)&& Object.Equals(CFOP, objeto.CFOP)&& Object.Equals(Data, objeto.Data));
        }

        public override int GetHashCode() {
            // Each key part gets its own weight (31, 113, 91, 11 and 1), so equal keys give equal
            // hashes.
            return(UtilHashCode(Modelo)*31 + UtilHashCode(Situacao)*113 + UtilHashCode(Serie)*91 + UtilHashCode(CFOP)*11 + UtilHashCode(Data));
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, Modelo);
            PreencherCampo(sb, Situacao);
            PreencherCampo(sb, Serie);
            PreencherCampo(sb, string.Empty); //Sub-Série
            PreencherCampo(sb, NumeroInicial);
            PreencherCampo(sb, NumeroFinal);
            PreencherCampo(sb, CFOP);
            PreencherCampo(sb, Data);
            // Totals are written as stored; nothing here sums them from the children.
            PreencherCampo(sb, ValorTotal);
            PreencherCampo(sb, Descontos);
            PreencherFim(sb);

            return sb.ToString();
        }

        #endregion
    }
}
