/*
 * Decides which results account, and sometimes which result center, a revenue, tax or incoming
 * service-group entry is booked to. It looks up parametrization records for the company given at
 * construction and stores the match in ContaDecidida and CentroDecidido. Each public Decidir
 * method first clears the previous result and then tries lookups from the most specific to the
 * least specific: client, then product or service, then the item's group and its parent groups.
 * The incoming service-group path also relaxes its center and nature filters and can fall back to
 * the parent company. Callers run a Decidir method and then read EncontrouParametros and the two
 * result properties, which keep their values until the next Decidir call.
 */
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    public class ControleParametrosInterfaceApuracao : BrabevexControlSv
    {
        /// <summary>
        /// Company used as the filter in every revenue and tax lookup; the recursive service-group
        /// overload takes its own company argument instead, so it can move to the parent company.
        /// </summary>
        Empresa empresa;
        /// <summary>
        /// Account chosen by the last Decidir call; null means no parametrization matched.
        /// </summary>
        ContaDeApuracao _contaDecidida = null;
        public ContaDeApuracao ContaDecidida
        {
            get { return _contaDecidida; }
            private set { _contaDecidida = value; }
        }
        /// <summary>
        /// Center chosen by the last Decidir call; it can be null even when an account was found,
        /// because the tax and service-group paths always pass a null center.
        /// </summary>
        CentroResultado _centroDecidido = null;
        public CentroResultado CentroDecidido
        {
            get { return _centroDecidido; }
            private set { _centroDecidido = value; }
        }
        /// <summary>
        /// Looks only at the account, so a match that carries no center still counts as found.
        /// </summary>
        public bool EncontrouParametros
        {
            get
            {
                return (this.ContaDecidida != null);
            }
        }
        public ControleParametrosInterfaceApuracao(BrabevexPersistenceBroker brabevexPb, Empresa empresa)
            : base(brabevexPb)
        {
            this.empresa = empresa;
        }
        /// <summary>
        /// Each level is queried only if the level before it returned nothing, so a client record
        /// wins even when a product record also exists. produto.Grupo is read only when neither a
        /// client nor a product record matched, and if nothing matches at all both results stay
        /// null.
        /// </summary>
        public void DecidirContaCentro(Cliente cliente, Material produto)
        {
            LimparResultado();
            ParametroApuracaoReceitaCliente parametrizacaoCliente = ObterParametroApuracaoReceitaCliente(cliente);
            if(TemParametrizacaoCliente(parametrizacaoCliente))
            {
                UsarParametricacaoCliente(parametrizacaoCliente);
            }
            else
            {
                ParametroApuracaoReceitaProduto parametrizacaoProduto = ObterParametroApuracaoReceitaProduto(produto);
                if (TemParametrizacaoProduto(parametrizacaoProduto))
                {
                    UsarParametrizacaoProduto(parametrizacaoProduto);
                }
                else
                {
                    ParametroApuracaoReceitaGrupoMat parametrizacaoGrupo = ObterParametroApuracaoReceitaGrupoMateriaisOuSuperiores(produto.Grupo);
                    if(TemParametrizacaoGrupoOuSuperiores(parametrizacaoGrupo))
                    {
                        UsarParametrizacaoGrupoOuSuperiores(parametrizacaoGrupo);
                    }
                }
            }
        }
        /// <summary>
        /// Same cascade as the material overload, with the service record and then the service
        /// group chain taking the place of product and material group.
        /// </summary>
        public void DecidirContaCentro(Cliente cliente, ServicoPadronizado servico)
        {
            LimparResultado();
            ParametroApuracaoReceitaCliente parametrizacaoCliente = ObterParametroApuracaoReceitaCliente(cliente);
            if (TemParametrizacaoCliente(parametrizacaoCliente))
            {
                UsarParametricacaoCliente(parametrizacaoCliente);
            }
            else
            {
                ParametroApuracaoReceitaServico parametrizacaoServico = ObterParametroApuracaoReceitaServico(servico);
                if (TemParametrizacaoServico(parametrizacaoServico))
                {
                    UsarParametrizacaoServico(parametrizacaoServico);
                }
                else
                {
                    ParametroApuracaoReceitaGrupoServ parametrizacaoGrupo = ObterParametroApuracaoReceitaGrupoServicosOuSuperiores(servico.GruposServicos);
                    if (TemParametrizacaoGrupoOuSuperiores(parametrizacaoGrupo))
                    {
                        UsarParametrizacaoGrupoOuSuperiores(parametrizacaoGrupo);
                    }
                }
            }
        }
		
		/// <summary>
		/// Matches only on the tax qualifier and the company; a match sets the account and always
		/// leaves the center null.
		/// </summary>
		public void DecidirConta(string qualificadorImposto)
		{
            LimparResultado();
            ParametroApuracaoImpostoReceita parametrizacaoImposto = ObterParametroApuracaoImpostoReceita(qualificadorImposto);
            if (TemParametrizacaoImposto(parametrizacaoImposto))
            {
                UsarParametrizacaoImposto(parametrizacaoImposto);
            }
        }
        /// <summary>
        /// Clears the result and searches with the field company; the returned record is discarded,
        /// because the result properties are set inside the search.
        /// </summary>
        public void DecidirConta(GrupoServicos grupo, CentroResultado centro, NaturezaAplicacao natureza)
        {
            LimparResultado();
            DecidirConta(grupo, centro, natureza, empresa);
        }
        /// <summary>
        /// Searches from the strictest filter to the loosest and returns the record found, or null.
        /// For group G with parent P, center C and nature N it tries (G, C, N), then (G, no center,
        /// N), then (G, no center, no nature). Next it runs this whole search for P and P's
        /// ancestors, and finally repeats it for G in the parent company when
        /// PrecisaProcurarParametroMatriz allows that. Nested calls apply their own match to the
        /// result properties, so the result is set wherever the match was found.
        /// </summary>
        ParametroApuracaoEntradaGrupoSrv DecidirConta(GrupoServicos grupo, CentroResultado centro, NaturezaAplicacao natureza, Empresa empresa)
        {
            ParametroApuracaoEntradaGrupoSrv parametrizacao = ObterParametroApuracaoEntradaGrupoServico(grupo, centro, natureza, empresa);
            if (!TemParametrizacaoGrupoServico(parametrizacao))
            {
                parametrizacao = ObterParametroApuracaoEntradaGrupoServico(grupo, null, natureza, empresa);
            }
            if (!TemParametrizacaoGrupoServico(parametrizacao))
            {
                parametrizacao = ObterParametroApuracaoEntradaGrupoServico(grupo, null, null, empresa);
            }
            // The loop body is empty. On each pass the update clause runs the full recursive
            // search for g and then moves g to its parent. The loop stops at the first match or
            // after the root group.
            for (GrupoServicos g = grupo.GrupoPai; !TemParametrizacaoGrupoServico(parametrizacao) && g != null; parametrizacao = DecidirConta(g, centro, natureza, empresa), g = g.GrupoPai) ;
            // Moves to the parent company with the original group, center and nature. Because the
            // recursion asks this question again for that company, the search can keep climbing
            // the EmpresaPai chain.
            if (!TemParametrizacaoGrupoServico(parametrizacao) && PrecisaProcurarParametroMatriz(empresa))
                parametrizacao = DecidirConta(grupo, centro, natureza, empresa.EmpresaPai);
            if (TemParametrizacaoGrupoServico(parametrizacao))
            {
                UsarParametricacaoGrupoServico(parametrizacao);
            }

                return parametrizacao;
        }

        /// <summary>
        /// Without this reset, a failed lookup would leave the account and center from the previous
        /// call in place, and EncontrouParametros would report a match that did not happen.
        /// </summary>
        void LimparResultado()
        {
            this.ContaDecidida = null;
            this.CentroDecidido = null;
        }

        /// <summary>
        /// Every Obter method follows the same pattern: filter a set, load it, and if it has
        /// objects, load a new entity from the AutoId of the set's current object. When nothing
        /// matches it returns null, which the matching Tem method reads as "no parametrization".
        /// </summary>
        ParametroApuracaoImpostoReceita ObterParametroApuracaoImpostoReceita(string qualificadorImposto)
        {
            ParametroApuracaoImpostoReceita parametro = null;
            ParametrosApuracaoImpostosReceitas parametros = new ParametrosApuracaoImpostosReceitas(brabevexPb);
            parametros.FilterByImpostoParametrizado(qualificadorImposto);
            parametros.FilterByEmpresaParametrizada(empresa);
            parametros.LoadSet();
            if(parametros.HasObjects)
            {
                parametro = new ParametroApuracaoImpostoReceita(brabevexPb);
                parametro.Load(parametros.CurrentObject.AutoId);
            }
            return parametro;
        }
        ParametroApuracaoReceitaCliente ObterParametroApuracaoReceitaCliente(Cliente cliente)
        {
            ParametroApuracaoReceitaCliente param = null;
            ParametrosApuracaoReceitaClientes parametros = new ParametrosApuracaoReceitaClientes(brabevexPb);
            parametros.FilterByClienteParametrizado(cliente);
            parametros.FilterByEmpresaParametrizada(empresa);
            parametros.LoadSet();
            if(parametros.HasObjects)
            {
                param = new ParametroApuracaoReceitaCliente(brabevexPb);
                param.Load(parametros.CurrentObject.AutoId);
            }
            return param;
        }
        /// <summary>
        /// Climbs the group's parent chain until a record is found or a group has no parent, and
        /// returns null in that case. grupo must be non-null, because its GrupoPai is read whenever
        /// the lookup at its own level finds nothing.
        /// </summary>
        ParametroApuracaoReceitaGrupoMat  ObterParametroApuracaoReceitaGrupoMateriaisOuSuperiores(GrupoMateriais grupo)
        {
            ParametroApuracaoReceitaGrupoMat param = null;
            ParametrosApuracaoReceitaGruposMats parametros = new ParametrosApuracaoReceitaGruposMats(brabevexPb);
            parametros.FilterByGrupoParametrizado(grupo);
            parametros.FilterByEmpresaParametrizada(empresa);
            parametros.LoadSet();
            if(parametros.HasObjects)
            {
                param = new ParametroApuracaoReceitaGrupoMat(brabevexPb);
                param.Load(parametros.CurrentObject.AutoId);
            }
            else if(grupo.GrupoPai != null)
            {
                param = ObterParametroApuracaoReceitaGrupoMateriaisOuSuperiores(grupo.GrupoPai);
            }
            return param;
        }
        /// <summary>
        /// Same parent-chain climb as the material group lookup, for service groups.
        /// </summary>
        ParametroApuracaoReceitaGrupoServ ObterParametroApuracaoReceitaGrupoServicosOuSuperiores(GrupoServicos grupo)
        {
            ParametroApuracaoReceitaGrupoServ param = null;
            ParametrosApuracaoReceitaGruposSvs parametros = new ParametrosApuracaoReceitaGruposSvs(brabevexPb);
            parametros.FilterByGrupoParametrizado(grupo);
            parametros.FilterByEmpresaParametrizada(empresa);
            parametros.LoadSet();
            if(parametros.HasObjects)
            {
                param = new ParametroApuracaoReceitaGrupoServ(brabevexPb);
                param.Load(parametros.CurrentObject.AutoId);
            }
            else if(grupo.GrupoPai != null)
            {
                param = ObterParametroApuracaoReceitaGrupoServicosOuSuperiores(grupo.GrupoPai);
            }
            return param;
        }
        ParametroApuracaoReceitaProduto  ObterParametroApuracaoReceitaProduto(Material produto)
        {
            ParametroApuracaoReceitaProduto param = null;
            ParametrosApuracaoReceitaProdutos parametros = new ParametrosApuracaoReceitaProdutos(brabevexPb);
            parametros.FilterByProdutoParametrizado(produto);
            parametros.FilterByEmpresaParametrizada(empresa);
            parametros.LoadSet();
            if(parametros.HasObjects)
            {
                param = new ParametroApuracaoReceitaProduto(brabevexPb);
                param.Load(parametros.CurrentObject.AutoId);
            }
            return param;
        }
        ParametroApuracaoReceitaServico  ObterParametroApuracaoReceitaServico(ServicoPadronizado servico)
        {
            ParametroApuracaoReceitaServico param = null;
            ParametrosApuracaoReceitaServicos parametros = new ParametrosApuracaoReceitaServicos(brabevexPb);
            parametros.FilterByServicoParametrizado(servico);
            parametros.FilterByEmpresaParametrizada(empresa);
            parametros.LoadSet();
            if(parametros.HasObjects)
            {
                param = new ParametroApuracaoReceitaServico(brabevexPb);
                param.Load(parametros.CurrentObject.AutoId);
            }
            return param;
        }
        /// <summary>
        /// Filters on all four criteria at once. DecidirConta passes null for the center, and then
        /// for the nature, when it wants the broader attempts.
        /// </summary>
        ParametroApuracaoEntradaGrupoSrv ObterParametroApuracaoEntradaGrupoServico(GrupoServicos grupo, CentroResultado centro, NaturezaAplicacao natureza, Empresa empresa)
        {
            ParametroApuracaoEntradaGrupoSrv parametrizacao = null;
            ParametrosApuracaoEntradaGruposSrvs parametrizacoes = new ParametrosApuracaoEntradaGruposSrvs(brabevexPb);
            parametrizacoes.FilterByEmpresaParametrizada(empresa);
            parametrizacoes.FilterByGrupoParametrizado(grupo);
            parametrizacoes.FilterByCentroResultadoParametrizado(centro);
            parametrizacoes.FilterByNaturezaAplicacaoParametrizada(natureza);
            parametrizacoes.LoadSet();
            if (parametrizacoes.HasObjects)
            {
                parametrizacao = new ParametroApuracaoEntradaGrupoSrv(brabevexPb);
                parametrizacao.Load(parametrizacoes.CurrentObject.AutoId);
            }
            return parametrizacao;
        }
        /// <summary>
        /// Each Tem method is only a null check on what the matching Obter method returned.
        /// </summary>
        bool  TemParametrizacaoCliente(ParametroApuracaoReceitaCliente pCliente)
        {
            return pCliente != null;     
        }
        void UsarParametricacaoCliente(ParametroApuracaoReceitaCliente pCliente)
        {
            UsarParametrizacao(pCliente.ContaParametrizada, pCliente.CentroParametrizado);
        }
        bool  TemParametrizacaoProduto(ParametroApuracaoReceitaProduto pProduto)
        {
            return pProduto != null;   
        }
        void UsarParametrizacaoProduto(ParametroApuracaoReceitaProduto pProduto)
        {
            UsarParametrizacao(pProduto.ContaParametrizada, pProduto.CentroParametrizado);
        }
        bool  TemParametrizacaoGrupoOuSuperiores(ParametroApuracaoReceitaGrupoMat pGrupo)
        {
            return pGrupo != null;     
        }
        void UsarParametrizacaoGrupoOuSuperiores(ParametroApuracaoReceitaGrupoMat pGrupo)
        {
            UsarParametrizacao(pGrupo.ContaParametrizada, pGrupo.CentroParametrizado);
        }
        bool  TemParametrizacaoServico(ParametroApuracaoReceitaServico pServico)
        {
            return pServico != null;    
        }
        void UsarParametrizacaoServico(ParametroApuracaoReceitaServico pServico)
        {
            UsarParametrizacao(pServico.ContaParametrizada, pServico.CentroParametrizado);
        }
        bool  TemParametrizacaoGrupoOuSuperiores(ParametroApuracaoReceitaGrupoServ pGrupo)
        {
            return pGrupo != null;    
        }
        void UsarParametrizacaoGrupoOuSuperiores(ParametroApuracaoReceitaGrupoServ pGrupo)
        {
            UsarParametrizacao(pGrupo.ContaParametrizada, pGrupo.CentroParametrizado);
        }
        bool TemParametrizacaoImposto(ParametroApuracaoImpostoReceita pImposto)
        {
            return pImposto != null;
        }
        void UsarParametrizacaoImposto(ParametroApuracaoImpostoReceita pImposto)
        {
            // Tax parametrizations carry no center, so a null center is stored.
            UsarParametrizacao(pImposto.ContaParametrizada, null);
        }
        bool TemParametrizacaoGrupoServico(ParametroApuracaoEntradaGrupoSrv parametrizacao)
        {
            return parametrizacao != null;
        }
        void UsarParametricacaoGrupoServico(ParametroApuracaoEntradaGrupoSrv parametrizacao)
        {
            // Takes the account from ContaResultados rather than ContaParametrizada, and the
            // center is always null.
            UsarParametrizacao(parametrizacao.ContaResultados, null);
        }
        /// <summary>
        /// Every Usar method ends here, so this is the one place where the result properties change
        /// apart from LimparResultado.
        /// </summary>
        void UsarParametrizacao(ContaDeApuracao conta, CentroResultado centro)
        {
            this.ContaDecidida = conta;
            this.CentroDecidido = centro;
        }
        /// <summary>
        /// Reads an internal parameter by name and counts it as set only when a row has the value
        /// "1". The check is true when the company is a branch or that parameter is set, and the
        /// company and its parent both have an accounting company whose plan has the same AutoId.
        /// For example, a branch with plan AutoId 7 and a parent with plan 7 returns true, and with
        /// a parent on plan 9 it returns false. The null checks come before any dereference and
        /// short-circuit in order.
        /// </summary>
        bool PrecisaProcurarParametroMatriz(Empresa empresa)
        {
            ParametrosInternos parametrosInternos = new ParametrosInternos(brabevexPb);
            parametrosInternos.FilterByNomeParametro("HoldingDetemCadastrosUnificados");
            parametrosInternos.FilterByValor("1");
            parametrosInternos.LoadSet();
            bool holdingDetemCadastrosUnificados = parametrosInternos.HasObjects;
            return (empresa.Filial || holdingDetemCadastrosUnificados) &&
                   empresa.EmpresaContabil != null && empresa.EmpresaPai != null &&
                   empresa.EmpresaPai.EmpresaContabil != null &&
                   empresa.EmpresaContabil.PlanoEmpresa != null && empresa.EmpresaPai.EmpresaContabil.PlanoEmpresa != null &&
                   empresa.EmpresaContabil.PlanoEmpresa.AutoId == empresa.EmpresaPai.EmpresaContabil.PlanoEmpresa.AutoId;
        }
    }
}
