/*
 * Defines a forward-only cursor over a set of duplicatas: callers check TemMaisItens, read
 * DataVencimento, Numero and Valor for the current item, then call ProximoItem to move on.
 */
using System;

using PelsaZa.SGE.Entidade;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public abstract class ControleNotaFiscalEletronicaDuplicata : BrabevexControlSv
    {
        #region Construtores

        protected ControleNotaFiscalEletronicaDuplicata(BrabevexPersistenceBroker tpb)
            : base(tpb)
        {
        }

        #endregion

        #region Propriedades

        public abstract DateTime DataVencimento { get; }

        public abstract String Numero { get; }

        public abstract Decimal Valor { get; }

        #endregion

        #region Métodos

        public abstract void ProximoItem();

        public abstract Boolean TemMaisItens();

        #endregion
    }
}
