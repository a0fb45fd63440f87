/*
 * Provides server-side operations on ledger accounts: lookups by short code or structure, parent
 * and child checks, generating the next structure and short code, filtered searches into a
 * ContaVO, carrying monthly balances forward, and collecting ancestor ids. Most lookups are scoped
 * to the current chart of accounts, which the lazily built ContrPlanoContas supplies, matching on
 * its Descricao. Structures are dot-separated segment strings, and parent and child links are
 * worked out by counting and cutting those segments. On failure, most methods first raise a coded
 * message on Thread.Exception and then throw an exception that carries its FullDescription.
 */
using System.Data;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn;
using PelsaZa.SGE.Entidade;
using System;
using System.Collections;
using System.Globalization;

namespace PelsaZa.SGE.ControleSv
{

    /// <summary>
    /// Classe servidora contendo operacoes especificas de contas contabeis.
    /// </summary>
    public class ControleConta : BrabevexControlSv
    {
        /// <summary>
        /// Backing field for ContrPlanoContas; it stays null until the property is first read.
        /// </summary>
        private ControlePlanoContas contrPlanoContas;

        /// <summary>
        /// Creates the chart-of-accounts controller on first use with this server's broker and
        /// reuses that one instance for later calls on the same object.
        /// </summary>
        private ControlePlanoContas ContrPlanoContas
        {
            get
            {
                if (this.contrPlanoContas == null)
                    this.contrPlanoContas = new ControlePlanoContas(this.brabevexPb);
                return this.contrPlanoContas;
            }
        }

        /// <summary>
        /// Construtor do servidor parametrizado pelo Persistence do Brabevex.
        /// </summary>
        /// <param name="brabevexPbk">Persistence do Brabevex</param>
        public ControleConta(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
        }

        /// <summary>
        /// Adds one FilterByEstrutura condition per structure prefix, using a "%" suffix, so that
        /// accounts under any of the given structures match. Nothing is added when the list is null
        /// or empty. For ["1.1","2.3","3"] the calls are ("", 1, …, "1.1%", 0), ("OR", 0, …,
        /// "2.3%", 0) and ("OR", 0, …, "3%", 1). A single item gets ("", 1, …, 1), because it is
        /// both the first and the last.
        /// </summary>
        public void AcrescentarFiltroEstruturas(Contas contas, IList listaEstruturas)
        {
            if (listaEstruturas != null && listaEstruturas.Count > 0)
            {
                string parentItemName = "";
                short fechaParenteses = 1;
                short ultimaSequencia = 0;
                for (int i = 0; i < listaEstruturas.Count; i++)
                {
                    string estrutura = (string)listaEstruturas[i];
                    // From the second item on, conditions are joined with "OR" and the third
                    // argument drops to 0, so only the first call passes 1 there.
                    if (i == 1)
                    {
                        parentItemName = "OR";
                        fechaParenteses = 0;
                    }

                    // Only the final call passes 1 as the last argument.
                    if (i == (listaEstruturas.Count - 1))
                        ultimaSequencia = 1;

                    contas.FilterByEstrutura(0, parentItemName, fechaParenteses, "=", estrutura + '%', ultimaSequencia);
                }

            }
        }

        /// <summary>
        /// Verifica se a conta estrutura que esta sendo passada eh uma subconta de uma conta que esta
        /// sendo passada.
        /// </summary>
        /// <param name="codigoContaPai">codigo da conta pai</param>
        /// <param name="estruturaSubconta">estrutura da suposta subconta</param>
        /// <returns>true para ser subconta, fale para nao ser subconta</returns>
        public bool ESubconta(int codigoContaPai, string estruturaSubconta)
        {
            // The parent is looked up by short code in the current chart.
            Conta contaPai = ObterConta(codigoContaPai);

            // The prefix test is a plain text comparison, and the segment count below then decides
            // the result.
            if (estruturaSubconta.StartsWith(contaPai.Estrutura))
            {
                int numeroPontosSubconta = estruturaSubconta.Split('.').Length;
                int numeroPontosConta = contaPai.Estrutura.Split('.').Length;
                // a subconta tem o numero de niveis do pai + 1 para ser filho. 
                return (numeroPontosSubconta == numeroPontosConta + 1);
            }
            else return false;
        }

