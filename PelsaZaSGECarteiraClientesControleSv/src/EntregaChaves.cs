using System;
using System.Collections.Generic;

using Brabevex.Collections;

using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>Classe responsável pelo controle da entrega de chaves.</summary>
    public class EntregaChaves
    {
        /// <summary>
        /// Must be set through InformarUnidade before any request, or CrivoParametrosSuficientes
        /// throws.
        /// </summary>
        private UnidadeEmpreendimento unidadeEntregue = null;
        /// <summary>
        /// MinValue stands for "no delivery date"; DesfazerEntrega uses it to ask for the delivery
        /// to be undone.
        /// </summary>
        private DateTime dataEntrega = DateTime.MinValue;
        private List<GrupoRecebimento> gruposRecebimentosPropostasUnidade = new List<GrupoRecebimento>();

        #region Propriedades
        /// <summary>
        /// Reset to false at the start of each request and set to true only when every check
        /// passes.
        /// </summary>
        private bool _permitido = false;
        /// <summary>Flag que indica se essa entrega de chave é permitida ou não.</summary>
        public bool Permitido
        {
            get { return _permitido; }
            private set { _permitido = value; }
        }

        private string _motivoNaoPermissao = string.Empty;
        /// <summary>Motivo da não permissão de entrega de chave.</summary>
        public string MotivoNaoPermissao
        {
            get { return _motivoNaoPermissao; }
            private set { _motivoNaoPermissao = value; }
        }
        #endregion

        #region Métodos públicos

        /// <summary>Informa qual a unidade que se deseja fazer a entrega ou alterar a data de entrega.</summary>
        /// <param name="unidade">Unidade que se deseja fazer a entrega ou alterar a data de entrega.</param>
        /// <param name="gruposRecebimentosPropostasUnidade">Grupos de recebimentos da unidade.</param>
        public void InformarUnidade(UnidadeEmpreendimento unidade, List<GrupoRecebimento> gruposRecebimentosPropostasUnidade)
        {
            unidadeEntregue = unidade;
            this.gruposRecebimentosPropostasUnidade.Clear();
            // Copies into the class's own list, so later changes to the caller's list do not
            // affect checks. A null argument would fail here.
            this.gruposRecebimentosPropostasUnidade.AddRange(gruposRecebimentosPropostasUnidade);
        }

        /// <summary>Informa uma data de entrega que se deseja fazer.</summary>
        /// <param name="dataEntrega">Data de entrega que se deseja fazer.</param>
        public void Entregar(DateTime dataEntrega)
        {
            this.dataEntrega = dataEntrega;

            PedirPermissao();
        }

        /// <summary>Informa uma nova data de entrega que se deseja fazer.</summary>
        /// <param name="novaDataEntrega">Nova data de entrega que se deseja fazer.</param>
        public void AlterarDataEntrega(DateTime novaDataEntrega)
        {
            this.dataEntrega = novaDataEntrega;

            PedirPermissao();
        }

        /// <summary>Informa que se deseja desfazer uma entrega de chave.</summary>
        public void DesfazerEntrega()
        { 
            dataEntrega = DateTime.MinValue;

            PedirPermissao();
        }

        /// <summary>Verifica se a entrega é permitida ou não.</summary>
        private void PedirPermissao()
        {
            Permitido = false;

            // Fails with ArgumentNullException before any date comparison if no unit was given.
            CrivoParametrosSuficientes();

            // Checks run in order and the first failure stops with its reason; the last failing
            // check's message is the one kept.
            if (PararPorqueNaoTeveAlteracaoData()) return;

            if (gruposRecebimentosPropostasUnidade != null)
            {
                foreach (GrupoRecebimento g in gruposRecebimentosPropostasUnidade)
                {
                    // Both checks for each group run before the next group, so the reason names
                    // the first contract that blocks.
                    if (PararPorqueContratoTemReajusteAposNovaData(g)) return;
                    if (PararPorqueContratoTemReajusteAposDataOriginal(g)) return;
                }
            }

            Permitido = true;
        }

        /// <summary>Valida se não o usuário não tentou alterar a data realizada de entrega para a mesma data que já estava armazenada.</summary>
        /// <returns>Flag que indica se deve parar a execução. [true -> deve parar | false -> continua ]</returns>
        private bool PararPorqueNaoTeveAlteracaoData()
        {
            bool parar = false;
            // Compares full DateTime values, so the same day with a different time counts as a
            // change. Undoing a delivery that was never made also stops here.
            if (unidadeEntregue.DataRealizadaEntrega == dataEntrega)
            {
                parar = true;
                string motivo = "Não houve alteração na data realizada de entrega da unidade.";
                string descricao = "{0}{0}Unidade: {1}{0}Data realizada entrega da unidade: {2}{0}Data informada: {3}";
                MotivoNaoPermissao = motivo + string.Format(descricao
                    , Environment.NewLine
                    , unidadeEntregue.PsFormat()
                    , unidadeEntregue.DataRealizadaEntrega == DateTime.MinValue ? string.Empty : unidadeEntregue.DataRealizadaEntrega.ToShortDateString()
                    , dataEntrega == DateTime.MinValue ? string.Empty : dataEntrega.ToShortDateString());
            }
            return parar;
        }

        /// <summary>Verifica se o contrato possui um reajuste nesse momento.</summary>
        /// <param name="g">Grupo de recebimento de um contrato.</param>
        /// <returns>Flag que indica se deve parar a execução. [true -> deve parar | false -> continua ]</returns>
        private bool PararPorqueContratoTemReajusteAposNovaData(GrupoRecebimento g)
        {
            bool parar = false;
            // Blocks when the last adjustment month is in or after the new delivery month.
            // Example: adjusted 05/2020 and new date 03/2020 blocks; new date 06/2020 passes.
            // Undoing (MinValue) always blocks when the group is at risk and has any adjustment at
            // or after MesAno(MinValue).
            if (EhGrupoDeRisco(g) && g.Proposta.MesAnoUltimoReajuste >= PelsaZa.OfficeManager.ControleGn.Calendario.MesAno(this.dataEntrega))
            {
                parar = true;
                MotivoNaoPermissao = string.Format("O contrato {0} foi reajustado em {1}. Portanto, para registrar entrega nesta data, é necessário desfazer o cálculo do reajuste até o mês anterior à data desejada. Caso contrário, o financiamento ficaria incoerente com o índice de correção após entrega.", g.Proposta.ContratoNumero, g.Proposta.MesAnoUltimoReajuste);
            }
            return parar;
        }

        /// <summary>Verifica se o contrato possui um reajuste após a data original de entrega.</summary>
        /// <param name="g">Grupo de recebimento de um contrato.</param>
        /// <returns>Flag que indica se deve parar a execução. [true -> deve parar | false -> continua ]</returns>
        private bool PararPorqueContratoTemReajusteAposDataOriginal(GrupoRecebimento g)
        {
            bool parar = false;
            // Applies only when the unit already has a delivery date; the current date is checked
            // as well as the new one, so moving a delivery needs both months to be after the last
            // adjustment.
            if (EhGrupoDeRisco(g) && this.unidadeEntregue.DataRealizadaEntrega > DateTime.MinValue && g.Proposta.MesAnoUltimoReajuste >= PelsaZa.OfficeManager.ControleGn.Calendario.MesAno(unidadeEntregue.DataRealizadaEntrega))
            {
                parar = true;
                MotivoNaoPermissao = string.Format("O contrato {0} foi reajustado em {1}. Portanto, para registrar entrega nesta data, é necessário desfazer o cálculo do reajuste até o mês anterior à data atual de entrega da unidade ({2}). Caso contrário, o financiamento ficaria incoerente com o índice de correção após entrega.", g.Proposta.ContratoNumero, g.Proposta.MesAnoUltimoReajuste, unidadeEntregue.DataRealizadaEntrega);
            }
            return parar;
        }

        /// <summary>
        /// Only active, contracted, not-cancelled groups of this same unit with an after-delivery
        /// correction index can block delivery.
        /// </summary>
        private bool EhGrupoDeRisco(GrupoRecebimento g)
        {
            return !g.Substituido && g.IndiceCorrecaoAposEntrega != null && g.Proposta.PropostaContratada && !g.Proposta.ContratoDistratado() && g.Proposta.UnidadeVendida.AutoId == this.unidadeEntregue.AutoId;
        }

        /// <summary>Verifica se os parâmetros para pedir a permissão estão todos preenchidos.</summary>
        private void CrivoParametrosSuficientes()
        {
            if (unidadeEntregue == null)
                throw new ArgumentNullException();
        }
        #endregion
    }
}
