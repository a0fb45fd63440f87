/*
 * This sign generator is used for the portfolio module when entry comes after the proposal. Its
 * premise check rejects more than one unit. It then checks the unit against the proposal, the
 * buyer's prospection and the unit's sales situation. Finally it checks any earlier,
 * non-distracted signs on the unit against the buyer's prospection. Every failure is raised
 * through Thread.Exception with "OfficeManager" and 2, then thrown as an Exception carrying
 * FullDescription. This variant adds no specialist follow-up steps.
 */
using System;
using System.Linq;
using System.Text;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Sinal
{
    public class GeradorSinalAposPropostaModuloCarteira : GeradorSinal
    {
        public GeradorSinalAposPropostaModuloCarteira(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) {}

        protected override void CrivoPremissasEspecialistas()
        {
            // Splitting a sign across units is not allowed here, so when the checks run from this
            // method they handle at most one unit.
            if (Unidades.Count > 1)
                throw new InvalidOperationException("rateio de sinal em unidades não suportado para sinal após proposta");
            // The unit/proposal check runs before the earlier-signs check, so its error is
            // reported first.
            CrivoUnidadesSituacoesIndesejaveisReceberSinal();
            CrivoUnidadesSinalProspeccoesDiferentes();
        }

        private void CrivoUnidadesSituacoesIndesejaveisReceberSinal()
        {
            // The flag and builder are declared outside the loop, so messages accumulate and the
            // first unit that fails throws with everything collected so far.
            bool erro = false;
            StringBuilder sb = new StringBuilder();
            foreach (UnidadeEmpreendimento u in Unidades)
            {
                // This check fails when there is no proposal, the proposal has no related
                // prospection, the proposal sold a different unit, or a buyer prospection is set
                // and differs from the proposal's. A null ProspeccaoComprador alone does not fail
                // it.
                if (Proposta == null || Proposta.ProspeccaoRelacionada == null || Proposta.UnidadeVendida.AutoId != u.AutoId ||
                    (ProspeccaoComprador != null && Proposta.ProspeccaoRelacionada.AutoId != ProspeccaoComprador.AutoId))
                {
                    sb.Append("Uma unidade reservada deve ter a mesma prospecção do sinal." +
                              "A unidade selecionada possui a prospecção: " + (u.ProspeccaoReserva != null ? u.ProspeccaoReserva.Nome : "") +
                              " E o recebimento do sinal está sendo feito com a prospecção: " + (ProspeccaoComprador != null ? ProspeccaoComprador.Nome : ""));
                    erro = true;
                }
                // The unit's situation must be marked as in the sales process.
                if (!u.Situacao.ProcessoVenda)
                {
                    sb.Append("O recebimento de sinal é permitido somente para unidades com " +
                              "situação em processo de venda.");
                    erro = true;
                }
                if (erro)
                {
                    // Raises the message on the thread's exception context first, so the thrown
                    // Exception carries its full description.
                    Thread.Exception.Raise(
                        "OfficeManager",
                        2,
                        sb.ToString());
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }

        /// <summary>
        /// Verifica se o recebimento de sinal para um comprador com determinada
        /// prospecção é permitido. Isso acontece caso a unidade possua sinal
        /// apenas de clientes com a mesma prospecção. O recebimento é proibido
        /// caso a unidade possua sinal de clientes com prospecção diferentes. 
        /// Todos os sinais precisam obrigatoriamente serem da mesma prospecção.
        /// </summary>
        public void CrivoUnidadesSinalProspeccoesDiferentes()
        {
            // SinaisAnterioresUnidades[i] is read as the earlier signs of Unidades[i], so both
            // lists must line up by index.
            for (int i = 0; i < Unidades.Count; i++)
            {
                UnidadeEmpreendimento unEmp = Unidades[i];
                SinaisUnidadesEmpreendimentos sues = SinaisAnterioresUnidades[i];
                bool erro = false;
                StringBuilder sb = new StringBuilder();
                // Each message shows this Totalizar result for the unit's whole sign set, not the
                // single sign's value.
                decimal valorSinal = Totalizar(sues);

                if (sues != null && sues.HasObjects)
                {
                    sues.MoveFirst();
                    foreach (SinalUnidadeEmpreendimento sue in sues)
                    {
                        // Signs whose contracted proposal is distracted are ignored; signs with no
                        // contracted proposal still count.
                        if (sue.PropostaContratada == null || !sue.PropostaContratada.ContratoDistratado())
                        {
                            // With no buyer prospection, any counted sign is a conflict. Example:
                            // an earlier sign from prospection A with buyer B fails, while buyer A
                            // passes.
                            if (ProspeccaoComprador == null)
                            {
                                erro = true;
                                sb.Append("A unidade " + 
                                          sue.Unidade.Codigo + 
                                          " já possui sinal de valor " + 
                                          valorSinal + 
                                          " da prospecção " + 
                                          sue.ProspeccaoComprador.Nome);
                            }
                            else
                            {
                                if (sue.ProspeccaoComprador.AutoId != ProspeccaoComprador.AutoId)
                                {
                                    erro = true;
                                    sb.Append("A unidade " +
                                              sue.Unidade.Codigo +
                                              " já possui sinal de valor " +
                                              valorSinal +
                                              " da prospecção " +
                                              sue.ProspeccaoComprador.Nome);
                                }
                            }
                        }
                    }

                    // The error is thrown after all signs of the unit are scanned, so the message
                    // lists every conflict for that unit.
                    if (erro)
                    {
                        Thread.Exception.Raise(
                            "OfficeManager",
                            2,
                            sb.ToString());
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
            }
        }
        /// <summary>
        /// Intentionally empty: this variant adds no extra steps after generation.
        /// </summary>
        protected override void DesdobramentosEspecialistas()
        {

        }
    }
}