        /// <summary>
        /// Obtem uma conta atraves do seu codigo reduzido
        /// </summary>
        /// <param name="codigoReduzido">codigo reduzido</param>
        /// <returns>conta com o codigo reduzido ou null</returns>
        public Conta ObterConta(int codigoReduzido)
        {
            try
            {
                // The account is matched by short code together with the current chart's
                // Descricao, so the same code in another chart does not match.
                Conta conta = new Conta(brabevexPb);
                conta.CodigoReduzido = codigoReduzido;
                conta.FiltroPlanoContas = ContrPlanoContas.PlanoContasCorrente.Descricao;

                // A missing account yields null rather than an exception.
                return conta.Exists() ? conta : null;
            }
            catch (Exception e)
            {
                // Any failure in the lookup is reported with the chart description and the code,
                // joined by a dot, and then rethrown as a DataException that wraps the original
                // error.
                Thread.Exception.Raise("e-ContabilidadeSv", 5, "Identificador da Conta: " + ContrPlanoContas.PlanoContasCorrente.Descricao + "." + codigoReduzido);                   
                throw new DataException(Thread.Exception.FullDescription, e);
            }
        }

        /// <summary>
        /// Obtem uma conta pela estrutura
        /// </summary>
        /// <param name="estrutura">estrutura da conta em questao</param>
        /// <returns>a conta requerida</returns>
        public Conta ObterContaPelaEstrutura(string estrutura)
        {
            // Builds a chain of nested filters: charts, the accounting companies that use them,
            // then the session's current company that belongs to one of those. This yields the
            // chart filter value for the current company.
            PlanosContas planoContas = new PlanosContas(this.brabevexPb);
            
            planoContas.SelectDescricao("FiltroPlanoContas");

            EmpresasContabeis empresasContabeis = new EmpresasContabeis(this.brabevexPb);
            empresasContabeis.FilterByPlanoEmpresa(planoContas);

            Empresas empresas = new Empresas(this.brabevexPb);
            // The current company code is read from the "EmpresaCorrente" entry of the session's
            // custom Hashtable.
            empresas.FilterByCodigo((string)((Hashtable)(Thread.Session.CustomValue))["EmpresaCorrente"]);
            empresas.FilterByEmpresaContabil(empresasContabeis);
            // Loads at most one company.
            empresas.LoadSet(false, 1);

            Conta conta = new Conta(this.brabevexPb);
            conta.Estrutura = estrutura;
			// When no company matches, FiltroPlanoContas is left unset and only the structure is
			// used for the lookup.
			if (empresas.HasObjects)
			{
                conta.FiltroPlanoContas = (string)empresas.CurrentObject.GetSProperty("FiltroPlanoContas");
            }
			// Unlike ObterConta, a missing account here raises and throws instead of returning
			// null.
			if (!conta.Exists())
            {
                this.Thread.Exception.Raise("c-SGESv", 26, "Uma conta com a seguinte estrutura não foi encontada no plano de contas do BribeNex: " + estrutura);
                throw new Exception(this.Thread.Exception.FullDescription);

            }
            return conta;
        }

        /// <summary>
        /// Obtem uma conta pai
        /// </summary>
        /// <param name="estruturaSubConta">a estrutura da subconta</param>
        /// <returns>a conta pai da subconta requerida (null caso a subconta em questao nao tenha pai [ex: 1, null])</returns>
        public Conta ObterContaPai(string estruturaSubConta)
        {
            // A structure without a dot is top level, such as "1", and has no parent.
            if (estruturaSubConta.IndexOf(".") == -1)
            {
                return null;
            }

            try
            {
                Conta contaPai = new Conta(this.brabevexPb);
                // The parent structure is everything before the last dot, for example "1.2.3" →
                // "1.2".
                contaPai.Estrutura = estruturaSubConta.Substring(0, estruturaSubConta.LastIndexOf("."));
                contaPai.FiltroPlanoContas = ContrPlanoContas.PlanoContasCorrente.Descricao;
                // Returns null when that parent structure does not exist in the current chart.
                return contaPai.Exists() ? contaPai : null;
            }
            catch (Exception e)
            {
                Thread.Exception.Raise("e-ContabilidadeSv", 5, "Identificador da Conta: " + ContrPlanoContas.PlanoContasCorrente.Descricao + "." + estruturaSubConta.Substring(0, estruturaSubConta.LastIndexOf(".")));
                throw new Exception(Thread.Exception.FullDescription, e);
            }
        }

