/*
 * Validates and then records a down payment (sinal) taken before any sales proposal exists, on top
 * of the shared GeradorSinal flow. The base class supplies the shared state read here: Unidades,
 * the prior signals in SinaisAnterioresUnidades (kept at the same index as each unit), ValorSinal,
 * ValoresRateadosUnidades and ProspeccaoComprador. Payment by boleto adds two checks before the
 * base generation runs. The general premise hook runs three checks, and the follow-up hook moves
 * every unit into the sinal situation. Each check reports a failure the same way: it raises the
 * message on Thread.Exception, then throws an Exception carrying its full description, which stops
 * the operation.
 */
using System;
using System.Text;

using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Sinal
{
    /// <summary>
    /// Gerador de sinais antes da proposta.
    /// </summary>
    public class GeradorSinalAntesProposta : GeradorSinal
    {

        /// <summary>
        /// Cria uma nova instância de controle com uma configuração padrão.
        /// </summary>
        /// <param name="brabevexPb">Brabevex Persistence Broker da thread corrente.</param>
        public GeradorSinalAntesProposta(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }





        /// <summary>
        /// The rate check must come first. The intermediation check reads only Unidades[0], so it
        /// holds only once a boleto signal is known to cover a single unit. The base generation is
        /// reached only when both checks pass.
        /// </summary>
        public override void GerarSinalBoleto()
        {
            CrivoBoletoNaoPodeRatear();
            CrivoBoletosVersusIntermediacao();
            base.GerarSinalBoleto();
        }

        private void CrivoBoletoNaoPodeRatear()
        {
            // A boleto signal cannot be split across units, so more than one unit is rejected
            // here.
            if (Unidades.Count > 1)
            {
                Thread.Exception.Raise(
                    "OfficeManager",
                    6,
                    "Quando o meio de pagamento do sinal for boleto, não é permitido ratear o valor do sinal entre diversas unidades.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private void CrivoBoletosVersusIntermediacao()
        {
            // Only the first unit and its prior signals are read, because the previous check has
            // already rejected splits across several units.
            UnidadeEmpreendimento unidade = Unidades[0];
            SinaisUnidadesEmpreendimentos coll = SinaisAnterioresUnidades[0];
            // Sums only the prior signals of this unit that Totalizar selects with the code "BL".
            decimal totalSinais = Totalizar(coll, "BL");
            // The limit is the development's total commission, computed from this unit's table
            // price.
            decimal intermediacao = unidade.Empreendimento.ObterValorComissaoTotal(unidade.ValorTabela);

            // Worked case: prior signals of 3000 plus a new signal of 2500 make 5500, which
            // exceeds an intermediation of 5000 and is rejected. A total exactly equal to the
            // intermediation passes.
            if ((totalSinais + ValorSinal) > intermediacao)
            {
                Thread.Exception.Raise(
                    "OfficeManager",
                    6,
                    "O valor total dos sinais de uma unidade cujo meio de pagamento é boleto não pode ser maior do que o valor de intermediação esperado do empreendimento. " +
                    string.Format(
                        "{0}{0}Total dos sinais: {1:C}{0}Intermediação: {2:C}",
                        Environment.NewLine, totalSinais + ValorSinal, intermediacao));
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Realiza crivos necessários para efetuar o recebimento do sinal do 
        /// Módulo de Carteira de Clientes. Crivos rodam antes dos crivos gerais
        /// ao se gerar o sinal.
        /// </summary>
        protected override void CrivoPremissasEspecialistas()
        {
            // The checks run in this order, and the first failure throws, so the later checks are
            // skipped.
            CrivoSinalVersusTotalRateio();
            CrivoUnidadesSituacoesIndesejaveisReceberSinal();
            CrivoUnidadesSinalProspeccoesDiferentes();
        }

        protected override void DesdobramentosEspecialistas()
        {
            // Units change situation only here, after the checks have passed.
            AlterarSituacaoUnidadesParaSinal();
        }

        private void CrivoSinalVersusTotalRateio()
        {
            // The comparison below is exact, with no rounding tolerance. Shares of 600.00 and
            // 400.00 match a signal of 1000.00, but a total of 999.99 fails. For this reason the
            // message also prints both values with four decimals.
            decimal totalRateado = 0.0M;
            foreach (decimal valor in ValoresRateadosUnidades)
                totalRateado += valor;

            if (totalRateado != ValorSinal)
            {
                string msgErro =
                    "O valor do sinal está incoerente com os rateios por unidade. " +
                    string.Format(
                        "{0}{0}Valor do sinal: {1:C} ({1:0.0000}){0}Total rateado: {2:C} ({2:0.0000})",
                        Environment.NewLine, ValorSinal, totalRateado);
                Thread.Exception.Raise(
                    "OfficeManager",
                    6,
                    msgErro);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private void CrivoUnidadesSituacoesIndesejaveisReceberSinal()
        {
            bool erro = false;
            StringBuilder sb = new StringBuilder();
            foreach (UnidadeEmpreendimento unidade in Unidades)
            {
                // Units that are available, or already in sinal, pass without further checks.
                // Reserved and negotiated units must belong to the buying prospect, and every
                // other situation is refused.
                if (!unidade.Situacao.Disponivel && !unidade.Situacao.Sinal)
                {
                    if (unidade.Situacao.Reservada)
                    {
                        // A reserved unit with no reservation prospect counts as a mismatch.
                        if (unidade.ProspeccaoReserva == null || unidade.ProspeccaoReserva.AutoId != ProspeccaoComprador.AutoId)
                        {
                            sb.Append("Uma unidade reservada deve ter a mesma prospecção do sinal." +
                                "A unidade selecionada possui a prospecção: " + (unidade.ProspeccaoReserva != null ? unidade.ProspeccaoReserva.Nome : string.Empty) +
                                " E o recebimento do sinal está sendo feito com a prospecção: " + ProspeccaoComprador.Nome);
                            erro = true;

                        }
                    }
                    else if (unidade.Situacao.Negociada)
                    {
                        // A negotiated unit may have no reservation prospect, which counts as a
                        // mismatch, as in the reserved branch above.
                        if (unidade.ProspeccaoReserva == null || unidade.ProspeccaoReserva.AutoId != ProspeccaoComprador.AutoId)
                        {
                            sb.Append("Uma unidade negociada deve ter a mesma prospecção do sinal." +
                                "A unidade selecionada possui a prospecção: " +
                                (unidade.ProspeccaoReserva != null ? unidade.ProspeccaoReserva.Nome : string.Empty) +
                                " E o recebimento do sinal está sendo feito com a prospecção: " + ProspeccaoComprador.Nome);
                            erro = true;
                        }
                    }
                    else
                    {
                        sb.Append("A situação da unidade " + unidade.Codigo + " é" +
                        unidade.Situacao.Descricao +
                        " somente é permitido receber sinal de unidades cuja situação seja disponível, reservada ou negociada.");
                        erro = true;
                    }
                }
                // The flag is tested inside the loop, so processing stops at the first failing
                // unit. The message therefore only ever holds that one unit's text.
                if (erro)
                {
                    Thread.Exception.Raise("OfficeManager",
                    2,
                    sb.ToString());

                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }

        /// <summary>
        /// Crivar se cadasta foi feita por prospecções diferentes
        /// </summary>
        public void CrivoUnidadesSinalProspeccoesDiferentes()
        {
            // Each unit is checked against its own prior signals at the same index. The flag and
            // the message are reset for each unit, so a failure reports only the unit being
            // checked.
            for (int i = 0; i < Unidades.Count; i++)
            {
                UnidadeEmpreendimento unidade = Unidades[i];
                SinaisUnidadesEmpreendimentos coll = SinaisAnterioresUnidades[i];
                // The total of all prior signals for the unit appears in the message for each
                // conflicting signal.
                decimal somaSinais = Totalizar(coll);
                bool bEncontrado = false;
                StringBuilder sb = new StringBuilder();
                if (coll != null && coll.HasObjects)
                {
                    coll.MoveFirst();
                    foreach (SinalUnidadeEmpreendimento item in coll)
                    {
                        // Signals with no contracted proposal, or whose contract is not
                        // distracted, still block the unit. Signals of distracted contracts are
                        // ignored.
                        if (item.PropostaContratada == null || !item.PropostaContratada.ContratoDistratado())
                        {

                            // With no buying prospect, any live prior signal is a conflict.
                            // Otherwise only signals from a prospect with a different AutoId
                            // conflict.
                            if (ProspeccaoComprador == null)
                            {
                                bEncontrado = true;
                                sb.Append("A unidade " + item.Unidade.Codigo + " já possui sinal de valor " +
                                    somaSinais + " da prospecção " + item.ProspeccaoComprador.Nome);
                            }
                            else
                            {
                                if (item.ProspeccaoComprador.AutoId != ProspeccaoComprador.AutoId)
                                {
                                    bEncontrado = true;
                                    sb.Append("A unidade " + item.Unidade.Codigo + " já possui sinal de valor " +
                                        somaSinais + " da prospecção " + item.ProspeccaoComprador.Nome);
                                }
                            }
                        }
                    }
                    // The error is raised only after the whole collection has been scanned, so
                    // every conflicting signal of this unit appears in one message.
                    if (bEncontrado)
                    {
                        Thread.Exception.Raise("OfficeManager",
                        2,
                        sb.ToString());

                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
            }
        }
        private void AlterarSituacaoUnidadesParaSinal()
        {
            // With no units, nothing is looked up or changed.
            if (Unidades.Count > 0)
            {
                // The target situation is looked up once and reused for every unit. If no
                // situation is marked as sinal, the step fails before any unit is changed.
                SituacaoUnidadeEmpreendimento situacaoPretendida =
                    new ControleSituacaoUnidade(brabevexPb).ObterSituacaoSinal();
                if (situacaoPretendida == null)
                {
                    string erro = "Não foi encontrada uma situação de unidade de empreendimento " +
                        "marcada como 'sinal'";
                    Thread.Exception.Raise(
                        "OfficeManager",
                        2,
                        erro);
                    throw new Exception(Thread.Exception.FullDescription);
                }

                foreach (UnidadeEmpreendimento unidade in Unidades)
                {
                    // Each unit gets its own alterator, so the situation change is applied one
                    // unit at a time.
                    AlteradorSituacaoUnidadeEmpreendimento alterador =
                        new AlteradorSituacaoUnidadeEmpreendimento(
                            brabevexPb, unidade, situacaoPretendida, true, true);
                    alterador.Alterar();
                }
            }
        }


    }

}
