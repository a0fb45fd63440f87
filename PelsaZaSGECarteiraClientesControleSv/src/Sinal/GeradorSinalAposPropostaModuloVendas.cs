/*
 * Specializes signal generation for a proposal already made in the sales module. It accepts
 * exactly one unit, and only while that unit is in the sale process without a signal and the
 * proposal is not yet contracted. After the base class writes the signal records, each unit is
 * moved to the situation flagged as both signal and sale process.
 */
using System;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleSv;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Sinal
{
    public class GeradorSinalAposPropostaModuloVendas : GeradorSinal
    {
        public GeradorSinalAposPropostaModuloVendas(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        protected override void CrivoPremissasEspecialistas()
        {
            // Checar se as unidades estão em situacao ok
            if (Unidades.Count > 1) throw new InvalidOperationException("rateio de sinal em unidades não suportado para sinal após proposta");
            CrivoUnidadesSituacoesIndesejaveisReceberSinal();
        }
        private void CrivoUnidadesSituacoesIndesejaveisReceberSinal()
        {
            string msg;
            foreach (UnidadeEmpreendimento unidade in Unidades)
            {
                // Proposta must be set, because its PropostaContratada flag is read for every
                // unit.
                if (!unidade.Situacao.ProcessoVenda || unidade.Situacao.Sinal || Proposta.PropostaContratada)
                {
                    msg = "Sinais só podem ser recebidos para unidades com situação em processo de venda e sem sinal. Além disso, a proposta de venda não pode ter sido contratada.";
                    Thread.Exception.Raise("OfficeManager", 2, msg);
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }

        protected override void DesdobramentosEspecialistas()
        {
            // This lookup happens after the document and signal records were already written. A
            // missing situation throws at that point.
            SituacaoUnidadeEmpreendimento situacaoSinal = new ControleSituacaoUnidade(brabevexPb).ObterSituacaoSinalEmProcessoVenda();
            if (situacaoSinal == null)
            {
                string msg = "Não foi encontrada uma situação de unidade de empreendimento marcada como 'sinal' e ''processo de venda''.";
                Thread.Exception.Raise("OfficeManager", 2, msg);
                throw new Exception(Thread.Exception.FullDescription);
            }
            foreach (UnidadeEmpreendimento unidade in Unidades)
            {
                new AlteradorSituacaoUnidadeEmpreendimento(brabevexPb, unidade, situacaoSinal, true, true).Alterar();
            }
        }
    }
}
