/*
 * Holds three settable references, a prospection, a funnel and a phase record, that start as null
 * and carry no logic of their own.
 */
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Importadores
{
    public class ItemImportacaoContratosFunil
    {

        private Prospeccao _prospeccaoGerada = null;
        public Prospeccao ProspeccaoGerada
        {
            get { return _prospeccaoGerada; }
            set { _prospeccaoGerada = value; }
        }

        private FunilVendaEmpreendimento _funilGerado = null;
        public FunilVendaEmpreendimento FunilGerado
        {
            get { return _funilGerado; }
            set { _funilGerado = value; }
        }

        private RegistroFaseFunilVenda _registroFaseGerado = null;
        public RegistroFaseFunilVenda RegistroFaseGerado
        {
            get { return _registroFaseGerado; }
            set { _registroFaseGerado = value; }
        }
        
        /// <summary>
        /// Leaves all three references null; callers assign them through the setters.
        /// </summary>
        public ItemImportacaoContratosFunil()
        {
        }


    }
}
