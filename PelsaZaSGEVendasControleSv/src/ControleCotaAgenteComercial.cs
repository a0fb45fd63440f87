/*
 * Copies a company's monthly sales-agent quotas from one month to another, and reports a quota
 * together with the quantity already invoiced against it. CopiarCotas truncates both months to day
 * 1 and loads the source month's quotas, limited to agents of the current company. It then creates
 * one destination quota per source quota, with the same agent, group and amount. ObterStatusCotas
 * looks up one quota by month, agent and material group. When that quota exists, it sums the
 * invoiced quantity of the matching order items.
 */
using System;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleCotaAgenteComercial : BrabevexControlSv
    {
        public ControleCotaAgenteComercial(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
        }
        public void CopiarCotas(DateTime mesAnoOrigem, DateTime mesAnoDestino)
        {
            // Both dates are truncated to day 1 so that they match quota months stored that way;
            // for example, 17 March 2024 becomes 1 March 2024.
            mesAnoOrigem = new DateTime(mesAnoOrigem.Year, mesAnoOrigem.Month, 1);
            mesAnoDestino = new DateTime(mesAnoDestino.Year, mesAnoDestino.Month, 1);

            AgentesComerciais agentes = new AgentesComerciais(this.brabevexPb);
            // Restricting agents to the current company keeps the copy from reaching quotas that
            // belong to other companies' agents.
            agentes.FilterByEmpresaAgenteComercial(new SGE.ControleSv.ControleEmpresa(this.brabevexPb).EmpresaCorrente);

            // Source quotas are filtered by month and by the current company's agents.
            CotasMensaisAgenteComercial cotasOrigem = new CotasMensaisAgenteComercial(this.brabevexPb);
            cotasOrigem.FilterByMesCota(mesAnoOrigem);
            cotasOrigem.FilterByAgenteComercialCota(agentes);
            cotasOrigem.LoadSet();

            CotaMensalAgenteComercial destino;
            // Each source quota yields exactly one new quota in the destination month; an empty
            // source month creates nothing.
            foreach (CotaMensalAgenteComercial c in cotasOrigem)
            {
                destino = new CotaMensalAgenteComercial(this.brabevexPb);
                destino.AgenteComercialCota = c.AgenteComercialCota;
                destino.Grupo = c.Grupo;
                destino.MesCota = mesAnoDestino;
                destino.CreateNew();
                destino.Cota = c.Cota;
                destino.Update();
            }
        }
        /// <summary>
        /// mesAno is used exactly as passed, without the day-1 truncation that CopiarCotas applies.
        /// The quota object is returned whether or not it exists; only the out value depends on
        /// existence.
        /// </summary>
        public CotaMensalAgenteComercial ObterStatusCotas(DateTime mesAno, AgenteComercial agente, GrupoMateriais grupo, out decimal quantidadePedida)
        {
            CotaMensalAgenteComercial c = new CotaMensalAgenteComercial(this.brabevexPb);
            c.MesCota = mesAno;
            c.AgenteComercialCota = agente;
            c.Grupo = grupo;
            // Exists looks up the record by the month, agent and group set just above. Invoiced
            // quantity is only computed when a quota is found; otherwise it stays 0.
            if (c.Exists())
            {
                Materiais materiais = new Materiais(this.brabevexPb);
                materiais.FilterByGrupo(grupo);

                Pedidos p = new Pedidos(this.brabevexPb);
                p.FilterByAgenteComercialPedido(agente);
                p.FilterByMesAnoCompetencia(mesAno);

                ItensPedidoProduto itens = new ItensPedidoProduto(this.brabevexPb);
                // Items are limited to orders of this agent in this competence month and to
                // products of the requested group.
                itens.FilterByPedidoItem(p);
                itens.FilterByProdutoItem(materiais);
                // Turns the load into a single SUM of QtdFaturada over the filtered items, so the
                // set holds at most one aggregate row.
                itens.BrabevexSelect(ItemPedidoProduto.QtdFaturada_Name, Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, ItemPedidoProduto.QtdFaturada_Name);
                itens.LoadSet();

                // If no row comes back, the quantity is taken as 0.
                quantidadePedida = (itens.HasObjects ? itens.CurrentObject.QtdFaturada : 0);
            }
            else
            {
                quantidadePedida = 0;
            }

            return c;
        }
    }
}