        /// <summary>
        /// Metodo responsavel por obter as strutura de uma subconta
        /// </summary>
        /// <param name="codigoReduzidoContaPai">codigoReduzido da conta a qual esta subconta esta associada (null se nao há pai)</param>
        /// <returns>a proxima estrutura</returns>
        /// <example>Conta 1.1.1, proxima estrutura seria algo como 1.1.1.1</example>
        public string ObterProximaEstrutura(int codigoReduzidoContaPai)
        {
            // Loads the parent by short code in the current chart, then its direct subaccounts
            // sorted by structure. MontarEstrutura treats the current object after loading as the
            // subaccount whose last segment it increments, so this sort decides which one that is.
            Conta contaPai = new Conta(this.brabevexPb);
            Contas subcontas = new Contas(this.brabevexPb);
            try
            {
                contaPai.CodigoReduzido = codigoReduzidoContaPai;
                contaPai.FiltroPlanoContas = ContrPlanoContas.PlanoContasCorrente.Descricao;
                contaPai.Load();
                subcontas.FilterByContaPai(contaPai);
                subcontas.SortByEstrutura(true);
                subcontas.LoadSet();

            }
            catch (Exception e)
            {                
                // A load failure is reported with the code and chart and rethrown as a
                // DataException, so no structure is built.
                Thread.Exception.Raise("c-ContabilidadeSv", 3, "Código Reduzido: " + codigoReduzidoContaPai + ", Plano de Contas: " + ContrPlanoContas.PlanoContasCorrente.Descricao);
                throw new DataException(Thread.Exception.FullDescription, e);
            }

            return this.MontarEstrutura(contaPai, subcontas);
        }

        /// <summary>
        /// Metodo responsavel por obter o proximo codigo reduzido utilizado pelo sistema
        /// </summary>
        /// <returns>proximo codigo reduzido</returns>
        /// <see cref="ObterProximaEstrutura"/>
        public int ObterProximoCodigoReduzido()
        {
            try
            {
                // Sorts the current chart's accounts by short code and reads only the current
                // object after loading.
                Contas contas = new Contas(this.brabevexPb);
                contas.FilterByFiltroPlanoContas(ContrPlanoContas.PlanoContasCorrente.Descricao);
                contas.SortByCodigoReduzido(true);
                contas.LoadSet();

                // An empty chart starts at 1. Otherwise the result is the current object's code
                // plus one, for example 57 → 58.
                return contas.IsAfterLast ? 1 : contas.CurrentObject.CodigoReduzido + 1;

            }
            catch (Exception e)
            {
                Thread.Exception.Raise("c-contabilidadeSv", 3);
                throw new DataException(Thread.Exception.FullDescription, e);
            }

        }

        /// <summary>
        /// Shorthand that passes no short code (0) and an empty description to the next overload.
        /// </summary>
        public ContaVO Pesquisar(string estruturaInicial, string estruturaFinal, int idNatureza, string tipoDetalheTotalizador, bool lancamentoManual)
        {
            return this.Pesquisar(estruturaInicial, estruturaFinal, idNatureza, tipoDetalheTotalizador, lancamentoManual, 0, string.Empty);
        }

        /// <summary>
        /// Shorthand that does not restrict to interested groups.
        /// </summary>
        public ContaVO Pesquisar(string estruturaInicial, string estruturaFinal, int idNatureza, string tipoDetalheTotalizador, bool lancamentoManual, int codigoReduzido, string descricaoConta)
        {
            return this.Pesquisar(estruturaInicial, estruturaFinal, idNatureza, tipoDetalheTotalizador, lancamentoManual, codigoReduzido, descricaoConta, false);
        }

