/*
 * Runs a draw that spreads a development's available units among its commercial agents, excluding
 * coordinators, and then reserves each agent's drawn units. EfetuarSorteio first builds and runs
 * the drawer, then passes its per-agent result to ReservadorUnidades. Reservation happens only
 * after the draw finishes without an exception. An empty unit or agent set raises an error on the
 * thread and throws before any draw.
 */
using System;
using System.Collections.Generic;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.CarteiraClientes.ControleSv.SorteioUnidades;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleSorteioUnidades : BrabevexControlSv
    {
        public ControleSorteioUnidades(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
        }

        /// <summary>
        /// unidadesPorCorretor is handed to the drawer unchanged. Any exception from loading or
        /// drawing propagates, and then nothing is reserved.
        /// </summary>
        public void EfetuarSorteio(int unidadesPorCorretor, Empreendimento empreendimento)
        {
            var sorteador = SortearUnidadesParaCorretores(unidadesPorCorretor, empreendimento);
            ReservarUnidadesSorteadasParaCorretores(sorteador);
        }

        private SorteadorUnidadesCorretores SortearUnidadesParaCorretores(int unidadesPorCorretor, Empreendimento empreendimento)
        {
            UnidadesEmpreendimento unidades = ObterUnidadesDisponiveis(empreendimento);
            AgentesComerciais corretores = ObterCorretoresExcetoCoordenadores(empreendimento.EmpresaEmpreendedora);
            // The drawer instance comes from the factory for this development.
            var sorteador = FabricaSorteadorUnidadesCorretores.Fabricar(empreendimento);
            sorteador.UnidadesPorCorretor = unidadesPorCorretor;

            foreach (AgenteComercial c in corretores)
            {
                // Each agent and unit is loaded again by AutoId into a new object on this
                // control's broker before it is added.
                sorteador.AdicionarCorretor(Reload(c));
            }

            foreach (UnidadeEmpreendimento u in unidades)
            {
                sorteador.AdicionarUnidade(Reload(u));
            }

            // A draw exception is recorded on the thread with group "OfficeManager" and code 5,
            // then rethrown with its stack trace kept. Other exception types pass through without
            // being recorded.
            try
            {
                sorteador.Sortear();
            }
            catch (ExcecaoSorteioUnidades e)
            {
                this.Thread.Exception.Raise("OfficeManager", 
                5, e.Message);
                throw;
            }

            return sorteador;
        }

        private UnidadeEmpreendimento Reload(UnidadeEmpreendimento u)
        {
            UnidadeEmpreendimento unidade = new UnidadeEmpreendimento(brabevexPb);
            unidade.Load(u.AutoId);

            return unidade;
        }

        private AgenteComercial Reload(AgenteComercial c)
        {
            AgenteComercial corretor = new AgenteComercial(brabevexPb);
            corretor.Load(c.AutoId);

            return corretor;
        }

        private AgentesComerciais ObterCorretoresExcetoCoordenadores(Empresa empresa)
        {
            AgentesComerciais corretores = new AgentesComerciais(brabevexPb);
            corretores.FilterByEmpresaAgenteComercial(empresa);
            // Agents whose type equals TIPO_COORDENADOR are left out.
            corretores.FilterByTipo("!=", AgenteComercial.TIPO_COORDENADOR);
            corretores.LoadSet();

            if (!corretores.HasObjects)
            {
                this.Thread.Exception.Raise(AppConstants.OFFICE_MANAGER_MODULE_GROUP, AppConstants.ERROR.INVALID_DATA,
                    "Nenhum corretor encontrado. Verifique o cadastro de agentes comerciais e o seu tipo.");
                // Raise records the error, and this exception, carrying the thread's full
                // description, stops the operation.
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            return corretores;
        }

        private UnidadesEmpreendimento ObterUnidadesDisponiveis(Empreendimento empreendimento)
        {
            SituacoesUnidadeEmpreendimento situacoes = new SituacoesUnidadeEmpreendimento(this.brabevexPb);
            // Only units whose situation is flagged available are candidates.
            situacoes.FilterByDisponivel(true);

            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(brabevexPb);
            unidades.FilterByEmpreendimento(empreendimento);
            unidades.FilterBySituacao(situacoes);
            unidades.LoadSet();

            if (!unidades.HasObjects)
            {
                this.Thread.Exception.Raise(AppConstants.OFFICE_MANAGER_MODULE_GROUP, AppConstants.ERROR.INVALID_DATA,
                    "Nenhuma unidade disponível.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            return unidades;
        }

        /// <summary>
        /// The reserved situation is looked up once and shared by all agents. Each agent gets its
        /// own ReservadorUnidades over that agent's drawn list.
        /// </summary>
        private void ReservarUnidadesSorteadasParaCorretores(SorteadorUnidadesCorretores sorteador)
        {
            SituacaoUnidadeEmpreendimento situacaoReservado = new ControleSituacaoUnidade(brabevexPb).ObterSituacaoReservada();

            foreach (var sorteio in sorteador.ObterResultadoPorCorretor())
            {
                AgenteComercial corretor =sorteio.Key;
                List<UnidadeEmpreendimento> unidades = sorteio.Value;
                ReservadorUnidades reservador = new ReservadorUnidades(brabevexPb, unidades);
                reservador.Reservar(situacaoReservado, corretor);
            }
        }
    }
}
