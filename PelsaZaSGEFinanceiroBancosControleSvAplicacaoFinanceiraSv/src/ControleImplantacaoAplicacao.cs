/*
 * Sets up a financial application after the fact and replays its history up to the setup date.
 * Write-only properties fill an application entity, loading the referenced accounts, modality,
 * index and yield range by code. Implantar saves the entity and records the initial application
 * movement. It then walks day by day from the day after the application date to the setup date,
 * posting any mapped redemption and running the yield update on Brazilian business days. The
 * redemption map and both dates must be set before Implantar is called.
 */
using System;
using System.Collections.Generic;
using AplicacaoFinanceiraEntidade = PelsaZa.SGE.Financeiro.Entidade.AplicacaoFinanceira;
using DocumentoBancosEntidade = PelsaZa.SGE.Entidade.DocumentoBancos;
using ContaCaixaEntidade = PelsaZa.SGE.Entidade.ContaCaixa;
using FaixaPorcentagemAplicacaoEntidade = PelsaZa.SGE.Entidade.FaixaPorcentagemAplicacao;
using ModalidadeAplicacaoEntidade = PelsaZa.SGE.Financeiro.Entidade.ModalidadeAplicacao;
using CalendarioBrasileiro = PelsaZa.OfficeManager.ControleGn.CalendarioBrasileiro;
using MoedaEntidade = PelsaZa.OfficeManager.Entidade.Moeda;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.AplicacaoFinanceiraSv
{
    public class ControleImplantacaoAplicacao : BrabevexControlSv
    {
        private AplicacaoFinanceiraEntidade aplicacaoImplantada;
        private ControleAtualizacaoAplicacao controleAtualizacao;
        private CalendarioBrasileiro calendario;
        /// <summary>
        /// Redemption amounts keyed by date. A key is applied only when it equals a loop day
        /// exactly, time part included, because loop days are derived from the application date by
        /// adding whole days.
        /// </summary>
        Dictionary<DateTime, decimal> mapeamentoResgates;
        DateTime dataImplantacao;
        DateTime dataAplicacao;

        #region Propriedades
        public Dictionary<DateTime, decimal> MapeamentoResgates { set { mapeamentoResgates = value; } }
        public int Codigo
        {
            set { aplicacaoImplantada.Codigo = value; }
        }
        public int ContaDestino
        {
            set
            {
                ContaCaixaEntidade contaCaixa = new ContaCaixaEntidade(brabevexPb);
                contaCaixa.Load(value);
                aplicacaoImplantada.ContaBancaria = contaCaixa;
            }
        }
        public int ContaOrigem
        {
            set
            {
                ContaCaixaEntidade contaCaixa = new ContaCaixaEntidade(brabevexPb);
                contaCaixa.Load(value);
                aplicacaoImplantada.ContaBancariaOrigem = contaCaixa;
            }
        }
        public int Modalidade
        {
            set
            {
                ModalidadeAplicacaoEntidade modalidade = new ModalidadeAplicacaoEntidade(brabevexPb);
                modalidade.Load(value);
                aplicacaoImplantada.Modalidade = modalidade;
            }
        }
        public DateTime DataImplantacao { set { dataImplantacao = value; } }
        public DateTime DataVencimento
        {
            // DateTime.MinValue means no maturity date was given, so the entity's maturity is left
            // as it was.
            set { if (value > DateTime.MinValue) aplicacaoImplantada.DataVencimento = value; }
        }
        public DateTime DataAplicacao
        {
            // Stored in both places: the entity keeps it, and the field sets the calendar years
            // and the date of the initial movement in Implantar.
            set { aplicacaoImplantada.DataAplicacao = value;
                dataAplicacao = value;
            }
        }
        public int Indice
        {
            set
            {
                MoedaEntidade moeda = new MoedaEntidade(brabevexPb);
                moeda.Load(value);
                aplicacaoImplantada.IndiceRedimento = moeda;
            }
        }
        public int FaixaRendimento
        {
            set
            {
                FaixaPorcentagemAplicacaoEntidade faixa = new FaixaPorcentagemAplicacaoEntidade(brabevexPb);
                faixa.Load(value);
                aplicacaoImplantada.FaixaRendimento = faixa;
            }
        }
        public decimal ValorAplicado { set { aplicacaoImplantada.ValorAplicado = value; } }
        #endregion
        #region Construtores
        public ControleImplantacaoAplicacao(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            aplicacaoImplantada = new AplicacaoFinanceiraEntidade(brabevexPb);
            controleAtualizacao = new ControleAtualizacaoAplicacao(brabevexPb);
        }
        #endregion
        #region Metodos Publicos
        public void Implantar()
        {
            try
            {
                // The holiday calendar spans the years of the application and setup dates, so
                // business-day checks in the loop below work across a year change.
                calendario = CalendarioBrasileiro.ConstruirComFeriados(dataAplicacao.Year, dataImplantacao.Year);
                aplicacaoImplantada.Empresa = (PelsaZa.SGE.Entidade.Empresa)new ControleEmpresa(brabevexPb).EmpresaCorrente;
                aplicacaoImplantada.DiaMensalRendimento = 1;
                // The entity is created and saved first. The movement, redemption and update calls
                // below all work on this same instance.
                aplicacaoImplantada.CreateNew();
                aplicacaoImplantada.Update(true);
                ControleAplicacao controleAplicacao = new ControleAplicacao(brabevexPb, aplicacaoImplantada);
                controleAplicacao.GerarMovimentoAplicacao(dataAplicacao, false);
                // Replay starts the day after the application, since the application day is
                // covered by the movement generated just above. Example: an application on the 2nd
                // and setup on the 5th visits the 3rd, 4th and 5th, so the setup date is included.
                DateTime proximaData = aplicacaoImplantada.DataAplicacao.AddDays(1);
                DateTime data = proximaData;
                while (data <= dataImplantacao)
                {
                    // On a day with both, the redemption is posted before the yield update.
                    // mapeamentoResgates must have been assigned whenever this loop runs at least
                    // once.
                    if (mapeamentoResgates.ContainsKey(data))
                        controleAplicacao.Resgatar(data, mapeamentoResgates[data], false);
                    // Non-business days get no yield update, but redemptions mapped to them are
                    // still posted.
                    if (calendario.EhDiaUtil(data))
                        controleAtualizacao.AtualizarAplicacao(aplicacaoImplantada, data, false, false);
                    data = data.AddDays(1);
                }
            }
            catch { throw; }
        }
        #endregion
    }
}
