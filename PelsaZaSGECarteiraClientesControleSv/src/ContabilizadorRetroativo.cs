/*
 * Base for retroactive accounting runs over one company and a date range: the constructor
 * truncates both dates to midnight, keeps the company, starts an empty error log and loads that
 * company's portfolio configuration before any subclass work. Subclasses implement Contabilizar
 * and report each failing object through RegistrarErro, which appends a row to the log that
 * callers read through Log.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.DefinicoesGn;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public abstract class ContabilizadorRetroativo : Brabevex.Server.Control.BrabevexControlSv 
    {
        private ErrosProcessamento _log;
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        protected Empresa _empresaEmQuestao;
        private ConfiguracaoCarteiraClientes _config;

        /// <summary>
        /// Subclasses do the accounting here, using DataInicial, DataFinal, EmpresaEmQuestao and
        /// Config, and record failures with RegistrarErro.
        /// </summary>
        public abstract void Contabilizar();

        #region Propriedades

        /// <summary>
        /// O objeto que guarda as informações sobre os problemas da contabilização efetuada.
        /// </summary>
        public ErrosProcessamento Log
        {
            get { return _log; }
            private set { _log = value; }
        }

        protected DateTime DataInicial
        {
            get { return _dataInicial; }
            private set { _dataInicial = value; }
        }

        protected DateTime DataFinal
        {
            get { return _dataFinal; }
            private set { _dataFinal = value; }
        }

        protected Empresa EmpresaEmQuestao
        {
            get { return _empresaEmQuestao; }
            private set { _empresaEmQuestao = value; }
        }

        protected ConfiguracaoCarteiraClientes Config
        {
            get { return _config; }
            private set { _config = value; }
        }

        #endregion

        protected ContabilizadorRetroativo(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresa empresaEmQuestao)
            : base(brabevexPb)
        {
            // Date drops the time of day, so a value at 15:30 becomes midnight of the same day and
            // the range covers whole days.
            DataInicial = dataInicial.Date;
            DataFinal = dataFinal.Date;
            EmpresaEmQuestao = empresaEmQuestao;

            Log = new ErrosProcessamento();

            // The company is set before Load so that the configuration loaded is the one for this
            // company.
            Config = new ConfiguracaoCarteiraClientes(brabevexPb);
            Config.EmpresaConfigurada = empresaEmQuestao;
            ((BrabevexPersistentObject)Config).Load();
        }

        protected void RegistrarErro(bool tipo, BrabevexPersistentObject origem, Exception ex)
        {
            // Each call adds one row: Mensagem joins a fixed sentence, the exception message and
            // the origin description, while Detalhe holds the origin description alone.
            ErrosProcessamento.DadosRow linha = Log.Dados.NewDadosRow();
            linha.EhErro = true;
            linha.Mensagem = DescreverErroParaLog(origem, ex);
            linha.Detalhe = DetalharParaLog(origem);
            Log.Dados.AddDadosRow(linha);
        }

        private string DescreverErroParaLog(BrabevexPersistentObject origem, Exception ex)
        {
            // Argument {0} is a newline, so blank lines separate the heading, the reason and the
            // origin detail.
            string linha = string.Format("Os pré-lançamentos do documento não podem ser gerados devido ao seguinte motivo.{0}{0}Motivo: {0}{1}{0}{0}{2}", Environment.NewLine, ex.Message, DetalharParaLog(origem));
            return linha;
        }

        private string DetalharParaLog(BrabevexPersistentObject origem)
        {
            // A null origin yields "(null)" instead of throwing, so an error with no source object
            // can still be logged.
            return origem != null ? string.Format("{0}: {1}", origem.GetTypeLabel(), origem.PsFormat()) : "(null)";
        }
    }
}
