/*
 * Defines the contract for walking a set of referenced invoices one item at a time. The properties
 * read the item at the current position, ProximoItem advances the position, and TemMaisItens
 * reports whether a current item still exists. Subclasses supply the collection.
 */
using System;

using PelsaZa.SGE.Entidade;

using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public abstract class ControleNotaFiscalEletronicaReferencia : BrabevexControlSv
    {
        #region Construtor

        protected ControleNotaFiscalEletronicaReferencia(BrabevexPersistenceBroker tpb)
            : base(tpb)
        {
        }

        #endregion

        #region Properties

        public abstract string ChaveAcessoNFe { get; }
        public abstract DateTime DataEmissao { get; }
        public abstract string EmitenteCodigoUF { get; }
        public abstract string EmitenteCNPJ { get; }
        public abstract string Modelo { get; }
        public abstract int Numero { get; }
        public abstract string Serie { get; }

        #endregion

        #region Metodos

        /// <summary>
        /// Callers check TemMaisItens before reading the properties, then call ProximoItem to reach
        /// the next item.
        /// </summary>
        public abstract void ProximoItem();
        public abstract bool TemMaisItens();

        #endregion
    }
}
