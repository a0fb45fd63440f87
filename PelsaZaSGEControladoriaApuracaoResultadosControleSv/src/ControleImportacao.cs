/*
 * Clears automatically generated result entries from a start date for a set of companies,
 * re-imports them through a fixed sequence of importers, and records per company when this ran,
 * from which date, by whom and up to which lock date. ImportarPeriodo drives that path: it builds
 * the company filter, calls ApagarLancamentos, runs the Importar* helpers in order, then
 * AtualizaInformacaoUltimoProcessamento. The other public methods read back the stored import info
 * for the company held in the session, list processed periods that a date change would affect, and
 * reject entry dates on or before the stored lock date. All work goes through the persistence
 * broker passed to the constructor.
 */
using System;
using System.Collections;
using Brabevex.Context;
using Brabevex.Server.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Collections;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {

    
    public class ControleImportacao : BrabevexControlSv {
    
        public ControleImportacao(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) {
        }

        /// <summary>
        /// Records processing of the period for the company that ControleEmpresa reports as
        /// current.
        /// </summary>
        public void AdicionarProcessamentoEmpresaCorrente(PeriodoApuracao periodo) {
            AdicionarProcessamento(periodo, new ControleEmpresa(brabevexPb).EmpresaCorrente);
        }

        /// <summary>
        /// Insert-or-update keyed by period and company: the key fields are set before Exists() so
        /// the lookup finds a matching record, then set again after Edit or CreateNew so the
        /// written record carries them whatever state those calls leave.
        /// </summary>
        public void AdicionarProcessamento(PeriodoApuracao periodo, Empresa empresa) {
            PeriodoProcessadoApuracao _periodoProcessado = new PeriodoProcessadoApuracao(brabevexPb);
            _periodoProcessado.PeriodoProcessadoEmpresa = periodo;
            _periodoProcessado.EmpresaProcessada = empresa;
            if (_periodoProcessado.Exists())
                _periodoProcessado.Edit();
            else
                _periodoProcessado.CreateNew();

            _periodoProcessado.PeriodoProcessadoEmpresa = periodo;
            _periodoProcessado.EmpresaProcessada = empresa;
            // Stamps local server time and the session's user id on every call, whether the record
            // is new or existing.
            _periodoProcessado.DataUltimoProc = DateTime.Now;
            _periodoProcessado.ResponsavelUltimoProc = Thread.Session.UserId;
            _periodoProcessado.Update();
        }

        /// <summary>
        /// Marks the affected processed periods as unprocessed before any entry is deleted, then
        /// deletes per company only entries dated on or after dataInicial that are not manual and
        /// have no external source system, so manual and externally sourced entries survive.
        /// </summary>
        private void ApagarLancamentos(DateTime dataInicial, Empresas filtroEmpresas) {
            filtroEmpresas.LoadSet();

            ProcessadorPeriodoApuracao.DesprocessarPeriodosAfetados(brabevexPb, dataInicial, filtroEmpresas);

            // The same set was just handed to DesprocessarPeriodosAfetados, so it is rewound
            // before iterating; the HasObjects check keeps MoveFirst off an empty set.
            if (filtroEmpresas.HasObjects)
                filtroEmpresas.MoveFirst();
            foreach (Empresa empresa in filtroEmpresas) {
                LancamentosDeApuracao lancamentos = new LancamentosDeApuracao(brabevexPb);
                lancamentos.FilterByData(">=", dataInicial);
                lancamentos.FilterByFiltroEmpresa(empresa.Codigo);
                lancamentos.FilterByManual(false);
                lancamentos.FilterBySistemaExternoOrigem("=", null);
                lancamentos.DeleteSet(false);
            }
        }

        /// <summary>
        /// Left-pads values below 10 with one zero, e.g. 7 gives "07" and 12 gives "12"; larger
        /// values are left unchanged.
        /// </summary>
        private string FormataDiaMes(int dataOuMes) {
            if (dataOuMes < 10) {
                return "0" + dataOuMes;
            }
            else {
                return "" + dataOuMes;
            }
        }

        /// <summary>
        /// The four payables importers run one after another over the same range and company set;
        /// the receivables helper below follows the same pattern.
        /// </summary>
        private void ImportarContasPagar(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorCaixaCompetenciaContasPagar(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
            new ImportadorCaixaPrevistoContasPagar(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
            new ImportadorCaixaRealizadoContasPagar(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
            new ImportadorOrcamentoContasPagar(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
        }

        private void ImportarContasReceber(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorCaixaCompetenciaContasReceber(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
            new ImportadorCaixaPrevistoContasReceber(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
            new ImportadorCaixaRealizadoContasReceber(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
            new ImportadorOrcamentoContasReceber(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
        }

        private void ImportarBancos(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorApuracaoBancos(brabevexPb, dataInicial, dataFinal,filtroEmpresas).Importar();
        }

        private void ImportarManutencao(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorApuracaoManutencao(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
        }

        private void ImportarMateriais(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorApuracaoSuprimentos(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
        }

        private void ImportarFaturamentoEntrada(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorApuracaoFaturamentoEntrada(brabevexPb, dataInicial, dataFinal,filtroEmpresas).Importar();
        }

        private void ImportarFaturamentoSaida(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorApuracaoFaturamentoSaida(brabevexPb, dataInicial, dataFinal,filtroEmpresas).Importar();
        }

        private void ImportarPatrimonio(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorApuracaoPatrimonio(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
        }

        private void ImportarCustoOrcamento(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorApuracaoCustoOrcamento(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
        }

        private void ImportarExportacao(DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) {
            new ImportadorApuracaoExportacao(brabevexPb, dataInicial, dataFinal, filtroEmpresas).Importar();
        }

        /// <summary>
        /// When dataInicial is DateTime.MinValue no entries are deleted or imported, and only the
        /// lock date and responsible user are refreshed for the filtered companies.
        /// </summary>
        public void ImportarPeriodo(DateTime dataInicial, DateTime dataFinal, DateTime dataBloqueio, string consolidacao) {
            ControleEmpresa _CE = new ControleEmpresa(brabevexPb);
            Empresas _filtroEmpresas = _CE.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);
                        
             if (dataInicial != DateTime.MinValue) {
                // Deletion runs before the importers so they fill a range already cleared of
                // earlier automatic entries from dataInicial onward.
                ApagarLancamentos(dataInicial, _filtroEmpresas);

                // An unset final date becomes DateTime.MaxValue, so the importers treat the range
                // as open-ended.
                if(dataFinal==DateTime.MinValue)
                    dataFinal=DateTime.MaxValue;

                ImportarContasPagar(dataInicial, dataFinal,_filtroEmpresas);
                ImportarContasReceber(dataInicial, dataFinal,_filtroEmpresas);
                ImportarBancos(dataInicial, dataFinal, _filtroEmpresas);
                ImportarMateriais(dataInicial, dataFinal, _filtroEmpresas);
                ImportarFaturamentoEntrada(dataInicial, dataFinal, _filtroEmpresas);
                ImportarFaturamentoSaida(dataInicial, dataFinal, _filtroEmpresas);
                ImportarCustoOrcamento(dataInicial, dataFinal, _filtroEmpresas);
                ImportarExportacao(dataInicial, dataFinal, _filtroEmpresas);

                // Maintenance and patrimony imports run only when ControleSistema reports the
                // matching interface as active; each check builds its own ControleSistema.
                if (new ControleSistema(brabevexPb).InterfaceEstaAtiva("AR", "CM")) {
                    ImportarManutencao(dataInicial, dataFinal, _filtroEmpresas);
                }
                if (new ControleSistema(brabevexPb).InterfaceEstaAtiva("AR", "PT")) {
                    ImportarPatrimonio(dataInicial, dataFinal, _filtroEmpresas);
                }
            }
            // Runs on both branches, so the lock date is stored even when no import took place.
            AtualizaInformacaoUltimoProcessamento(dataInicial, dataBloqueio, _filtroEmpresas);
        }
                        
        /// <summary>
        /// Builds day/month/year text from FormataDiaMes, e.g. day 5 and month 3 give "05/03/"
        /// followed by the unpadded year.
        /// </summary>
        private string MontaData(DateTime data) {
            return FormataDiaMes(data.Day) + '/' + FormataDiaMes(data.Month) + '/' + data.Year;
        }

        /// <summary>
        /// Loads the period by its auto id and pairs it with the current company; returns null
        /// instead of an empty object when no processed record matches that pair.
        /// </summary>
        public PeriodoProcessadoApuracao ObterPeriodoProcessadoApuracao(int autoIdPeriodo) {
            PeriodoProcessadoApuracao _periodoProcessado = new PeriodoProcessadoApuracao(brabevexPb);
            _periodoProcessado.EmpresaProcessada = new ControleEmpresa(brabevexPb).EmpresaCorrente;
            PeriodoApuracao _periodo = new PeriodoApuracao(brabevexPb);
            _periodo.Load(autoIdPeriodo);
            _periodoProcessado.PeriodoProcessadoEmpresa = _periodo;
            return _periodoProcessado.Exists() ? _periodoProcessado : null;
        }

        /// <summary>
        /// Selects periods whose end date is on or after the given date and, through the join of
        /// AutoId to PeriodoProcessadoEmpresa, keeps only those with a processed record for the
        /// current company.
        /// </summary>
        public string PeriodosAfetados(DateTime data) {
            PeriodosApuracao periodosApuracao = new PeriodosApuracao(brabevexPb);
            periodosApuracao.FilterByDataFim(">= ", data);
            PeriodosProcessadosApuracao periodosProcessadosApuracao = new PeriodosProcessadosApuracao(brabevexPb);
            periodosProcessadosApuracao.FilterByEmpresaProcessada(new ControleEmpresa(brabevexPb).EmpresaCorrente);

            periodosApuracao.BrabevexFilterBy((short)0, "", (short)0, PeriodoApuracao.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.Repeated, periodosProcessadosApuracao, PeriodoProcessadoApuracao.PeriodoProcessadoEmpresa_Name);
            periodosApuracao.LoadSet();
            // Each matching period adds one line "start - end  description" ending in a newline;
            // the result is an empty string when nothing matches.
            string avisos = "";
            foreach (PeriodoApuracao periodoApuracao in periodosApuracao) {
                avisos += MontaData(periodoApuracao.DataInicio) + " - " + MontaData(periodoApuracao.DataFim) + "  " + periodoApuracao.Descricao + "\n";
            }
            return avisos;
        }

        /// <summary>
        /// Does nothing for a null filter; otherwise it loads the set and writes one import-info
        /// record per company, keyed by company code.
        /// </summary>
        public void AtualizaInformacaoUltimoProcessamento(DateTime dtInicial, DateTime dtBloqueio, Empresas filtroEmpresas) {
            if (filtroEmpresas != null) {
                filtroEmpresas.LoadSet();
                foreach (Empresa empresa in filtroEmpresas) {
                    InformacaoImportacao _objInformacaoImportacao = new InformacaoImportacao(brabevexPb);
                    _objInformacaoImportacao.EmpresaInfImportacao = empresa.Codigo;
                    try {
                        // Any exception from Load is treated as "no record yet" and a new record
                        // is created instead.
                        _objInformacaoImportacao.Load();
                    }
                    catch (Exception) {
                        _objInformacaoImportacao.CreateNew();
                    }
                    // With DateTime.MinValue as start date, the previous start date and processing
                    // timestamp are kept; lock date and responsible user are overwritten in every
                    // case.
                    if (dtInicial != DateTime.MinValue) {
                        _objInformacaoImportacao.DataInicialObtencao = dtInicial;
                        _objInformacaoImportacao.DataUltimoProcessamento = DateTime.Now;
                    }
                    _objInformacaoImportacao.DataLimiteLancamento = dtBloqueio;
                    _objInformacaoImportacao.Responsavel = Thread.Session.UserId;
                    _objInformacaoImportacao.Update();
                }
            }
        }

        /// <summary>
        /// Reads the company code from the session's CustomValue hashtable under "EmpresaCorrente"
        /// and returns display strings under four fixed keys, with dates in the culture's short
        /// formats.
        /// </summary>
        public BrabevexHashTable ObterInfUltimaImportacao() {
            BrabevexHashTable infUltimaImportacao = new BrabevexHashTable();

            InformacaoImportacao _objInformacaoImportacao = new InformacaoImportacao(brabevexPb);
            _objInformacaoImportacao.EmpresaInfImportacao = ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
            try {
                _objInformacaoImportacao.Load();

                DateTime dataUltimoProcessamento = _objInformacaoImportacao.DataUltimoProcessamento;
                infUltimaImportacao.Add("DataUltimoProcessamento", dataUltimoProcessamento.ToShortDateString() + " " +
                    dataUltimoProcessamento.ToShortTimeString());
                infUltimaImportacao.Add("Responsavel", _objInformacaoImportacao.Responsavel);
                infUltimaImportacao.Add("DataInicioObtencao", _objInformacaoImportacao.DataInicialObtencao.ToShortDateString());

                infUltimaImportacao.Add("DataLimiteLancamento", _objInformacaoImportacao.DataLimiteLancamento.ToShortDateString());
            }
            catch {
                infUltimaImportacao.Add("DataUltimoProcessamento", "Primeira obtenção");
                infUltimaImportacao.Add("Responsavel", "Primeira obtenção");
                infUltimaImportacao.Add("DataInicioObtencao", "Primeira obtenção");
                infUltimaImportacao.Add("DataLimiteLancamento", "Primeira obtenção");
            }
            return infUltimaImportacao;
        }

        /// <summary>
        /// Unlike the other readers this uses Exists rather than a throwing Load, and returns
        /// DateTime.MinValue when the company has no record.
        /// </summary>
        public DateTime ObterDataBloqueio() {
            InformacaoImportacao _objInformacaoImportacao = new InformacaoImportacao(brabevexPb);
            _objInformacaoImportacao.EmpresaInfImportacao = (string)((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
            if (_objInformacaoImportacao.Exists())
                return _objInformacaoImportacao.DataLimiteLancamento;
            else
                return DateTime.MinValue;
        }

        /// <summary>
        /// The check is inclusive: with a lock date D, an entry dated D is rejected and one dated
        /// the day after passes. With no stored record the lock date is DateTime.MinValue, so only
        /// a MinValue entry date is rejected.
        /// </summary>
        public void CrivoDataBloqueio(DateTime dataLancamento) {
            DateTime dataBloqueio = ObterDataBloqueio();
            if (dataLancamento <= dataBloqueio) {
                // Reports error 6 under "OfficeManager" with a message listing both dates on
                // separate lines; {0} is the line break reused for spacing.
                Thread.Exception.Raise("OfficeManager", 6, "A data de lançamento viola a data de bloqueio da apuração de resultados." +
                    String.Format("{0}{0}Data de lançamento: {1}{0}Data de bloqueio: {2}",
                    Environment.NewLine, dataLancamento.ToShortDateString(), dataBloqueio.ToShortDateString()));

                // The thrown exception carries Thread.Exception.FullDescription as its message.
                throw new System.Exception(Thread.Exception.FullDescription);
            }
        }
        
    }
}
