/*
 * Computes income tax on financial applications in three ways: the withholding percentage for an
 * application, the twice-yearly come-cotas charge on funds, and the tax due on a redemption net of
 * tax already recorded. The IRRF range is read lazily from the bank configuration and cached for
 * the life of the instance. Incidence dates are kept as month and day only and placed into a year
 * by ObterData. ControleAplicacao, the movement controllers and ControleFaixaPorcentagem supply
 * ages, totals and percentages from stored movements. Errors are raised on the thread context and
 * rethrown as Exception carrying its full description.
 */
using System;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using Brabevex.Context;
using AplicacaoFinanceiraEntidade = PelsaZa.SGE.Financeiro.Entidade.AplicacaoFinanceira;
using MovimentoAplicacaoEntidade = PelsaZa.SGE.Financeiro.Entidade.MovimentoAplicacao;
using PelsaZa.SGE.Financeiro.Entidade;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
    public class ControleImpostoRendaAplicacao : BrabevexControlSv
    {
        #region atributos
        /// <summary>
        /// Only the month and day are used, May 31 and November 30. The constructor sets them with
        /// year 1, and ObterData supplies the real year.
        /// </summary>
        private DateTime DataPrimeiraIncidenciaImpostoFundos;
        private DateTime DataSegundaIncidenciaImpostoFundos;
        private FaixaPorcentagemAplicacao _faixaIRRF;
        #endregion
        #region propriedade
        /// <summary>
        /// Cached after the first read. A missing range in the configuration raises code 4 and
        /// throws, so callers never receive null.
        /// </summary>
        private FaixaPorcentagemAplicacao FaixaIRRF
        {
            get
            {
                if (_faixaIRRF == null)
                {
                    ConfiguracaoBancos configuracao = new ControleConfiguracaoBancos(brabevexPb).Configuracao;
                    _faixaIRRF = configuracao.FaixaDeducaoIRRF;
                    if(_faixaIRRF == null)
                    {
                        ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager",
                            4,
                            "Não foi localizado a faixa de dedução do imposto de renda na configuração de bancos.");
                        throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
                    }                    
                }
                return _faixaIRRF;
            }
        }         
        #endregion
        #region construtor
        //------------------------------------------------------------------------------------
        public ControleImpostoRendaAplicacao(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            DataPrimeiraIncidenciaImpostoFundos = new DateTime(DateTime.MinValue.Year, 5, 31);
            DataSegundaIncidenciaImpostoFundos = new DateTime(DateTime.MinValue.Year, 11, 30);                
            _faixaIRRF = null;
        }
        #endregion        
             
        #region Métodos Internos
        //------------------------------------------------------------------------------------
        public decimal ObterIRRFAplicacao(AplicacaoFinanceiraEntidade aplicacao, DateTime dataReferencia)
        { 
            try
            {
                ControleModalidadeAplicacao controleModalidade = new ControleModalidadeAplicacao(brabevexPb);
                // Modalities flagged "S" take their percentage from the IRRF range, using the
                // application's age in days. Other modalities use the percentage typed on the
                // modality.
                if(controleModalidade.ModalidadeUtilizaFaixaDeducao(aplicacao))
                {
                    ControleAplicacao controleAplicacao = new ControleAplicacao(brabevexPb, aplicacao);
                    int idadeAplicacao = controleAplicacao.ObterIdadeDiasAplicacao(dataReferencia);
                    return ControleFaixaPorcentagem.ObterPorcentagemFaixa(brabevexPb, FaixaIRRF,idadeAplicacao);
                }
                else
                {
                    return aplicacao.Modalidade.PercentualDeducaoInformada;
                } 
            }
            catch (ExcecaoPorcentagemFaixaNaoEncontrada excecao)
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager",
                    4,
                    "Não foi encontrado nenhuma porcentagem de IRRF para o valor de "+excecao.Message+" dias.");
                    // The lookup exception's message is inserted as the day count in the raised
                    // text, and the error is rethrown as a plain Exception.
                    throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
            }
            catch (Exception) { throw; }            
        }
        //------------------------------------------------------------------------------------
        public decimal CalcularImpostoComeCotasFundo(
            AplicacaoFinanceiraEntidade aplicacao, 
            DateTime dataBase)
        {
            DateTime dataIncidenciaReferencia;
            // Tax is charged only when dataBase is exactly the business day before the next
            // incidence date. Any other day returns 0.
            if (IncideComeCotas(dataBase, out dataIncidenciaReferencia))
            {
                decimal rendimentoTributavel = 
                            ObterRendimentoTributavelAplicacaoFundo(aplicacao, dataIncidenciaReferencia);

                // Fixed 15% rate. Example: taxable income of 1000.00 gives 150.00.
                decimal percentualImposto = (decimal)0.15;

                decimal impostoCalculado = rendimentoTributavel * percentualImposto;

                return impostoCalculado;
            }
            return 0;         
        }
        //------------------------------------------------------------------------------------
        private bool IncideComeCotas(DateTime dataBase, out DateTime dataIncidenciaReferencia)
        {
            // The branches pick the next incidence date. After May 31 up to November 30 gives
            // November 30 of the same year. After November 30 gives May 31 of the next year. Up to
            // May 31 gives May 31 of that year. Example: dataBase December 10, 2020 gives May 31,
            // 2021. Every date falls in one branch, so ano is always set.
            dataIncidenciaReferencia = DateTime.MinValue;
            int ano = 0;
            if ((dataBase > ObterData(DataPrimeiraIncidenciaImpostoFundos,dataBase.Year)) && 
                (dataBase <= ObterData(DataSegundaIncidenciaImpostoFundos, dataBase.Year)))
            {
                ano = dataBase.Year;
                dataIncidenciaReferencia = DataSegundaIncidenciaImpostoFundos;
            }

            else if (dataBase > ObterData(DataSegundaIncidenciaImpostoFundos, dataBase.Year))
            {
                ano = dataBase.Year;
                ano = ano + 1;
                dataIncidenciaReferencia = DataPrimeiraIncidenciaImpostoFundos;
            }

            else if (dataBase <= ObterData(DataPrimeiraIncidenciaImpostoFundos, dataBase.Year))
            {
                ano = dataBase.Year;
                dataIncidenciaReferencia = DataPrimeiraIncidenciaImpostoFundos;
            }                  
            // The out value carries the real year, which ObterDataIncidenciaAnterior and the
            // limit-date search depend on.
            dataIncidenciaReferencia = ObterData(dataIncidenciaReferencia, ano);            

            return dataBase == ControleAplicacao.ObterDiaUtilAnterior(dataIncidenciaReferencia);
            
        }
        //------------------------------------------------------------------------------------
        private DateTime ObterData(DateTime data, int ano)
        {
            // May 31 and November 30 exist in every year, so building them in any year in
            // DateTime's range succeeds.
            return new DateTime(ano, data.Month, data.Day);
        }
        //------------------------------------------------------------------------------------
        private decimal ObterRendimentoTributavelAplicacaoFundo(
            AplicacaoFinanceiraEntidade aplicacao,
            DateTime dataIncidencia)
        {
            // Taxable income is the total yield after the later of two dates: the previous
            // incidence or the last redemption.
            DateTime dataLimiteIncidencia = ObterDataLimiteIncidenciaImposto(aplicacao,dataIncidencia);

            ControleAplicacao controleAplicacao = new ControleAplicacao(brabevexPb, aplicacao);
            return controleAplicacao.ObterTotalRendimentos(dataLimiteIncidencia);
        }
        //------------------------------------------------------------------------------------
        private DateTime ObterDataLimiteIncidenciaImposto(
            AplicacaoFinanceiraEntidade aplicacao,
            DateTime dataIncidencia)
        {
            DateTime dataIncidenciaAnterior = ObterDataIncidenciaAnterior(dataIncidencia);
            // The previous incidence is moved to its prior business day, the same shift
            // IncideComeCotas applies when deciding the charge day.
            dataIncidenciaAnterior = ControleAplicacao.ObterDiaUtilAnterior(dataIncidenciaAnterior);

            ControleAplicacao controleAplicacao = new ControleAplicacao(brabevexPb, aplicacao);
            // Takes the last "RG" movement up to this incidence. The return picks whichever is
            // later, that date or the adjusted previous incidence, as the start of the taxable
            // period.
            DateTime dataUltimoResgate = controleAplicacao.ObterUltimaDataMovimento("RG", dataIncidencia);
            
            return dataUltimoResgate > dataIncidenciaAnterior ? dataUltimoResgate : dataIncidenciaAnterior;           
        }
        //------------------------------------------------------------------------------------
        private DateTime ObterDataIncidenciaAnterior(DateTime dataIncidencia)
        {
            int dia = dataIncidencia.Day;
            int mes = dataIncidencia.Month;
            int ano = dataIncidencia.Year;
            // Steps back one incidence. May 31 of year N gives November 30 of N-1, and November 30
            // of N gives May 31 of N. Any other date gives DateTime.MinValue.
            if(dia == DataPrimeiraIncidenciaImpostoFundos.Day && mes == DataPrimeiraIncidenciaImpostoFundos.Month)
                return new DateTime(ano-1, DataSegundaIncidenciaImpostoFundos.Month, DataSegundaIncidenciaImpostoFundos.Day);
            else if (dia == DataSegundaIncidenciaImpostoFundos.Day && mes == DataSegundaIncidenciaImpostoFundos.Month)
                return new DateTime(ano, DataPrimeiraIncidenciaImpostoFundos.Month, DataPrimeiraIncidenciaImpostoFundos.Day);
            else return DateTime.MinValue;
        }
        //------------------------------------------------------------------------------------
        public decimal CalcularImpostoResgateIndice(
            AplicacaoFinanceiraEntidade aplicacao,            
            DateTime dataBase,
            decimal valorDescapitalizadoInformado,
            decimal percentualIOF)
        {
            // Worked chain: yield 100 over 1000 applied gives 0.1. IOF of 0.2 reduces it to 0.08,
            // and times 5000 informed gives 400. IRRF of 0.15 gives 60, and subtracting 20 already
            // paid returns 40. The result can be negative when more tax was already recorded than
            // is now due.
            decimal percentualRendimentoAplicacao = ObterPercentualRendimentoAplicacao(aplicacao);
            decimal percentualRendimentoDescontandoIOF = percentualRendimentoAplicacao * (1 - percentualIOF);

            decimal valorRendimentoDireto = percentualRendimentoDescontandoIOF * valorDescapitalizadoInformado;            

            decimal percentualIRRF = ObterIRRFAplicacao(aplicacao,dataBase);
            decimal valorImpostoResgate = valorRendimentoDireto * percentualIRRF;

            decimal valorImpostoJaPago = ObterValorImpostoJaPago(aplicacao,dataBase);

            return (valorImpostoResgate - valorImpostoJaPago);
        }
        //------------------------------------------------------------------------------------
        private decimal ObterValorImpostoJaPago(AplicacaoFinanceiraEntidade aplicacao, DateTime dataBase)
        {
            // The window starts at the last redemption, or at the application date if there is
            // none, and ends at dataBase.
            ControleMovimentoResgate controleResgate = new ControleMovimentoResgate(brabevexPb, aplicacao);
            MovimentoAplicacaoEntidade ultimoResgate = controleResgate.ObterUltimoMovimento();
            DateTime dataInicial = aplicacao.DataAplicacao;
            if (ultimoResgate != null)
                dataInicial = ultimoResgate.DataMovimento;

            ControleMovimentoAtualizacao controleAtualizacao = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
            MovimentosAplicacoes movimentos = controleAtualizacao.BuscarMovimentos(dataInicial, dataBase);

            decimal totalImposto = 0;
            foreach (MovimentoAplicacaoEntidade mov in movimentos)
            {
                // Sums the withholding recorded on update movements only.
                totalImposto += mov.ValorIRRF;
            }

            return totalImposto;
        }

        //---------------------------------------------------------------------------------------
        public decimal ObterPercentualRendimentoAplicacao(AplicacaoFinanceiraEntidade aplicacao)
        {
            ControleMovimentoAtualizacao controleMovimentoAtualizacao = new ControleMovimentoAtualizacao(brabevexPb, aplicacao);
            decimal totalRendimento = controleMovimentoAtualizacao.ObterTotalMovimento();

            ControleMovimentoAplicacao controleMovimentoAplicacao = new ControleMovimentoAplicacao(brabevexPb, aplicacao);
            decimal totalTotalAplicado = controleMovimentoAplicacao.ObterTotalMovimento();

            // With nothing applied, the ratio is reported as 0 rather than dividing by zero.
            if(totalTotalAplicado == 0)
                return 0;

            return totalRendimento/totalTotalAplicado;
        }
        #endregion        
    }
}
