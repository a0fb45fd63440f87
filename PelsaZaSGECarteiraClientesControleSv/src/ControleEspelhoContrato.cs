/*
 * Reads one sales proposal, selected by its id, together with its unit, block, commercial agent,
 * receipt model, client and prospection, and exposes single values from it as typed results. The
 * constructor only stores the id. The first call to any Obter* method triggers DadosProposta,
 * which runs one joined query and caches the row. Every later call reads from that cached row
 * through GetSProperty, under the alias names chosen in CarregarDadosProposta.
 */
using System;

using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    class ControleEspelhoContrato : BrabevexControlSv
    {
        /// <summary>
        /// Stays null until DadosProposta first loads the row. It is never reset, so every accessor
        /// on the same instance reads the same snapshot.
        /// </summary>
        private PropostaVendaUnidade _dadosProposta = null;

        private Int32 _idProposta = 0;

        /// <summary>
        /// No query runs here. An id that matches no proposal only fails on the first accessor
        /// call.
        /// </summary>
        public ControleEspelhoContrato(BrabevexPersistenceBroker brabevexPb, Int32 idProposta) : base(brabevexPb)
        {
            _idProposta = idProposta; 
        }

        /// <summary>
        /// Loads the proposal lazily and caches it. When the query returns no object, the error is
        /// raised through Thread.Exception and then thrown, so every accessor fails the same way.
        /// </summary>
        private PropostaVendaUnidade DadosProposta
        {
            get
            {
                if (_dadosProposta == null)
                {
                    PropostasVendasUnidades pv = CarregarDadosProposta();
                    if (pv.HasObjects)
                        _dadosProposta = pv.CurrentObject;
                    else
                    {
                        // The error is registered first so that the thrown exception carries
                        // Thread.Exception.FullDescription as its message.
                        Thread.Exception.Raise("OfficeManager", 4, "Não foi possível carregar os dados da proposta.");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }

                return _dadosProposta;
            }
        }

        /// <summary>
        /// Builds a single joined load for _idProposta. The related collections only add joins and
        /// aliased columns to pv, which is the only collection that is loaded.
        /// </summary>
        private PropostasVendasUnidades CarregarDadosProposta()
        {
            PropostasVendasUnidades pv = new PropostasVendasUnidades(brabevexPb);
            UnidadesEmpreendimento unidade = new UnidadesEmpreendimento(brabevexPb);
            GruposUnidadesEmpreendimento quadra = new GruposUnidadesEmpreendimento(brabevexPb);
            AgentesComerciais agenteComercial = new AgentesComerciais(brabevexPb);
            ModelosRecebimento modeloRecebimento = new ModelosRecebimento(brabevexPb);
            Clientes clienteProposta = new Clientes(brabevexPb);
            Pessoas pessoaClienteProposta = new Pessoas(brabevexPb);
            Prospeccoes prospeccao = new Prospeccoes(brabevexPb);

            pv.FilterByAutoId(_idProposta);
            // Block, client, the client's person and prospection use LEFT_JOIN, so a proposal
            // without a client or prospection still loads, and those columns come back empty.
            unidade.FilterByQuadra(Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, quadra);
            clienteProposta.FilterByPessoaCliente(Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, pessoaClienteProposta);
            pv.FilterByUnidadeVendida(unidade);
            pv.FilterByCorretorComissionado(agenteComercial);
            pv.FilterByModeloRecebimentoReferencia(modeloRecebimento);
            pv.FilterByClienteProposta(Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, clienteProposta);
            pv.FilterByProspeccaoRelacionada(Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, prospeccao);

            // Each column is stored under an entity property name used as an alias. For example,
            // the unit's code goes into UnidadeVendida_Name and the block code into Quadra_Name,
            // so the accessors must read these same names.
            pv.SelectNumero(PropostaVendaUnidade.Numero_Name);
            pv.SelectComissaoEmpreendimento(PropostaVendaUnidade.ComissaoEmpreendimento_Name);
            unidade.SelectCodigo(PropostaVendaUnidade.UnidadeVendida_Name);
            unidade.SelectValorTabela(UnidadeEmpreendimento.ValorTabela_Name);
            quadra.SelectCodigo(UnidadeEmpreendimento.Quadra_Name);
            agenteComercial.SelectDescricao(PropostaVendaUnidade.CorretorComissionado_Name);
            agenteComercial.SelectCodigo(AgenteComercial.Codigo_Name);
            modeloRecebimento.SelectCodigo(PropostaVendaUnidade.ModeloRecebimentoReferencia_Name);
            pessoaClienteProposta.SelectNome(PropostaVendaUnidade.ClienteProposta_Name);
            prospeccao.SelectNome(PropostaVendaUnidade.ProspeccaoRelacionada_Name);

            pv.LoadSet();

            return pv;
        }

        public Int32 ObterPropostaNumero()
        {
            return Convert.ToInt32(DadosProposta.GetSProperty(PropostaVendaUnidade.Numero_Name));
            
        }
        public string ObterQuadra()
        {
            return Convert.ToString(DadosProposta.GetSProperty(UnidadeEmpreendimento.Quadra_Name)); 
        }
        public decimal ObterValorTabela()
        {
            return Convert.ToDecimal(DadosProposta.GetSProperty(UnidadeEmpreendimento.ValorTabela_Name)); 
        }
        public string ObterCorretor()
        {
            return Convert.ToString(DadosProposta.GetSProperty(PropostaVendaUnidade.CorretorComissionado_Name));
        }
        public string ObterCodigoCorretor()
        {
            return Convert.ToString(DadosProposta.GetSProperty(AgenteComercial.Codigo_Name));
        }
        public string ObterModeloRecebimento()
        {
            return Convert.ToString(DadosProposta.GetSProperty(PropostaVendaUnidade.ModeloRecebimentoReferencia_Name));
        }
        /// <summary>
        /// The value comes from the proposal's ComissaoEmpreendimento column.
        /// </summary>
        public decimal ObterValorCaixa()
        {
            return Convert.ToDecimal(DadosProposta.GetSProperty(PropostaVendaUnidade.ComissaoEmpreendimento_Name));  
        }
        /// <summary>
        /// Returns the part after the first '-' when there is one. For example, "12-07" gives "07",
        /// "A-1-2" gives "1", and "07" stays "07".
        /// </summary>
        public string ObterLote()
        {
            string lote = Convert.ToString(DadosProposta.GetSProperty(PropostaVendaUnidade.UnidadeVendida_Name));
            string[] loteComQuadra = lote.Split('-');
            return (loteComQuadra.Length > 1) ? loteComQuadra[1] : loteComQuadra[0];
        }
        /// <summary>
        /// Convert.ToString turns a missing value into an empty string, so a proposal with no
        /// client name falls back to the prospection name.
        /// </summary>
        public string ObterCliente()
        {
            string cliente = Convert.ToString(DadosProposta.GetSProperty(PropostaVendaUnidade.ClienteProposta_Name));
            string prospeccao = Convert.ToString(DadosProposta.GetSProperty(PropostaVendaUnidade.ProspeccaoRelacionada_Name));
            return string.IsNullOrEmpty(cliente) ? prospeccao : cliente;
        }
    }
}
