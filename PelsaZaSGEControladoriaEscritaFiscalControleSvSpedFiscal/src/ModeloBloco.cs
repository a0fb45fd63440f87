/*
 * Abstract base for one block of the generated file. The persistence broker goes to the
 * BrabevexControlSv base, and the BuilderSpedFiscal is stored for subclasses, which reach it
 * through the read-only Builder property.
 */
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public abstract class ModeloBloco : BrabevexControlSv
    {
        #region Atributos

        /// <summary>
        /// Set only by the constructor, so a block stays tied to the builder it was created with.
        /// </summary>
        private BuilderSpedFiscal _builder = null;

        #endregion

        #region Propriedades

        public BuilderSpedFiscal Builder
        {
            get
            {
                return _builder;
            }
        }
        public abstract int QuantidadeLinhasBloco
        {
            get;
        }
        #endregion
        
        #region Construtores
        public ModeloBloco(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder ) : base(brabevexPb)
        {
            _builder = builder;
        }
        #endregion
        
        #region Métodos
        /// <summary>
        /// Each subclass supplies its own record generation, text output and line count.
        /// </summary>
        public abstract string GerarArquivo();

        public abstract void GerarRegistros();

        #endregion
    }
}
