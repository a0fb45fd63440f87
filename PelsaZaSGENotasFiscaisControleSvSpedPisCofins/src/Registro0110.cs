/*
 * Represents record 0110 with the apuração regime fields and an optional 0111 child, reaching the
 * builder's period through its parent 0001 and that record's block. GerarRegistro0111 creates and
 * fills the child, and ToString writes the 0110 line followed by the 0111 line when the child
 * exists.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using System;
    using System.Collections;
    using System.Text;
    using Brabevex.Server.EventHandlers;
    using PelsaZa.SGE.Entidade;

    /// <summary>
    /// Registro 0110 - Regimes de Apuração da Contribuição Social e de Apropriação de Créditos
    /// </summary>
    public class Registro0110: ModeloRegistro {

        private Registro0001 _pai0001;
        
        /// <summary>
        /// Stays null until GerarRegistro0111 runs; Filhos and ToString both test it.
        /// </summary>
        private Registro0111 _0111;

        // Campos
        public short IncidenciaTributaria;
        public short MetodoApropriacao;
        public short TipoContribuicao;
        public string IndicadorCriterioRegimeCumulativo;

        public override ModeloRegistro[] Filhos {
            get {
                // Gives a one-element array when 0111 exists and null, not an empty array,
                // otherwise.
                if(R0111 != null) {
                    ArrayList filhos = new ArrayList();
                    filhos.Add(R0111);
                    return (ModeloRegistro[]) filhos.ToArray(typeof(ModeloRegistro));
                } else {
                    return null;
                }
            }
        }

        public Registro0001 Pai0001 {
            get { return _pai0001; }
        }

        public Registro0111 R0111 {
            get { return _0111; }
        }

        public Registro0110(Registro0001 pai0001): base("0110") {
            _pai0001=pai0001;
        }

        #region Métodos

        public void GerarRegistro0111() {
            // Each call replaces any earlier 0111 and fills the four revenue totals from
            // PeriodoApuracao.
            _0111=new Registro0111(this);
            R0111.ReceitaBrutaCumulativa=Pai0001.PaiBloco0.Builder.PeriodoApuracao.ReceitaBrutaCumulativa;
            R0111.ReceitaBrutaNaoCumulativaExportacao=Pai0001.PaiBloco0.Builder.PeriodoApuracao.ReceitaBrutaNaoCumulativaExpor;
            R0111.ReceitaBrutaNaoCumulativaNaoTributadaMercadoInterno=Pai0001.PaiBloco0.Builder.PeriodoApuracao.ReceitaBrutaNaoCumulativaNTMI;
            R0111.ReceitaBrutaNaoCumulativaTributadaMercadoInterno=Pai0001.PaiBloco0.Builder.PeriodoApuracao.ReceitaBrutaNaoCumulativaTMI;
        }
        #endregion

        #region Sobrescritas de Object

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, IncidenciaTributaria);
            // A zero or negative method writes an empty field, which is how Bloco0 leaves the
            // method blank for incidência 2.
            if(MetodoApropriacao > 0) PreencherCampo(sb, MetodoApropriacao); else PreencherCampo(sb, string.Empty);
            PreencherCampo(sb, TipoContribuicao);
            // For periods starting before 2012-07-01 the criterion field is left out entirely
            // rather than written empty, so those lines have one field fewer.
            if(Pai0001.PaiBloco0.Builder.PeriodoApuracao.DataInicial >= new DateTime(2012,7,1)) PreencherCampo(sb, IndicadorCriterioRegimeCumulativo);
            PreencherFim(sb);

            // The child's line follows the parent's own line.
            if(R0111 != null) sb.Append(R0111.ToString());

            return sb.ToString();
        }
        #endregion
    }
}