        /// <summary>
        /// Shorthand with no referential account (0).
        /// </summary>
        public ContaVO Pesquisar(string estruturaInicial, string estruturaFinal, int idNatureza, string tipoDetalheTotalizador, bool lancamentoManual, int codigoReduzido, string descricaoConta, bool apenasGruposInteressadas)
        {
            return this.Pesquisar(estruturaInicial, estruturaFinal, 0, idNatureza, tipoDetalheTotalizador, lancamentoManual, codigoReduzido, descricaoConta, apenasGruposInteressadas);
        }

		/// <summary>
		/// Builds the account query from optional criteria; an empty string or 0 means that
		/// criterion is skipped. It always restricts by the lancamentoManual flag and by the
		/// current chart. It then copies each loaded account into a new row of ContaVO.Contas.
		/// </summary>
		public ContaVO Pesquisar(string estruturaInicial, string estruturaFinal, int idContaReferencial, int idNatureza, string tipoDetalheTotalizador, bool lancamentoManual, int codigoReduzido, string descricaoConta, bool apenasGruposInteressadas)
		{
			Contas contas = new Contas(this.brabevexPb);
			Natureza natureza = new Natureza(this.brabevexPb);
			natureza.AutoId = idNatureza;
			// The nature filter is applied only if an account nature with that id exists, so an
			// unknown or 0 id adds no filter.
			if (natureza.Exists())
			{
					contas.FilterByNaturezaConta(natureza);
			}

			if (idContaReferencial > 0)
			{
				ContaContabilReferencial contaRef = new ContaContabilReferencial(this.brabevexPb);
				contaRef.AutoId = idContaReferencial;
				contas.FilterByContaReferencial(contaRef);
			}
			// The structure range is inclusive at both ends and is compared as text. When both
			// ends are given, the upper bound is joined with "AND"; when only one is given, it
			// stands alone.
			if (!estruturaInicial.Equals(""))
			{
				contas.FilterByEstrutura(0, "", 0, ">=", estruturaInicial, 0);
			}
			if (!estruturaFinal.Equals(""))
			{
				// Uses "AND" only when a lower bound was already added before this condition.
				string parentItemName = estruturaInicial.Equals("") ? "" : "AND";

				contas.FilterByEstrutura(0, parentItemName, 0, "<=", estruturaFinal, 0);
			}
			if (!tipoDetalheTotalizador.Equals(""))
			{
				contas.FilterByTipoDetalheTotalizador(tipoDetalheTotalizador);
			}
			if (codigoReduzido != 0)
			{
				contas.FilterByCodigoReduzido(codigoReduzido);
			}
			// A description made only of spaces is treated as empty and adds no filter.
			if (descricaoConta != null && !descricaoConta.Trim().Equals(""))
			{
				contas.FilterByDescricao(descricaoConta);
			}

			// filtro de acordo com as contas definidas no GrupoContabil para cada empresa filtro 
			if (apenasGruposInteressadas)
			{
				// Keeps only accounts whose accounting group appears in the current company's
				// interest records. The groups are found through an inner join between the group's
				// AutoId and the interest's GrupoInteresse.
				InteressesEmpresaGrupoConta interesses = new InteressesEmpresaGrupoConta(this.brabevexPb);
				interesses.FilterByEmpresaInteressada(new ControleEmpresa(this.brabevexPb).EmpresaCorrente);
				GruposContabeis gcs = new GruposContabeis(this.brabevexPb);
				gcs.BrabevexFilterBy(0, "", 0, Conta.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, interesses, InteresseEmpresaGrupoConta.GrupoInteresse_Name, 0);
                contas.FilterByGrupoConta(gcs);
			}

			contas.FilterByLancamentoManual(lancamentoManual);
			contas.FilterByFiltroPlanoContas(ContrPlanoContas.PlanoContasCorrente.Descricao);
			contas.LoadSet();


			// The result holds one row per loaded account: short code, structure, description, id
			// and access key.
			ContaVO contaVO = new ContaVO();

			foreach (Conta conta in contas)
			{
				ContaVO.ContasRow contaRow = contaVO.Contas.NewContasRow();

				contaRow.Codigo = conta.CodigoReduzido;
				contaRow.Estrutura = conta.Estrutura;
				contaRow.Descricao = conta.Descricao;
				contaRow.AutoId = conta.AutoId;
				contaRow.ChaveAcesso = conta.EKey;

				contaVO.Contas.AddContasRow(contaRow);
			}

			return contaVO;
		}

