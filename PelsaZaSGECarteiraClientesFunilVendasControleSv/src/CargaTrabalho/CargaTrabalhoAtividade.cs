/*
 * Groups, under one activity, the funnel entries and the atendimentos recorded for it. These are
 * kept as two parallel lists that Adicionar fills in step.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.CargaTrabalho
{
    #region Using Directives

    using System.Collections.Generic;
    using e_Funil = PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

    #endregion

    public class CargaTrabalhoAtividade
    {
        private Atividade _atividade;

        public Atividade Atividade
        {
            get { return this._atividade; }
            private set { this._atividade = value; }
        }

        private List<e_Funil.FunilVendaEmpreendimento> _funis = new List<e_Funil.FunilVendaEmpreendimento>();

        public List<e_Funil.FunilVendaEmpreendimento> Funis
        {
            get { return this._funis; }
            private set { this._funis = value; }
        }

        private List<e_Funil.AtendimentoRelacionamento> _atendimentos = new List<e_Funil.AtendimentoRelacionamento>();

        public List<e_Funil.AtendimentoRelacionamento> Atendimentos
        {
            get { return this._atendimentos; }
            set { this._atendimentos = value; }
        }

        public CargaTrabalhoAtividade(Atividade atividade)
        {
            this.Atividade = atividade;
        }

        /// <summary>
        /// Appends to both lists together, so index i in Funis matches index i in Atendimentos.
        /// This pairing holds only while Atendimentos is not replaced through its public setter.
        /// </summary>
        public void Adicionar(e_Funil.FunilVendaEmpreendimento funil, e_Funil.AtendimentoRelacionamento atendimento)
        {
            this.Funis.Add(funil);
            this.Atendimentos.Add(atendimento);
        }
    }
}
