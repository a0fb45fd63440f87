using System;
using System.Collections.Generic;
using System.Data;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{

    /// <summary>
    /// Realiza os cálculos de reajustes dos contratos nas propostas cadastradas na 
    /// empresa corrente. Faz o reajuste do valor da parcela e do valor dos reajustes
    /// em juros.
    /// </summary>
    public class ReajustadorContratos : BrabevexControlSv
    {

        /// <summary>
        /// Mês que se refere o reajuste.
        /// </summary>
        private DateTime mesAnoReajuste;
        /// <summary>
        /// Número da proposta inicial a ter reajuste calculado (e aplicado).
        /// </summary>
        private int numeroPropostaInicial;
        /// <summary>
        /// Número da proposta final a ter reajuste calculado (e aplicado).
        /// </summary>
        private int numeroPropostaFinal;

        /// <summary>
        /// Empresa que terá os contratos reajustados. Não é possível mudar esta empresa após
        /// a criação do objeto pois é utilizada para definir a configuração padrão e também
        /// a empresa da solicitação de lançamentos ao módulo financeiro.
        /// </summary>
        private Empresa empresa;

        /// <summary>
        /// Built once in the constructor and reused for every contract in the run.
        /// </summary>
        private ControlePropostaVenda ctrlProposta = null;

        #region InterfaceContabilAtiva
        /// <summary>
        /// Stored as object so null means not yet queried; the interface flag for "CC" to "CT" is
        /// read once per instance.
        /// </summary>
        private object _interfaceContabilAtiva = null;
        private bool InterfaceContabilAtiva
        {
            get
            {
                if (_interfaceContabilAtiva == null)
                {
                    _interfaceContabilAtiva =
                        new ControleSistema(brabevexPb).InterfaceEstaAtiva("CC", "CT");
                }
                return (bool)_interfaceContabilAtiva;
            }
        }
        #endregion

        #region Log
        private ConfiguracaoCarteiraClientes config = null;
        /// <summary>
        /// Log das informações registradas durante o processo de reajuste.
        /// </summary>
        public DataSet Log
        {
            get
            {
                DataSet result = new DataSet();
                result.Tables.Add(log.Copy());
                return result;
            }
        }
        private DataTable log = null;
        #endregion

        /// <summary>
        /// Cria uma instância de reajustador de contratos.
        /// </summary>
        /// <param name="brabevexPb">Brabevex Persistence Broker da thread corrente.</param>
        /// <param name="empresa">Empresa dos contratos a serem reajustados.</param>
        /// <param name="mesAnoReajuste">Mês e ano que se refere o reajuste.</param>
        /// <param name="numeroPropostaInicial">Número mínimo de contratos a serem reajustados.</param>
        /// <param name="numeroPropostaFinal">Número máximo de contratos a serem reajustados.</param>
        public ReajustadorContratos(BrabevexPersistenceBroker brabevexPb, Empresa empresa,
            DateTime mesAnoReajuste, int numeroPropostaInicial, int numeroPropostaFinal)
            : base(brabevexPb)
        {
            if (empresa == null)
                throw new ArgumentNullException();

            // Normalized to the first day of the month so the month-range checks below compare
            // against a month start.
            if (mesAnoReajuste.Day > 1)
                mesAnoReajuste = new DateTime(mesAnoReajuste.Year, mesAnoReajuste.Month, 1);

            this.empresa = empresa;
            this.mesAnoReajuste = mesAnoReajuste;
            this.numeroPropostaInicial = numeroPropostaInicial;
            this.numeroPropostaFinal = numeroPropostaFinal;

            // Configuration is read for the current company, not the one passed in.
            config =
                new ControleConfiguracaoCarteiraClientes(brabevexPb).
                  ObterConfiguracaoEmpresaCorrente(true);

            ctrlProposta = new ControlePropostaVenda(brabevexPb);

            log = DefinirEsquemaLogReajuste();
        }

        #region CrivoUltimoReajuste
        /// <summary>
        /// Rejects a contract whose last adjustment is more than one month before this run, or one
        /// never adjusted whose schedule already called for adjustment by last month while the
        /// group has a correction. Example: run for Mar, last adjustment Jan, is rejected; last
        /// adjustment Feb passes.
        /// </summary>
        private void CrivoUltimoReajuste(PropostaVendaUnidade propostaContratada,
            GrupoRecebimento grupo, Parcelador parcelador)
        {
            if (propostaContratada == null || grupo == null)
                throw new ArgumentNullException();

            DateTime dataMinimaUltimoReajuste = mesAnoReajuste.AddMonths(-1);

            // erro se encontrar último reajuste nulo e data de validade de reajuste menor há um ciclo de reajuste
            // ou se encontra válido mas menor que um ciclo, existe grupo de correção pois caso não exista nada pode acontecer
            if ((propostaContratada.MesAnoUltimoReajuste > DateTime.MinValue && propostaContratada.MesAnoUltimoReajuste < dataMinimaUltimoReajuste)
                || (propostaContratada.MesAnoUltimoReajuste == DateTime.MinValue
                    && parcelador.ObterDataInicialReajuste() <= dataMinimaUltimoReajuste
                    && grupo.Correcao != null))
            {
                Thread.Exception.Raise(
                    "OfficeManager",
                    6,
                    "Foi encontrado um contrato sem reajuste no período anterior. Deve-se aplicar os " +
                    "reajustes anteriores para regularizar o contrato antes de aplicar este reajuste." +
                    string.Format(
                        "{0}{0}Contrato: {1}{0}Último reajuste do contrato: {2:MMM/yyyy}" +
                        "{0}Data de início de reajuste: {3:dd/MMM/yyyy}" +
                        "{0}Este processamento: {4:MMM/yyyy}",
                        Environment.NewLine, propostaContratada.ContratoNumero,
                        propostaContratada.MesAnoUltimoReajuste,
                        grupo.DataInicioReajuste, mesAnoReajuste));

                // Raised before any installment of the contract is processed in Reajustar, so
                // nothing has been changed yet.
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        #endregion

        #region Geracão de lancamentos Complementares
        private void GerarLancamentoComplementarCorrecao(DocumentosReceber documento, decimal valorCorrecao)
        {
            GerarLancamentoComplementarReajuste(documento, valorCorrecao,
                config.TipoCreditoComplementarReajust, config.TipoDebitoComplementarReajuste);
        }

        private void GerarLancamentoComplementarJuros(DocumentosReceber documento, decimal valorJuros)
        {
            GerarLancamentoComplementarReajuste(documento, valorJuros,
                config.TipoCreditoComplementarJuros, null);
        }

        /// <summary>
        /// Only the absolute value is posted; a negative difference swaps the credit and debit
        /// types. For interest the debit type is null, so a negative interest amount is posted with
        /// a null credit type.
        /// </summary>
        private void GerarLancamentoComplementarReajuste(
            DocumentosReceber documento, decimal valorReajuste,
            TipoCDComplementar tipoCredito, TipoCDComplementar tipoDebito)
        {
            GeradorDocumentosReceber gerador =
                new GeradorDocumentosReceber(brabevexPb, (Cliente)documento.ClienteDocumento);

            decimal valorAbsoluto = Math.Abs(valorReajuste);
            TipoCDComplementar cFin, dFin;
            if (valorReajuste >= 0.0M)
            {
                cFin = tipoCredito;
                dFin = tipoDebito;
            }
            else
            {
                cFin = tipoDebito;
                dFin = tipoCredito;
            }

            gerador.GerarLancamentosComplementares(documento,
                new TipoCDComplementar[] { cFin }, new decimal[] { valorAbsoluto },
                new TipoCDComplementar[] { dFin });
        }
        #endregion

        #region PertenceMesAnoReajuste
        /// <summary>
        /// Half-open range: from the first day of the adjustment month up to, but not including,
        /// the first day of the next month.
        /// </summary>
        private bool PertenceMesAnoReajuste(DateTime data)
        {
            return mesAnoReajuste <= data && data < mesAnoReajuste.AddMonths(1);
        }

        private bool PertenceMesAnoReajusteOuPosterior(DateTime data)
        {
            return mesAnoReajuste <= data;
        }
        #endregion

        /// <summary>
        /// Realiza reajuste dos contratos na empresa corrente.
        /// </summary>
        public void ReajustarContratos()
        {
            PropostasVendasUnidades propostasContratadas = ObterPropostasContratadas();
            foreach (PropostaVendaUnidade proposta in propostasContratadas)
            {
                Reajustar(proposta);
            }
        }

        private PropostasVendasUnidades ObterPropostasContratadas()
        {
            PropostasVendasUnidades propostasContratadas = new PropostasVendasUnidades(brabevexPb);
            propostasContratadas.FilterByEmpresaProponente(empresa);
            propostasContratadas.FilterByPropostaContratada(true);
            // Only contracted proposals with no closing and no rescission date; the number bounds
            // apply only when greater than zero, so zero means no bound.
            propostasContratadas.FilterByContratoDataEncerramento("=", null);
            propostasContratadas.FilterByContratoDataDistrato("=", null);
            if (numeroPropostaInicial > 0)
                propostasContratadas.FilterByNumero(">=", numeroPropostaInicial);
            if (numeroPropostaFinal > 0)
                propostasContratadas.FilterByNumero("<=", numeroPropostaFinal);
            propostasContratadas.LoadSet();
            return propostasContratadas;
        }

        private void Reajustar(PropostaVendaUnidade proposta)
        {
            // Groups without a correction or already replaced are left out; those groups are also
            // missing from the installment calculation below.
            GruposRecebimentos grupos = ObterGruposRecebimentosComCorrecao(proposta);

            // refazer cálculo das correções no contrato
            Dictionary<int, Parcelador> parceladores = RefazerCalculoParcelas(proposta, grupos);

            // analisar o reajuste das parcelas cujo vencimento está para ocorrer no mês e ano
            // do reajuste selecionado

            // as parcelas podem pertencer a grupos diferentes de correção
            //  usar a configuração do grupo de correção para obter o calculador das parcelas

            if (grupos.HasObjects)
            {
                grupos.MoveFirst();
                foreach (GrupoRecebimento grupo in grupos)
                    CrivoUltimoReajuste(proposta, grupo, parceladores[grupo.AutoId]);
                grupos.MoveFirst();
                foreach (GrupoRecebimento grupo in grupos)
                {
                    // Every group here was loaded into the dictionary by RefazerCalculoParcelas,
                    // so the lookup by AutoId does not miss.
                    Parcelador parcelador = parceladores[grupo.AutoId];
                    for (int iParcela = 0; iParcela < parcelador.QuantidadeParcelas; iParcela++)
                    {
                        ReajustarParcela(parcelador, iParcela + 1, grupo);
                    }
                }
            }

            // atualizar informações da unidade de empreendimento
            ctrlProposta.RegistrarAtualizacoesValorUnidadeEmpreendimento(proposta, parceladores);

            // The month of the last adjustment is stamped only after all groups pass; the next
            // monthly run depends on it to get past CrivoUltimoReajuste.
            proposta.Edit();
            proposta.MesAnoUltimoReajuste = mesAnoReajuste;
            proposta.Update();
        }

        private GruposRecebimentos ObterGruposRecebimentosComCorrecao(PropostaVendaUnidade proposta)
        {
            GruposRecebimentos result = new GruposRecebimentos(brabevexPb);
            result.FilterByProposta(proposta);
            result.FilterByCorrecao("!=", null);
            result.FilterBySubstituido(false);
            result.LoadSet();
            return result;
        }

        private Dictionary<int, Parcelador> RefazerCalculoParcelas(
            PropostaVendaUnidade proposta, GruposRecebimentos grupos)
        {
            // All groups go into one cross installment calculator so coincident installments are
            // computed together before any single group is read.
            ParceladorCruzado parceladorCruzado = new ParceladorCruzado();
            parceladorCruzado.GerarParcelasCoincidentes = proposta.GerarParcelasCoincidentes;

            Dictionary<int, Parcelador> result = new Dictionary<int, Parcelador>();
            foreach (GrupoRecebimento grupo in grupos)
            {
                Parcelador parcelador = ctrlProposta.ConstruirParcelador(grupo);
                parceladorCruzado.Adicionar(parcelador);
                result.Add(grupo.AutoId, parcelador);
            }

            parceladorCruzado.Calcular();
            return result;
        }

        private void ReajustarParcela(Parcelador parcelador, int numeroParcela, GrupoRecebimento grupo)
        {
            if (parcelador == null)
                throw new ArgumentNullException();

            // Installment numbers start at 1.
            if (!(numeroParcela > 0))
                throw new ArgumentException();

            // obter data de vencimento da parcela
            DateTime vencimento = parcelador.ObterDataParcela(numeroParcela);

            // ignorar parcelas com vencimento inferior ou igual ao mês ano de reajuste
            // se vencimento pertence ao mês ano do reajuste aplica o reajuste, caso contrário
            // aplica em refazer cálculo
            if (PertenceMesAnoReajusteOuPosterior(vencimento))
            {
                // obter lançamento correspondente a esta parcela
                ParcelaGrupoRecebimento parcela = new ParcelaGrupoRecebimento(brabevexPb);
                parcela.GrupoRecebimentoOrigem = grupo;
                parcela.NumeroParcelaGrupo = (short)numeroParcela;
                if (parcela.Exists())
                {
                    // não reajustar parcelas que foram antecipadas ou renegociadas antes do 
                    //  vencimento em atraso
                    if (!parcela.AntecipadaOuRenegociadoAtraso)
                    {
                        // obter valores de correção e juros do parcelador
                        if (parcela.DocumentoReceberCorrespondente.StatusDocumento.Codigo == "PD")
                        {
                            decimal valorCorrecao = parcelador.ObterValorCorrecaoMonetaria(numeroParcela);
                            decimal valorJuros = parcelador.ObterValorJuros(numeroParcela);

                            // se valores forem diferentes do lançamento financeiro, editar lançamento financeiro
                            bool precisaEditarReajuste = parcela.ValorReajuste != valorCorrecao;
                            bool precisaEditarJuros = parcela.ValorJuros != valorJuros;
                            // The receivable is changed only when a value differs and the document
                            // can still be renegotiated; otherwise the stored values stay as they
                            // were.
                            if ((precisaEditarReajuste || precisaEditarJuros) &&
                                parcela.DocumentoReceberCorrespondente.PodeSerRenegociado())
                            {

                                // gerar lançamentos complementares apenas com a diferença (positiva ou negativa) entre os 
                                //  valores
                                // criar também pré-lançamentos na interface contabilidade para registrar corretamente os
                                //  juros e as correções para execução no final do exercício
                                if (precisaEditarReajuste)
                                    GerarLancamentoComplementarCorrecao(
                                        parcela.DocumentoReceberCorrespondente, valorCorrecao - parcela.ValorReajuste);
                                if (precisaEditarJuros)
                                    GerarLancamentoComplementarJuros(
                                        parcela.DocumentoReceberCorrespondente, valorJuros - parcela.ValorJuros);

                                parcela.Edit();
                                parcela.ValorReajuste = valorCorrecao;
                                parcela.ValorJuros = valorJuros;
                                parcela.Update(true);
                            }

                            // tratar contabilidade se existir configuração de contabilidade correspondente e
                            //  o vencimento for no mês e ano do reajuste selecionado
                            // somente trata corretamente contrato com correção e reajuste no ciclo

                            if (PertenceMesAnoReajuste(vencimento))
                            {
                                if (parcelador.OcorreuNovoReajusteNaParcela(numeroParcela))
                                {
                                    TratarContabilidadeCorrecoes(parcela);
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registra dado no log do thread corrente.
        /// </summary>
        private void RegistrarLog(string indice, DateTime dataCotacao, int incrementoContadorContratos)
        {
            string mesAnoCotacao = dataCotacao.ToString("MM/yyyy");

            // The key is index plus month/year of the quote; repeated calls add to the counter of
            // the existing row.
            DataRow row = log.Rows.Find(new object[] { indice, mesAnoCotacao });
            if (row == null)
            {
                row = log.Rows.Add(indice, mesAnoCotacao, incrementoContadorContratos);
            }
            else
            {
                row["ContadorContratos"] = incrementoContadorContratos + (int)row["ContadorContratos"];
            }
        }

        /// <summary>
        /// Trata a geração de pré-lançamentos na interface contabilidade quando a opção está ativa e
        /// o contrato com o reajustador não pertence ao grupo de correção que deve ser calculada
        /// tanto pelo valor tanto pelo regime de caixa.
        /// </summary>
        /// <param name="parcela">Parcela do contrato recem reajustada.</param>
        private void TratarContabilidadeCorrecoes(ParcelaGrupoRecebimento parcela)
        {
            if (parcela == null)
                throw new ArgumentNullException();

            if (InterfaceContabilAtiva && parcela.GrupoRecebimentoOrigem.Correcao != null)
            {
                decimal referenteJuros = InferirValorContabilJurosCicloCorrecoes(parcela);
                decimal referenteReajuste = InferirValorContabilReajusteCicloCorrecoes(parcela);
                PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
                proposta.Load(parcela.GrupoRecebimentoOrigem.Proposta.AutoId);

                GeradorPreLancamentosCorrecaoContrato gerador =
                    new GeradorPreLancamentosCorrecaoContrato(brabevexPb, proposta);
                gerador.GerarPreLancamentosProvisaoCorrecaoContrato(parcela.DataPrevista,
                    new decimal[] { referenteJuros, referenteReajuste },
                    new TipoCDComplementar[]
                    {
                        config.TipoCreditoComplementarJuros,
                        config.TipoCreditoComplementarReajust
                    });
            }
        }

        /// <summary>
        /// Define o esquema de dados para o log do reajuste.
        /// </summary>
        /// <returns>Tabela para armazenar log.</returns>
        private DataTable DefinirEsquemaLogReajuste()
        {
            DataTable result = new DataTable();
            DataColumn c1 = result.Columns.Add("Indice", typeof(string));
            DataColumn c2 = result.Columns.Add("MesAnoCotacao", typeof(string));
            result.Columns.Add("ContadorContratos", typeof(int)).DefaultValue = 0;
            result.PrimaryKey = new DataColumn[] { c1, c2 };
            return result;
        }

        /// <summary>
        /// Obtém o valor da correção monetária referente a parcela.
        /// </summary>
        /// <param name="parcela">Parcela para obter valor.</param>
        /// <returns>Valor referente a juros.</returns>
        public static decimal InferirValorContabilJurosCicloCorrecoes(ParcelaGrupoRecebimento parcela)
        {
            return InferirValorContabilCicloCorrecoes(parcela, parcela.ValorJuros);
        }

        /// <summary>
        /// Obtém o valor da correção monetária referente a parcela.
        /// </summary>
        /// <param name="parcela">Parcela para obter valor.</param>
        /// <returns>Valor referente ao reajuste.</returns>
        public static decimal InferirValorContabilReajusteCicloCorrecoes(ParcelaGrupoRecebimento parcela)
        {
            return InferirValorContabilCicloCorrecoes(parcela, parcela.ValorReajuste);
        }

        /// <summary>
        /// Obtém o valor da correção monetária que corresponde a este reajuste anual de uma parcela.
        /// </summary>
        /// <param name="parcela">Parcela para obter a informação referente a correção.</param>
        /// <param name="valorCorrecao">Valor da correção a ser calculado o complemento.</param>
        /// <returns>Valor referente a correção monetária.</returns>
        public static decimal InferirValorContabilCicloCorrecoes(ParcelaGrupoRecebimento parcela, decimal valorCorrecao)
        {
            return InferirValorContabilCicloCorrecoes(
                (int)parcela.NumeroParcelaGrupo, parcela.GrupoRecebimentoOrigem.QuantidadeParcelas,
                parcela.GrupoRecebimentoOrigem.Correcao.FrequenciaMeses, valorCorrecao);
        }

        /// <summary>
        /// Obtém o valor da correção monetária que corresponde a este reajuste anual de uma parcela.
        /// </summary>
        /// <param name="numeroParcela">Número da parcela na contagem do grupo de recebimentos.</param>
        /// <param name="quantidadeTotalParcelas">Quantidade total de parcelas no grupo de recebimentos.</param>
        /// <param name="frequenciaCorrecaoEmMeses">Frequencia da correção em meses.</param>
        /// <param name="valorCorrecao">Valor da correção a ser calculado o complemento.</param>
        /// <returns>Valor referente a correção monetária.</returns>
        public static decimal InferirValorContabilCicloCorrecoes(
            int numeroParcela, int quantidadeTotalParcelas,
            int frequenciaCorrecaoEmMeses, decimal valorCorrecao)
        {
            // Number must be between 1 and the group total; any other value throws
            // ArgumentNullException.
            if (numeroParcela < 1
                || numeroParcela > quantidadeTotalParcelas)
                throw new ArgumentNullException();

            // obter a quantidade total de parcelas cujo reajuste é válido
            // há menos de um ciclo, descontando o mês anterior ao de vencimento
            // da parcela corrente
            int parcelasNoCicloCorrente =
                quantidadeTotalParcelas - numeroParcela + 1; 

            // obter o menor valor entre a quantidade de parcelas do ciclo atual e o ciclo anual
            //  essa será a quantidade de parcelas cuja correção será calculada
            int quantidadeParcelasCalcularCorrecaoMes =
                Math.Min(frequenciaCorrecaoEmMeses, parcelasNoCicloCorrente);

            // The per-installment value times the smaller of the frequency and the installments
            // left. Example: 12-month frequency, 7 installments left, 50.00 gives 350.00.
            decimal result =
                valorCorrecao * quantidadeParcelasCalcularCorrecaoMes;

            return result;
        }


    }

}
