/*
 * Answers queries about result-calculation accounts (ContaDeApuracao) in the current chart of
 * accounts and generates their codes. A lazily created ControlePlanoContasApuracao supplies the
 * current plan, and its Descricao is set as the plan filter on each entity or collection before
 * Exists, Load or LoadSet. Account hierarchy lives in dot-separated Estrutura strings. A parent is
 * found by cutting the last segment, a level is a count of segments, and a new child structure is
 * built from the first loaded sibling or from the plan's PadraoEstruturas pattern. Lookup failures
 * are raised through Thread.Exception under PACOTE_ERROS with a numbered message, then rethrown
 * wrapping the original exception.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
    public class ControleContaResultado : BrabevexControlSv
    {
        /// <summary>
        /// Error package name passed to Thread.Exception.Raise, together with a message number that
        /// differs per method.
        /// </summary>
        private const string PACOTE_ERROS = "c-ApuracaoSv";
        /// <summary>
        /// Created on first use by ContrPlanoContasApuracao and then reused for the life of this
        /// controller.
        /// </summary>
        private ControlePlanoContasApuracao _contrPlanoContasApuracao = null;
        /// <summary>
        /// Cached plan description. Once it has been read, FiltroPlanoContas keeps returning the
        /// first value in this instance.
        /// </summary>
        private string _filtroPlanoContas = null;

        private ControlePlanoContasApuracao ContrPlanoContasApuracao
        {
            get
            {
                if (_contrPlanoContasApuracao == null)
                {
                    _contrPlanoContasApuracao = new ControlePlanoContasApuracao(this.brabevexPb);
                }
                return _contrPlanoContasApuracao;
            }
        }

        /// <summary>
        /// Reads the current plan's Descricao once and caches it. ObterContaApuracao and
        /// ObterContasDetalhePlanoEmpresaCorrente use it as their plan filter.
        /// </summary>
        private string FiltroPlanoContas
        {
            get
            {
                if (_filtroPlanoContas == null)
                {
                    _filtroPlanoContas = ContrPlanoContasApuracao.PlanoContasCorrente.Descricao;
                }

                return _filtroPlanoContas;
            }
        }

        public ControleContaResultado(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
        }

        /// <summary>
        /// True only when estruturaSubconta starts with its parent's Estrutura, found via
        /// ObterContaPai, and has exactly one more dot segment. Example: parent "3.01" and
        /// "3.01.002" give 3 segments against 2, so the result is true. A structure with no dot has
        /// no parent and gives false.
        /// </summary>
        public bool ESubconta(string codigoContaPai, string estruturaSubconta)
        {
            ContaDeApuracao cPai = this.ObterContaPai(estruturaSubconta);
            if (cPai != null)
            {
                return (estruturaSubconta.StartsWith(cPai.Estrutura)) && (estruturaSubconta.Split('.').Length == (cPai.Estrutura.Split('.').Length + 1));
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the account with this CodigoReduzido in the current plan, or null when Exists
        /// finds none. Any failure is raised as message 5 and rethrown as DataException.
        /// </summary>
        public PelsaZa.SGE.Entidade.ContaDeApuracao ObterContaApuracao(int codigoReduzido)
        {
            try
            {
                PelsaZa.SGE.Entidade.ContaDeApuracao c = new PelsaZa.SGE.Entidade.ContaDeApuracao(this.brabevexPb);
                c.CodigoReduzido = codigoReduzido;
                c.FiltroPlanoContas = this.FiltroPlanoContas;

                return c.Exists() ? c : null;
            }
            catch (System.Exception e)
            {
                this.Thread.Exception.Raise(PACOTE_ERROS, 5, "Identificador da Conta de Apuração: " + ContrPlanoContasApuracao.PlanoContasCorrente.Descricao + "." + codigoReduzido);

                throw new System.Data.DataException(this.Thread.Exception.FullDescription, e);
            }
        }

        /// <summary>
        /// Looks up the direct parent by Estrutura in the current plan after dropping the last dot
        /// segment. Example: "3.01.002" looks up "3.01".
        /// </summary>
        public PelsaZa.SGE.Entidade.ContaDeApuracao ObterContaPai(string estruturaSubConta)
        {

            // A top-level structure has no dot and so no parent. It returns null before any query.
            if (estruturaSubConta.IndexOf(".") == -1)
            {
                return null;
            }

            try
            {
                PelsaZa.SGE.Entidade.ContaDeApuracao p = new PelsaZa.SGE.Entidade.ContaDeApuracao(this.brabevexPb);
                p.Estrutura = estruturaSubConta.Substring(0, estruturaSubConta.LastIndexOf("."));
                p.FiltroPlanoContas = ContrPlanoContasApuracao.PlanoContasCorrente.Descricao;

                return p.Exists() ? p : null;
            }
            catch (System.Exception e)
            {
                // The message repeats the truncated structure that was searched for, prefixed by
                // the plan description.
                this.Thread.Exception.Raise(PACOTE_ERROS, 1, "Identificador da Conta: " + ContrPlanoContasApuracao.PlanoContasCorrente.Descricao + "." + estruturaSubConta.Substring(0, estruturaSubConta.LastIndexOf(".")));

                throw new System.Exception(this.Thread.Exception.FullDescription, e);
            }
        }

        /// <summary>
        /// Loads only detail accounts (TipoDetalheTotalizador "D") of the current plan, using the
        /// cached plan filter.
        /// </summary>
        public ContasDeApuracao ObterContasDetalhePlanoEmpresaCorrente()
        {
            ContasDeApuracao contasApuracao = new ContasDeApuracao(this.brabevexPb);
            contasApuracao.FilterByFiltroPlanoContas(FiltroPlanoContas);
            contasApuracao.FilterByTipoDetalheTotalizador("D");
            contasApuracao.LoadSet();

            return contasApuracao;
        }


        /// <summary>
        /// Builds the next free child Estrutura under the parent with this CodigoReduzido. It loads
        /// the parent and its subaccounts sorted by Estrutura, and MontarEstrutura then takes the
        /// current subaccount after this sort as the sibling to increment.
        /// </summary>
        public string ObterProximaEstrutura(int codigoReduzidoContaPai)
        {
            PelsaZa.SGE.Entidade.ContaDeApuracao contaPai = new PelsaZa.SGE.Entidade.ContaDeApuracao(this.brabevexPb);
            PelsaZa.SGE.Entidade.ContasDeApuracao subcontas = new PelsaZa.SGE.Entidade.ContasDeApuracao(this.brabevexPb);

            try
            {
                contaPai.CodigoReduzido = codigoReduzidoContaPai;
                contaPai.FiltroPlanoContas = ContrPlanoContasApuracao.PlanoContasCorrente.Descricao;
                contaPai.Load();

                subcontas.FilterByContaPai(contaPai);
                subcontas.SortByEstrutura(true);
                subcontas.LoadSet();
            }
            catch (System.Exception e)
            {
                this.Thread.Exception.Raise(PACOTE_ERROS, 2, "Código Reduzido: " + codigoReduzidoContaPai + ", Plano de Contas: " + ContrPlanoContasApuracao.PlanoContasCorrente.Descricao);

                throw new System.Data.DataException(this.Thread.Exception.FullDescription, e);
            }

            // Runs outside the try, so an overflow raised in MontarEstrutura surfaces as message
            // 4, not message 2.
            return this.MontarEstrutura(contaPai, subcontas);
        }

        /// <summary>
        /// Retorna o próximo código reduzido para a próxima inclusão de uma conta de apuração
        /// </summary>
        /// <returns>inteiro como próximo código reduzido</returns>
        public int ObterProximoCodigoReduzido()
        {
            try
            {
                ContasDeApuracao contasApuracao = new ContasDeApuracao(this.brabevexPb);
                contasApuracao.FilterByFiltroPlanoContas(ContrPlanoContasApuracao.PlanoContasCorrente.Descricao);
                contasApuracao.SortByCodigoReduzido(true);
                contasApuracao.LoadSet();

                // An empty set gives 1. Otherwise the current object after the sort on
                // CodigoReduzido is incremented, so 57 gives 58.
                return contasApuracao.IsAfterLast ? 1 : contasApuracao.CurrentObject.CodigoReduzido + 1;
            }
            catch (System.Exception e)
            {
                this.Thread.Exception.Raise(PACOTE_ERROS, 3);

                throw new System.Data.DataException(this.Thread.Exception.FullDescription, e);
            }
        }

        /// <summary>
        /// Shortcut without code, description, structure, credit/debit, level or situation filters.
        /// In the full overload, an empty string or zero means "not filtered".
        /// </summary>
        public DataSet Pesquisar(string estruturaInicial, string estruturaFinal, int idNatureza, string tipoConta)
        {
            return Pesquisar(estruturaInicial, estruturaFinal, idNatureza, tipoConta, 0, string.Empty, string.Empty, string.Empty, 0);
        }

        public DataSet Pesquisar(string estruturaInicial, string estruturaFinal, int idNatureza, string tipoConta, int codigoReduzido, string descricao, string estrutura, string tipoCreditoDebito, int nivelConta)
        {
            return Pesquisar(estruturaInicial, estruturaFinal, idNatureza, tipoConta, codigoReduzido, descricao, estrutura, tipoCreditoDebito, nivelConta, string.Empty);
        }

        /// <summary>
        /// Each non-empty or positive argument adds one filter, and the current-plan filter is
        /// always added. The loaded accounts within nivelConta levels are copied into one
        /// five-column DataTable.
        /// </summary>
        public System.Data.DataSet Pesquisar(string estruturaInicial, string estruturaFinal, int idNatureza, string tipoConta, int codigoReduzido, string descricao, string estrutura, string tipoCreditoDebito, int nivelConta, string situacao)
        {
            PelsaZa.SGE.Entidade.ContasDeApuracao contasApuracao = new PelsaZa.SGE.Entidade.ContasDeApuracao(this.brabevexPb);

            PelsaZa.SGE.Entidade.Naturezas natureza = new PelsaZa.SGE.Entidade.Naturezas(this.brabevexPb);
            // Filters by nature only for a positive id. The Naturezas collection is attached to
            // the accounts and then narrowed to that AutoId.
            if (idNatureza > 0)
            {
                contasApuracao.FilterByNaturezaConta(natureza);
                natureza.FilterByAutoId(idNatureza);
            }

            // Credit/debit type is matched through the account's result group, not on the account
            // itself.
            if (!tipoCreditoDebito.Equals(string.Empty))
            {
                PelsaZa.SGE.Entidade.GruposDeApuracao grupo = new GruposDeApuracao(this.brabevexPb);
                grupo.FilterByTipoCreditoDebito(tipoCreditoDebito);
                contasApuracao.FilterByGrupoResultado(grupo);
            }

            if (!estrutura.Equals(string.Empty))
            {
                contasApuracao.FilterByEstrutura(estrutura);
            }
            if (!estruturaInicial.Equals(""))
            {
                // Range bounds compare Estrutura with >= and <=. The upper bound is joined with
                // AND only when a lower bound was also given.
                contasApuracao.FilterByEstrutura(0, "", 0, ">=", estruturaInicial, 0);
            }
            if (!estruturaFinal.Equals(""))
            {
                string ELogico = (estruturaInicial.Equals("") ? "" : "AND");
                contasApuracao.FilterByEstrutura(0, ELogico, 0, "<=", estruturaFinal, 0);
            }
            if (codigoReduzido > 0)
            {
                contasApuracao.FilterByCodigoReduzido(codigoReduzido);
            }
            if (!descricao.Equals(string.Empty))
            {
                contasApuracao.FilterByDescricao(descricao);
            }
            // Situation "T" adds no filter. "D" selects deactivated accounts, and any other
            // non-empty value selects accounts that are not deactivated.
            if (!situacao.Equals(string.Empty))
            {
                if(!situacao.Equals("T"))
                    contasApuracao.FilterByDesativada(situacao.Equals("D"));
            }
            if (!tipoConta.Equals(""))
            {
                contasApuracao.FilterByTipoDetalheTotalizador(tipoConta);
            }

            contasApuracao.FilterByFiltroPlanoContas(ContrPlanoContasApuracao.PlanoContasCorrente.Descricao);
            contasApuracao.LoadSet();

            DataTable tabela = new DataTable();
            tabela.Columns.Add("AutoId");
            tabela.Columns.Add("CodigoReduzido");
            tabela.Columns.Add("Estrutura");
            tabela.Columns.Add("Descricao");
            tabela.Columns.Add("ChaveAcesso");

            // Level limiting happens here in memory after the load, by counting segments of each
            // Estrutura.
            foreach (PelsaZa.SGE.Entidade.ContaDeApuracao conta in contasApuracao)
            {
                if (EstruturaEhValidaPorNivel(conta.Estrutura, nivelConta))
                {
                    DataRow linha = tabela.NewRow();
                    linha["AutoId"] = conta.AutoId;
                    linha["CodigoReduzido"] = conta.CodigoReduzido;
                    linha["Estrutura"] = conta.Estrutura;
                    linha["Descricao"] = conta.Descricao;
                    // The ChaveAcesso column holds the entity's EKey.
                    linha["ChaveAcesso"] = conta.EKey;
                    tabela.Rows.Add(linha);
                }
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(tabela);
            return ds;
        }

        /// <summary>
        /// Verifica se uma estrutura está dentro do nível máximo indicado no parâmetro para exibição de consulta de contas de apuração. O nível é representado pelo número de segmentos da estrutura.
        /// </summary>
        /// <param name="estrutura">Estrutura a ser verificada</param>
        /// <param name="nivel">Nível máximo permitido</param>
        /// <returns>Se a estrutura está no nível máximo permitido</returns>
        private bool EstruturaEhValidaPorNivel(string estrutura, int nivel)
        {
            // A zero or negative nivel disables the check. With nivel 2, "3.01" passes and
            // "3.01.002" fails.
            bool valido = true;
            if(nivel>0)
                if (estrutura.Split('.').Length > nivel)
                    valido = false;
            return valido;
        }

        /// <summary>
        /// True when valorFinal fits in as many digits as finalEstrutura has characters. Example: a
        /// two-character segment allows up to 99, so 100 fails.
        /// </summary>
        private bool EstruturaValida(string finalEstrutura, int valorFinal)
        {
            return valorFinal < Math.Pow(10, finalEstrutura.Length);
        }

        /// <summary>
        /// Returns the parent Estrutura, a dot, and a zero-padded last segment. With subaccounts,
        /// the segment is the current subaccount's last segment plus one. Without them, it is 1,
        /// padded to the width of the matching segment in the plan's PadraoEstruturas.
        /// </summary>
        private string MontarEstrutura(PelsaZa.SGE.Entidade.ContaDeApuracao contaPai, PelsaZa.SGE.Entidade.ContasDeApuracao subcontas)
        {
            string estruturaPai = contaPai.Estrutura + ".";
            string finalEstrutura = null;
            int valorFinal = 1;

            if (subcontas.HasObjects)
            {
                finalEstrutura = subcontas.CurrentObject.Estrutura.Substring(subcontas.CurrentObject.Estrutura.LastIndexOf(".") + 1);
                // Int32.Parse throws if the last segment is not numeric.
                valorFinal = Int32.Parse(finalEstrutura) + 1;
            }
            else
            {
                // Skips as many pattern characters as the parent plus its dot, then takes the next
                // segment as the width template. Example: pattern "9.99.999" and parent "3.01"
                // leave "999", so the first child is "3.01.001".
                string estruturaFilhos = ContrPlanoContasApuracao.PlanoContasCorrente.PadraoEstruturas.Substring(estruturaPai.Length);
                finalEstrutura = (estruturaFilhos.IndexOf(".") == -1) ? estruturaFilhos : estruturaFilhos.Substring(0, estruturaFilhos.IndexOf("."));
            }

            if (this.EstruturaValida(finalEstrutura, valorFinal))
            {
                // The "dN" format pads with zeros to N digits, so width 3 and value 7 give "007".
                return estruturaPai + String.Format("{0:d" + finalEstrutura.Length + "}", valorFinal);
            }
            else
            {
                // A value wider than the segment is raised as message 4 and thrown.
                this.Thread.Exception.Raise(PACOTE_ERROS, 4, "Estrutura: " + estruturaPai + valorFinal + ", Padrão de Estruturas: " + ContrPlanoContasApuracao.PlanoContasCorrente.PadraoEstruturas);

                throw new System.Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Loads the account by AutoId within the current plan and reports whether it is a detail
        /// ("D") account.
        /// </summary>
        public bool EDetalhe(int IdConta)
        {
            PelsaZa.SGE.Entidade.ContaDeApuracao conta = new PelsaZa.SGE.Entidade.ContaDeApuracao(this.brabevexPb);
            conta.AutoId = IdConta;
            // This creates a fresh plan controller and uses Descricao as the plan filter, like
            // the other methods.
            conta.FiltroPlanoContas = new ControlePlanoContasApuracao(this.brabevexPb).PlanoContasCorrente.Descricao;
            conta.Load();

            return conta.TipoDetalheTotalizador.Equals("D");
        }


        /// <summary>
        /// Loads the group by AutoId and returns its credit/debit type.
        /// </summary>
        public string obterTipoConta(int idGrupo)
        {
            PelsaZa.SGE.Entidade.GrupoDeApuracao grupo = new PelsaZa.SGE.Entidade.GrupoDeApuracao(this.brabevexPb);
            grupo.AutoId = idGrupo;
            grupo.Load();
                 
           return grupo.TipoCreditoDebito;
        }

        public string ObterTipoNatureza(int idNatureza)
        {
            PelsaZa.SGE.Entidade.Natureza natureza = new PelsaZa.SGE.Entidade.Natureza(this.brabevexPb);
            natureza.AutoId = idNatureza;
            // Gives an empty string when no nature exists with this AutoId.
            return natureza.Exists() ? natureza.Tipo : "";
        }

        /// <summary>
        /// Loads the accounts linked to the nature loaded by id. Unlike the string overload, this
        /// one sets no plan filter.
        /// </summary>
        public PelsaZa.SGE.Entidade.ContasDeApuracao obterContasPelaNatureza(int idNatureza)
        {
            PelsaZa.SGE.Entidade.ContasDeApuracao contas = new PelsaZa.SGE.Entidade.ContasDeApuracao(this.brabevexPb);
            PelsaZa.SGE.Entidade.Natureza natureza = new PelsaZa.SGE.Entidade.Natureza(this.brabevexPb);
            natureza.Load(idNatureza);

            contas.FilterByNaturezaConta(natureza);
            contas.LoadSet();
            return contas;
        }

        /// <summary>
        /// Parses EKNatureza as the nature's CodigoReduzido, and Convert.ToInt32 throws on
        /// non-numeric text. Returns the account's EKey only when exactly one account in the
        /// current plan has that nature, and an empty string otherwise.
        /// </summary>
        public string obterContasPelaNatureza(string EKNatureza)
        {
            ControlePlanoContasApuracao _plansaoContas=new ControlePlanoContasApuracao(this.brabevexPb);
            PelsaZa.SGE.Entidade.Natureza natureza = new PelsaZa.SGE.Entidade.Natureza(this.brabevexPb);
            natureza.CodigoReduzido = Convert.ToInt32(EKNatureza);
            if (natureza.Exists())
            {
                ContasDeApuracao contas = new ContasDeApuracao(this.brabevexPb);
                contas.FilterByFiltroPlanoContas(_plansaoContas.PlanoContasCorrente.Descricao);
                contas.FilterByNaturezaConta(natureza);
                contas.LoadSet();
                if(contas.HasObjects)
                    if (contas.ObjectsCount == 1)
                    {
                        return contas.CurrentObject.EKey;
                    }
            }
            return "";
        }
  
        /// <summary>
        /// Processa a regra de obtenção da natureza de rateio a partir do cliente ou credor na interface de apuração.
        /// </summary>
        /// <returns>A natureza a ser sugerida</returns>
        private Natureza ObterNaturezaInterfaceApuracao(int idCredor,int idCliente, int idConta)
        {
            // Chooses the suggested nature. When the company configuration has
            // OrigemNaturezaSugerida "P", it comes from the account given by idConta, and stays
            // null when idConta is 0. Otherwise it comes from the creditor or the client,
            // whichever id alone is positive.
            PelsaZa.SGE.Entidade.Natureza n =null;

            ConfiguracaoApuracao configuracao = new ConfiguracaoApuracao(this.brabevexPb);
            // The company comes from the session value EmpresaCorrente.
            configuracao.FiltroEmpresa=(string)Thread.Session.CustomValue["EmpresaCorrente"];

            
            if(configuracao.Exists() && configuracao.OrigemNaturezaSugerida!=null && configuracao.OrigemNaturezaSugerida.Equals("P"))
            {
                if(idConta>0)
                {
                    PelsaZa.SGE.Entidade.Conta conta=new Conta(this.brabevexPb);
                    conta.Load(idConta);
                    n=conta.NaturezaConta;
                }
            }
            else
            if(idCredor>0 && idCliente==0)
            {
                PelsaZa.SGE.Entidade.Credor _credor=new Credor(this.brabevexPb);
                _credor.Load(idCredor);
                n=_credor.NaturezaPadrao;
            }
            else
            if(idCliente>0  && idCredor==0)
            {
                PelsaZa.SGE.Entidade.Cliente _cliente=new Cliente(this.brabevexPb);
                _cliente.Load(idCliente);
                n =_cliente.NaturezaCliente;
            }
            else
            {
                // Reached when both ids are positive or both are zero, outside the account-based
                // configuration.
                throw new ArgumentException("Tentativa de obter natureza de cliente e credor ao mesmo tempo.");
            }

            return n;
        
        }
        /// <summary>
        /// Obtém a natureza a ser aplicada na interface de apuração de resultado tendo como parâmetro principal o credor
        /// </summary>
        /// <returns>A natureza do crédito na interface de apuração</returns>
        public Natureza ObterNaturezaCredorInterfaceApuracao(int idCredor, int idConta)
        {
           // Passes 0 as the client, so only the account or creditor branch can apply.
           return this.ObterNaturezaInterfaceApuracao(idCredor, 0, idConta);
        }

        /// <summary>
        /// Obtém a natureza a ser aplicada na interface de apuração de resultado tendo como parâmetro principal o cliente
        /// </summary>
        /// <returns>A natureza do crêdito na interface de apuração</returns>
        public Natureza ObterNaturezaClienteInterfaceApuracao(int idCliente, int idConta)
        {
            // Passes 0 as the creditor, so only the account or client branch can apply.
            return this.ObterNaturezaInterfaceApuracao(0, idCliente, idConta);
        }
    }
}
