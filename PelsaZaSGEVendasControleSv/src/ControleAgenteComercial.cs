/*
 * Looks up commercial agents and works out their commission balance over a date range. An agent is
 * found either by its id, or by a responsible-person code limited to the current company through
 * ControleResponsavel and ControleEmpresa. The balance adds up account movements in the period:
 * movements of type "C" are added and all others are subtracted. ObterAgentesComerciaisComCredor
 * loads the agents that have a creditor and calls the balance method once per agent to fill a
 * single-table DataSet.
 */
using System;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using System.Data;

namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleAgenteComercial : BrabevexControlSv
    {
        /// <summary>
        /// Construtor padrão do pacote
        /// </summary>
        /// <param name="tpb">BrabevexPersistenceBroker.</param>
        public ControleAgenteComercial(BrabevexPersistenceBroker tpb) : base(tpb) { }

        /// <summary>
        /// Returns the agent whose AutoId matches, or null when Exists finds no such record.
        /// </summary>
        public AgenteComercial ObterAgenteComercial(Int32 idAgenteComercial)
        {
            AgenteComercial agCom = new AgenteComercial(brabevexPb);
            agCom.AutoId = idAgenteComercial;
            if (agCom.Exists())
                return agCom;
            else
                return null;
        }

        /// <summary>
        /// Filters by the responsible person found for the code and by the current company. If
        /// several agents match, only the CurrentObject after LoadSet is returned; an empty set
        /// gives null.
        /// </summary>
        public AgenteComercial ObterAgenteComercial(String codResponsavel)
        {
            ControleResponsavel cr = new ControleResponsavel(brabevexPb);
            ControleEmpresa ce = new ControleEmpresa(brabevexPb);

            AgentesComerciais ac = new AgentesComerciais(this.brabevexPb);
            ac.FilterByResponsavelAgenteComercial(cr.ObterResponsavel(codResponsavel));
            ac.FilterByEmpresaAgenteComercial(ce.EmpresaCorrente);
            ac.LoadSet();
            if (ac.HasObjects)
                return ac.CurrentObject;

            return null;

        }

        /// <summary>
        /// Both date bounds are inclusive on BrabevexRgDt. Example: credits of 100 and 30 and one
        /// debit of 20 give 110; a period with no movements gives 0.
        /// </summary>
        public decimal ObterValorComissaoAgenteComercialPeriodo(AgenteComercial agente, DateTime dataInicial, DateTime dataFinal)
        {
            MovimentosCCAgenteComercial mov = new MovimentosCCAgenteComercial(this.brabevexPb);
            mov.FilterByAgenteComercialMovimento(agente);
            mov.FilterByBrabevexRgDt(">=", dataInicial);
            mov.FilterByBrabevexRgDt("<=", dataFinal);
            mov.LoadSet();

            decimal retorno = 0;
            foreach (MovimentoCCAgenteComercial m in mov)
            {
                // Only the exact string "C" counts as a credit; any other value, lowercase
                // included, is subtracted.
                if (m.TipoDoMovimento.DebitoCredito == "C")
                    retorno += m.Valor;
                else
                    retorno -= m.Valor;
            }

            return retorno;
        }

        /// <summary>
        /// Returns null, not an empty DataSet, when no agent has a creditor.
        /// </summary>
        public DataSet ObterAgentesComerciaisComCredor(DateTime dataInicial, DateTime dataFinal)
        {
            AgentesComerciais agentes = new AgentesComerciais(this.brabevexPb);
            // The "<>" null filter keeps only agents with a creditor, and the Credor column below
            // reads that creditor's person.
            agentes.FilterByCredorAgenteComercial("<>", (Credor)null);
            agentes.LoadSet();
            if (agentes.HasObjects)
            {
                DataTable dataTable = new DataTable("AgentesComerciais");
                dataTable.Columns.Add("ID", Type.GetType("System.Int32"));
                dataTable.Columns.Add("Codigo", Type.GetType("System.String"));
                dataTable.Columns.Add("Descricao", Type.GetType("System.String"));
                dataTable.Columns.Add("Credor", Type.GetType("System.String"));
                dataTable.Columns.Add("ValorComissao", Type.GetType("System.Decimal"));

                foreach (AgenteComercial agente in agentes)
                {
                    DataRow dr = dataTable.NewRow();
                    dr.BeginEdit();
                    dr["ID"] = agente.AutoId;
                    dr["Codigo"] = agente.Codigo;
                    dr["Descricao"] = agente.Descricao;
                    // The creditor's name and CNP are joined with one space.
                    dr["Credor"] = agente.CredorAgenteComercial.PessoaCredor.Nome + " " + agente.CredorAgenteComercial.PessoaCredor.CNP;
                    // Runs a separate movement query for each agent with the same period, so the
                    // number of agents sets the number of queries.
                    dr["ValorComissao"] = this.ObterValorComissaoAgenteComercialPeriodo(agente, dataInicial, dataFinal);
                    dr.EndEdit();

                    dataTable.Rows.Add(dr);
                }

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                return dataSet;
            }
            return null;
        }
    }
}
