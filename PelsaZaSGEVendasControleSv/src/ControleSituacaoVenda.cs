/*
 * Looks up sale situation records by id through the broker passed to the constructor.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleSituacaoVenda : BrabevexControlSv
    {
        /// <summary>
        /// Construtor padrão do pacote
        /// </summary>
        /// <param name="tpb">BrabevexPersistenceBroker.</param>
        public ControleSituacaoVenda(BrabevexPersistenceBroker tpb) : base(tpb) { }

        /// <summary>
        /// Returns the situation whose AutoID matches, or null when Exists finds no such record, so
        /// callers must check for null.
        /// </summary>
        public SituacaoVenda ObterSituacaoVenda(Int32 idSituacao)
        {
            SituacaoVenda situacao = new SituacaoVenda(brabevexPb);
            situacao.AutoID = idSituacao;
            if (situacao.Exists())
                return situacao;
            else
                return null;
        }
    }
}
