/*
 * Keeps a role's workload as a dictionary from each activity to its CargaTrabalhoAtividade.
 * Entries are created on first use and looked up by Dictionary's equality rules for Atividade.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.CargaTrabalho
{
    using System.Collections.Generic;
    using e_Funil = PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

    

    public class CargaTrabalhoPapel
    {
        private Papel _papel;

        public Papel Papel
        {
            get { return this._papel; }
            private set { this._papel = value; }
        }

        private Dictionary<Atividade, CargaTrabalhoAtividade> _carga = new Dictionary<Atividade, CargaTrabalhoAtividade>();

        public Dictionary<Atividade, CargaTrabalhoAtividade> Carga
        {
            get { return this._carga; }
            private set { this._carga = value; }
        }

        public CargaTrabalhoPapel(Papel papel)
        {
            this.Papel = papel;
        }

        /// <summary>
        /// Reuses the activity's existing bucket or creates and registers one first. Either way,
        /// the funnel and atendimento pair then goes into that bucket.
        /// </summary>
        public void Adicionar(Atividade atividade, e_Funil.FunilVendaEmpreendimento funil, e_Funil.AtendimentoRelacionamento atendimento)
        {
            CargaTrabalhoAtividade carga;

            if (this.Carga.ContainsKey(atividade))
            {
                carga = this.Carga[atividade];
            }
            else
            {
                carga = new CargaTrabalhoAtividade(atividade);
                this.Carga.Add(atividade, carga);
            }
            carga.Adicionar(funil, atendimento);
        }

        public CargaTrabalhoAtividade ObterCargaTrabalho(Atividade atividade)
        {
            // Returns null for an activity that has nothing recorded, so callers must check the
            // result before using it.
            return this.Carga.ContainsKey(atividade) ? this.Carga[atividade] : null;
        }

    }
}
