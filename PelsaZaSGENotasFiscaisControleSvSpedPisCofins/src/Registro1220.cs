/*
 * Represents record 1220, one credit to be deducted, linked to its parent 1200 and without
 * children. ToString writes the code, the apuração month of the credit, its origin, type and
 * value, in that order; the month goes through PreencherCampoMesAno rather than the plain date
 * writer.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins {
    using System;
    using System.Text;
    using Brabevex.Server.EventHandlers;
    using Brabevex.Server.Persistence;
    using PelsaZa.OfficeManager.ControleGn;
    using PelsaZa.OfficeManager.Entidade;
    using PelsaZa.SGE.Entidade;
    using PelsaZa.SGE.NotasFiscais.ControleSv;

    /// <summary>
    /// Registro 1220 - Vinculação de Créditos Descontados
    /// </summary>
    public class Registro1220: ModeloRegistro {

        private Registro1200 _pai1200;
        
        // Campos
        public DateTime MesAnoApuracaoCredito;
        public string OrigemCredito;
        public string TipoCredito;
        public decimal ValorCreditoDescontar;

        public override ModeloRegistro[] Filhos {
            get {
                return null;
            }
        }

        public Registro1200 Pai1200 {
            get { return _pai1200; }
        }

        /// <summary>
        /// The parent is only stored for navigation; ToString does not read it.
        /// </summary>
        public Registro1220(Registro1200 pai1200): base("1220") {
            _pai1200=pai1200;
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampoMesAno(sb, MesAnoApuracaoCredito);
            PreencherCampo(sb, OrigemCredito);
            PreencherCampo(sb, TipoCredito);
            PreencherCampo(sb, ValorCreditoDescontar);
            PreencherFim(sb);

            return sb.ToString();
        }
    }
}
