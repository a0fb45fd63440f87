/*
 * Holds the opening record 0000 as public fields that Bloco0.GerarRegistro0000 fills, and writes
 * them as one line in a fixed field order, deriving the layout version from the period start date.
 * It has no child records.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using System;
    using System.Text;
    using Brabevex.Server.EventHandlers;

    /// <summary>
    /// Registro 0000 - Abertura do Arquivo Digital e Identificação da pessoa jurídica.
    /// </summary>
    public class Registro0000: ModeloRegistro {

        // Campos
        public string TipoEscrituracao;
        public string SituacaoEspecial;
        public string ReciboEscrituracaoAnterior;
        public DateTime PeriodoDataInicio;
        public DateTime PeriodoDataFinal;
        public string EmpresaNomeRazaoSocial;
        public string EmpresaCNPJ;
        public string EmpresaUF;
        public string EmpresaMunicipioCodigoIBGE;
        public string EmpresaSuframa;
        public string EmpresaNaturezaPJ;
        public short EmpresaTipoAtividadePreponderante;

        public override ModeloRegistro[] Filhos {
            get {
                return null;
            }
        }

        /// <summary>
        /// The version comes from the first cut-off that the start date falls before: 2012-07-01
        /// gives "002", 2018-06-01 "003", 2019-01-01 "004", and later dates "005"; e.g. a start of
        /// 2018-08-01 yields "004". PeriodoDataFinal is not consulted.
        /// </summary>
        public string CodigoVersao {
            get { 
                if(PeriodoDataInicio < new DateTime(2012, 7, 1)) {
                    return "002";
                } else if(PeriodoDataInicio < new DateTime(2018, 6, 1)) {
                    return "003";
                } else if(PeriodoDataInicio < new DateTime( 2019, 1, 1 )) {
                    return "004";
                } else {
                    return "005";
                } //// controle de versão
			}
        }

        public Registro0000(): base("0000") {
        }

        #region Sobrescritas de Object

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            // These calls define the output layout: code, version, escrituração type, special
            // situation, previous receipt, both dates, name, CNPJ (through PreencherCampoCNP), UF,
            // IBGE code, Suframa, nature and activity; reordering them changes the file.
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoVersao);
            PreencherCampo(sb, TipoEscrituracao);
            PreencherCampo(sb, SituacaoEspecial);
            PreencherCampo(sb, ReciboEscrituracaoAnterior);
            PreencherCampo(sb, PeriodoDataInicio);
            PreencherCampo(sb, PeriodoDataFinal);
            PreencherCampo(sb, EmpresaNomeRazaoSocial);
            PreencherCampoCNP(sb, EmpresaCNPJ);
            PreencherCampo(sb, EmpresaUF);
            PreencherCampo(sb, EmpresaMunicipioCodigoIBGE);
            PreencherCampo(sb, EmpresaSuframa);
            PreencherCampo(sb, EmpresaNaturezaPJ);
            PreencherCampo(sb, EmpresaTipoAtividadePreponderante);
            PreencherFim(sb);

            return sb.ToString();
        }
        #endregion
    }
}