        /// <summary>
        /// verifica se o tamanho do valor que esta sendo passado eh valido (compatibilizado com a estrutura)
        /// </summary>
        /// <param name="finalEstrutura">o ultimo valor da estrutura</param>
        /// <param name="valorFinal">valor final (contemplando incremento)</param>
        /// <returns>true para valido</returns>
        private bool EstruturaValida(string finalEstrutura, int valorFinal)
        {
            // Valid when the new value has no more digits than the segment template: 13 against
            // "12" gives 2 ≤ 2 (valid), and 100 against "99" gives 3 > 2 (invalid).
            return valorFinal.ToString().Length <= finalEstrutura.Length;
        }

        /// <summary>
        /// Monta a estrutura  <p />
        /// usada pelo metodo <see cref="ObterProximaEstrutura"/>
        /// </summary>
        /// <param name="contaPai">conta "raiz"</param>
        /// <param name="subcontas">lista com subcontas</param>
        /// <returns>string no formato 6.2.1.13</returns>
        private string MontarEstrutura(Conta contaPai, Contas subcontas)
        {
            string EstruturaPai = contaPai.Estrutura + ".";
            string valorFinalEstrutura = null;

            int valorFinal = 1;
            if (subcontas.HasObjects)
            {
                valorFinalEstrutura = subcontas.CurrentObject.Estrutura.Substring(subcontas.CurrentObject.Estrutura.LastIndexOf(".") + 1);
                valorFinal = int.Parse(valorFinalEstrutura) + 1;
            }
            else
            {
                string estrutura = this.ContrPlanoContas.PlanoContasCorrente.PadraoEstruturas.Substring(EstruturaPai.Length);
                valorFinalEstrutura = estrutura.IndexOf(".") == -1 ? estrutura : estrutura.Substring(0, estrutura.IndexOf("."));
            }
            if (this.EstruturaValida(valorFinalEstrutura, valorFinal))
            {
                // The "d" format pads with leading zeros to the template's width, keeping every
                // sibling segment the same length.
                return EstruturaPai + string.Format("{0:d" + valorFinalEstrutura.Length + "}", valorFinal);
            }
            else
            {
                // When the incremented value no longer fits the segment width, for example past
                // "99", no structure is returned; the error is raised and thrown instead.
                this.Thread.Exception.Raise("c-ContabilidadeSv", 11, "Estrutura: " + EstruturaPai + valorFinal + ", Padrão de Estruturas: " + this.ContrPlanoContas.PlanoContasCorrente.PadraoEstruturas);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Loads the account by id, writes both group flags to the console, and returns true when
        /// its accounting group is marked as making up revenues, expenses or both.
        /// </summary>
        public bool ContaReceitaDespesa(int idConta)
        {
            Conta _Conta = new Conta(brabevexPb);
            _Conta.AutoId = idConta;
            _Conta.Load();
            System.Console.WriteLine("Receita " + _Conta.GrupoConta.ComposicaoReceitas.ToString());
            System.Console.WriteLine("Despesa " + _Conta.GrupoConta.ComposicaoDespesas.ToString());
            return _Conta.GrupoConta.ComposicaoReceitas || _Conta.GrupoConta.ComposicaoDespesas;
        }

        /// <summary>
        /// Sets only the group id on a new GrupoContabil and returns its TipoCreditoDebito.
        /// </summary>
        public string ObterTipoContaGrupo(int idGrupo)
        {
			GrupoContabil _grupo = new GrupoContabil(brabevexPb);
            _grupo.AutoId = idGrupo;
            return _grupo.TipoCreditoDebito;
        }

        /// <summary>
        /// Loads the account by id and returns its deactivated flag.
        /// </summary>
        public bool Desativada(int idConta)
        {
            Conta _conta = new Conta(brabevexPb);
            _conta.AutoId = idConta;
            _conta.Load();
            return _conta.Desativada;
        }

        /// <summary>
        /// An account is a detail account when its TipoDetalheTotalizador is exactly "D"; any other
        /// value, including "S", counts as not detail.
        /// </summary>
        public bool EDetalhe(int IdConta)
        {
            Conta _Conta = new Conta(brabevexPb);
            _Conta.Load(IdConta);
            return _Conta.TipoDetalheTotalizador.Equals("D");
        }

        /// <summary>
        /// Carries balances into the month of the given date, once per current company; a
        /// SaldoMesTransportado record dated the first of that month marks that the work is done.
        /// For each account in the current chart with no SaldoMensal on the given date, a balance
        /// from the day before is copied into a new record dated the first of the month, keeping
        /// its value and credit and debit totals.
        /// </summary>
        public void TansportarSaldos(DateTime data)
        {
            SaldoMesTransportado saldo = new SaldoMesTransportado(this.brabevexPb);
            saldo.data = new DateTime(data.Year, data.Month, 1);
            saldo.empresatransportada = new ControleEmpresa(this.brabevexPb).EmpresaCorrente;

            if (!saldo.Exists())
            {
                Contas contas = new Contas(this.brabevexPb);
                // This filter matches on the chart's EKey, while the other queries in this class
                // use its Descricao.
                contas.FilterByFiltroPlanoContas(new ControlePlanoContas(this.brabevexPb).PlanoContasCorrente.EKey);
                contas.SortByEstrutura(false);
                contas.LoadSet();

                foreach (Conta conta in contas)
                {
                    try
                    {
                        // The balance lookups and new records are tied to the current accounting
                        // company.
                        EmpresaContabil empresa = new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente;
                        SaldoMensal saldoMensalCorrente = new SaldoMensal(this.brabevexPb);
                        saldoMensalCorrente.ContaSaldo = conta;
                        saldoMensalCorrente.EmpresaContabilSaldo = empresa;
                        saldoMensalCorrente.Data = data;

                        if (!saldoMensalCorrente.Exists())
                        {
                            SaldoMensal saldoMensalAnterior = new SaldoMensal(this.brabevexPb);
                            saldoMensalAnterior.ContaSaldo = conta;
                            saldoMensalAnterior.EmpresaContabilSaldo = empresa;
                            // The previous balance is looked up exactly one day before the given
                            // date; when the date is the first of a month, this is the last day of
                            // the month before.
                            saldoMensalAnterior.Data = data.AddDays(-1);
                            if (saldoMensalAnterior.Exists())
                            {
                                SaldoMensal novoSaldoMensal = new SaldoMensal(this.brabevexPb);

                                // Each copied balance is created and committed in its own
                                // transaction, so accounts already committed stay saved if a later
                                // one fails.
                                this.brabevexPb.BeginTransaction();

                                novoSaldoMensal.EmpresaContabilSaldo = empresa;
                                novoSaldoMensal.ContaSaldo = saldoMensalAnterior.ContaSaldo;
                                novoSaldoMensal.Data = new DateTime(data.Year, data.Month, 1);
                                novoSaldoMensal.Valor = saldoMensalAnterior.Valor;
                                novoSaldoMensal.TotalCredito = saldoMensalAnterior.TotalCredito;
                                novoSaldoMensal.TotalDebito = saldoMensalAnterior.TotalDebito;

                                novoSaldoMensal.CreateNew();
                                novoSaldoMensal.Update();

                                this.brabevexPb.Transaction.Commit();
                            }
                        }
                    }
                    catch
                    {
                        // Any failure for one account rolls back the transaction and moves on to
                        // the next account, so one failing account does not stop the loop.
                        this.brabevexPb.Transaction.RollBack();
                    }
                }

                // The marker is written after the loop whatever happened to the individual
                // accounts, so a later call for the same month and company skips the copy.
                saldo.CreateNew();
                saldo.data = new DateTime(data.Year, data.Month, 1);
                saldo.empresatransportada = new ControleEmpresa(this.brabevexPb).EmpresaCorrente;
                saldo.Update();

            }


        }


        /// <summary>
        /// retorna os ids de todas conta superiores no plano de contas dado os ids de contas inferiores
        /// </summary>
        /// <param name="idsSuperiores">string para ser preenchida apos a chamada do metodo</param>
        /// <param name="idsFilhas">IDs de contas separados por virgula
        /// <remarks>antes deste método deve ser utilizada as funcoes select e filter da classe BrabevexPersistentCollection para
        /// restringir apenas a operação em um pequeno conjunto a priori, pois a condição Where utilizada eh do tipo IDLIST.
        /// Exemplo: carrega-se a collection com a diferenca das contasSup
        ///   Contas contasSup = new Contas(brabevexPb);
        ///   contasSup.FilterByTipoDetalheTotalizador("S");
        /// depois passa-se a collection como parametro ObterIdsContasSupereiores(ref contasSup, ...);
        /// </remarks>
        /// </param>
        /// <remarks>
        /// Exemplo:
        /// teste.Conta conta1 -> id = 1, ContaPai = null
        /// teste.Conta conta2 -> id = 2, ContaPai = teste.Conta1
        /// teste.Conta conta3 -> id = 3, ContaPai = teste.Conta2
        /// teste.Conta conta4 -> id = 4, ContaPai = teste.Conta3
        /// teste.Conta conta5 -> id = 5, ContaPai = teste.Conta4
        /// teste.Conta conta6 -> id = 6, ContaPai = teste.Conta4
        /// teste.Conta conta7 -> id = 7, ContaPai = teste.Conta5
        /// teste.Conta conta8 -> id = 8, ContaPai = teste.Conta6        
        /// Suponha que este metodo seja chamado com idsContaFilhas := "6,8,7" e idsSuperiores := ""
        /// Ao final da execução idsSuperiores := "4,3,2,1"
        /// </remarks>
        public void ObterIdsContasSupereiores(ref string idsSuperiores, string idsFilhas)
        {
            // Loads the given accounts and, for each one that has a parent, appends the parent's
            // id and a comma, then recurses on that parent alone. Ids are appended depth first and
            // can repeat: with children "7,8" from the example, 4, 3, 2 and 1 are added once along
            // each branch.
            Contas contasSuperiores = new Contas(this.brabevexPb);
            // The id list is normalised by ListaIds before it is placed after "IN ( ". A
            // non-numeric entry throws ArgumentException before any query runs.
            contasSuperiores.FilterByAutoId(0, "", 0, "IN ( " + ListaIds(idsFilhas), 0, 1);
            contasSuperiores.LoadSet();
            foreach (Conta conta in contasSuperiores)
            {
                if (conta.ContaPai != null)
                {
                    idsSuperiores += conta.ContaPai.AutoId + ",";
                    ObterIdsContasSupereiores(ref idsSuperiores, conta.ContaPai.AutoId + ",");
                }
            }
        }
        /// <summary>
        /// Same as the recursive ancestor search, but the starting accounts are also filtered by
        /// AutoId against the credit and debit accounts of entries of the current accounting
        /// company dated from dataInicio to dataFim, inclusive. Only that first level uses the
        /// entries. Ancestors are then gathered through the unfiltered overload.
        /// </summary>
        public void ObterIdsContasSupereioresnoPeriodo(ref string idsSuperiores, string idsFilhas, DateTime dataInicio, DateTime dataFim)
        {
            Lancamentos lancamentos = new Lancamentos(brabevexPb);
            lancamentos.FilterByFiltroEmpresaContabil(new ControleEmpresaContabil(brabevexPb).EmpresaContabilCorrente.Codigo);
            lancamentos.FilterByData(">=", dataInicio);
            lancamentos.FilterByData("<=", dataFim);

            ItensLancamentos itensLancamentosCredito = new ItensLancamentos(brabevexPb);
            // One item query selects the credit account and the other the debit account, both
            // limited to entries in the period. They are used below as IN subqueries on the
            // account id.
            itensLancamentosCredito.SelectContaCredito();
            itensLancamentosCredito.FilterByLancamentoDono(lancamentos);
            itensLancamentosCredito.LoadSet();
            ItensLancamentos itensLancamentosDebito = new ItensLancamentos(brabevexPb);
            itensLancamentosDebito.SelectContaDebito();
            itensLancamentosDebito.FilterByLancamentoDono(lancamentos);
            itensLancamentosDebito.LoadSet();

            Contas contasSuperiores = new Contas(this.brabevexPb);
            contasSuperiores.FilterByAutoId(0, "", 0, "=", BRABEVEX_SUB_MOD.IN, itensLancamentosCredito, 0);
            contasSuperiores.FilterByAutoId(0, "", 0, "=", BRABEVEX_SUB_MOD.IN, itensLancamentosDebito, 0);
            contasSuperiores.FilterByAutoId(0, "", 0, "IN ( " + ListaIds(idsFilhas), 0, 1);
            contasSuperiores.LoadSet();
            foreach (Conta conta in contasSuperiores)
            {
                if (conta.ContaPai != null)
                {
                    idsSuperiores += conta.ContaPai.AutoId + ",";
                    this.ObterIdsContasSupereiores(ref idsSuperiores, conta.ContaPai.AutoId + ",");
                }
            }
        }

        /// <summary>
        /// Normalises a comma-separated id list: each part is trimmed, parsed as an invariant
        /// integer and written back in invariant form, and empty parts are kept as empty. For
        /// example, " 6, 8 ,7," becomes "6,8,7,". Null is returned unchanged, and any non-integer
        /// part throws ArgumentException.
        /// </summary>
        private static string ListaIds(string ids)
        {
            if (ids == null)
                return ids;
            string[] partes = ids.Split(',');
            for (int i = 0; i < partes.Length; i++)
            {
                string parte = partes[i].Trim();
                if (parte.Length == 0)
                {
                    partes[i] = parte;
                    continue;
                }
                int id;
                if (!int.TryParse(parte, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                    throw new ArgumentException("Lista de ids de contas inválida.", "idsFilhas");
                partes[i] = id.ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", partes);
        }

        /// <summary>
        /// Returns the input list followed by ancestor ids. Each step appends the parent id, then
        /// recurses on the grandparent, whose own result starts with the grandparent's id. Tracing
        /// the example tree with "8,": "8," + "6," + ("4," + "3," + ("2," + "1,")) gives
        /// "8,6,4,3,2,1,".
        /// </summary>
        public string ObterIdsContasSupereiores(string idsFilhas)
        {
            Contas contasSuperiores = new Contas(this.brabevexPb);
            contasSuperiores.FilterByAutoId(0, "", 0, "IN ( " + ListaIds(idsFilhas), 0, 1);
            contasSuperiores.LoadSet();
            // The result starts with the input list itself, so the child ids come first in the
            // returned string.
            string idsSuperiores = idsFilhas;
            foreach (Conta conta in contasSuperiores)
            {
                if (conta.ContaPai != null)
                {
                    idsSuperiores += conta.ContaPai.AutoId + ",";
                    if (conta.ContaPai.ContaPai != null)
                        idsSuperiores += this.ObterIdsContasSupereiores(conta.ContaPai.ContaPai.AutoId + ",");
                }
            }
            return idsSuperiores;
        }

        /// <summary>
        /// regra para validacao pos impostacao de uma conta que veio de um sistema de legado.
        /// executa:
        ///     -validacao se a conta eh detalhe
        ///     -validacao se a conta esta desativada
        /// </summary>
        /// <param name="idConta">id da conta</param>
        public void CrivoContaAtivaDetalhe(int idConta)
        {
            // Checks an account imported from a legacy system. It must be a detail account ("D"),
            // and this is checked first; then it must not be deactivated. Each failure raises
            // message 25 with the account's PsFormat text and throws.
            Conta conta = new Conta(brabevexPb);
            conta.Load(idConta);
            if (!conta.TipoDetalheTotalizador.Equals("D"))
            {
                this.Thread.Exception.Raise("c-SGESv", 25, string.Format("A conta contábil é do tipo totalizador.{0}Conta: {1}", Environment.NewLine, conta.PsFormat()));
                throw new Exception(Thread.Exception.FullDescription);
            }
            if (conta.Desativada)
            {
                this.Thread.Exception.Raise("c-SGESv", 25, string.Format("A conta contábil está desativada.{0}Conta: {1}", Environment.NewLine, conta.PsFormat()));
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
    }
}
