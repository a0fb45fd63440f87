/*
 * Loads a withheld-tax record by id, and raises message 23 and throws when it does not exist.
 */
using System;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Exception;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.ControleSv
{
    public class ControleImposto:
        BrabevexControlSv
    {
        public ControleImposto(BrabevexPersistenceBroker brabevexPbk) :
            base(brabevexPbk)
        {

        }

        public ImpostoNaFonte ObterImpostoFonte(int idImposto)
        {
            ImpostoNaFonte imposto = new ImpostoNaFonte(brabevexPb);
            imposto.AutoId = idImposto;

            // The id is set on AutoId before Exists, so the check runs against that id. A missing
            // record always ends in System.Exception, never null.
            if (!imposto.Exists())
            {
                Thread.Exception.Raise("c-SGESv", 23, string.Format("Identificador do imposto na fonte não encontrado na base de dados: {0}", idImposto));
                throw new System.Exception(Thread.Exception.FullDescription);
            }

            return imposto;
        }
        
    }
}
