using System;
using System.Collections.Generic;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.DefinicoesGn;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
    /// <summary>
    /// Classe base para a importação de prospecções
    /// </summary>
    public abstract class ImportadorProspeccoes : BrabevexControlSv, Importador
    {
        private Empresa _empresa;
        private int _primeiroCodigoDisponivelProspeccao;
        private ErrosProcessamento _log;

        #region Métodos de Controle
        /// <summary>
        /// Importa os dados
        /// </summary>
        public abstract void Importar();
        #endregion

        #region Atributos
        /// <summary>
        /// Empresa
        /// </summary>
        public Empresa Empresa
        {
            get { return _empresa; }
            set { _empresa = value; }
        }

        /// <summary>
        /// Codigo a partir do qual poderá ser gerado os códigos de prospeccoes que não
        /// esteja no excel
        /// </summary>
        public int PrimeiroCodigoDisponivelProspeccao
        {
            get { return _primeiroCodigoDisponivelProspeccao; }
            set { _primeiroCodigoDisponivelProspeccao = value; }
        }
        #endregion

        #region Log e prospeccoes geradas
        /// <summary>
        /// Log das informações do processamento
        /// </summary>
        public ErrosProcessamento Log
        {
            get { return _log; }
            private set { _log = value; }
        }

        /// <summary>
        /// Prospecções geradas na importação
        /// </summary>
        protected List<Prospeccao> ProspeccoesGeradas
        {
            get { return _prospeccoesGeradas; }
        }
        /// <summary>
        /// Never null, and with no setter subclasses can add prospects but not swap the list.
        /// </summary>
        private List<Prospeccao> _prospeccoesGeradas = new List<Prospeccao>(); 
        #endregion

        public ImportadorProspeccoes(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            // Created here so Log is never null when the Registrar methods run; the private setter
            // stops subclasses from replacing it.
            Log = new ErrosProcessamento();
        }


        #region Métodos Protegidos
        protected void RegistrarErro(Exception ex)
        {
            // Only the message is logged; the stack trace and inner exceptions are dropped.
            this.RegistrarLog(ex.Message, true);
        }
        protected void RegistrarWarning(string msg)
        {
            this.RegistrarLog(msg, false);
        }
        /// <summary>
        /// Errors and warnings share one table and are told apart only by EhErro.
        /// </summary>
        protected void RegistrarLog(string msg, bool ehErro)
        {
            // The new row joins Log.Dados only when AddDadosRow runs, so its fields are filled
            // first.
            ErrosProcessamento.DadosRow d = Log.Dados.NewDadosRow();
            d.EhErro   = ehErro;
            d.Mensagem = msg;
            Log.Dados.AddDadosRow(d);
        }
        #endregion
    }
}
