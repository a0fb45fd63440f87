/*
 * Holds the ISSQN base, rate and amount for one item record and writes them in that order after
 * the record code. The three values are written exactly as set: no formula here ties ValorISSQN to
 * the base and rate. The record has no children.
 */
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Registro C172: Documentos Fiscais II - Serviços (ISSQN)
    /// </summary>
    public class RegistroC172 : ModeloRegistro
    {
        #region Atributos
        /// <summary>
        /// The parent is typed as RegistroItemNota even though the member name refers to C170.
        /// </summary>
        RegistroItemNota _paiC170 = null;

        /// <summary>
        /// Each of the three fields is written in its declaration order; changing that order
        /// changes the output layout.
        /// </summary>
        public decimal BaseCalculoISSQN;
        public decimal AliquotaISSQN;
        public decimal ValorISSQN;

        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }

        public RegistroItemNota PaiC170
        {
            get
            {
                return _paiC170;
            }
        }
        #endregion

        #region Construtores
        ///<summary>
        ///Construtor
        ///</summary>
        public RegistroC172(RegistroItemNota pai) : base("C172")
        {
            // The parent is only stored; ToString does not use it.
            _paiC170 = pai;
        }
        #endregion

        #region INTERFACES: Object
        ///<summary>
        ///Formatar valores do registro
        ///</summary>
        ///<returns>Registro formatado</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            PreencherInicio(builder);

            PreencherCampo(builder, CodigoRegistro);
            PreencherCampo(builder, BaseCalculoISSQN);
            PreencherCampo(builder, AliquotaISSQN);
            PreencherCampo(builder, ValorISSQN);

            PreencherFim(builder);
            return builder.ToString();
        }
        #endregion
    }
}
