/*
 * Produces an account extract report as a DataSet of three tables: accounts (Result), their
 * movements (Extrato) and, optionally, the payments behind each movement (Pagamentos). Gerar first
 * builds the tables, then takes the visible accounts that pass the filter properties. For each
 * account it adds a header row with a balance and one row per movement, and each movement may be
 * preceded by its payment rows. Subclasses decide where the balance and the movements come from
 * through the two abstract methods. The tables live in fields shared by the Popular methods, so
 * DefinirEsquema must run before any of them.
 */
using System;
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using System.Data;
using Brabevex.Context;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.Relatorios
{
    /// <summary>
    /// Template Method que lista as contas conforme informado no filtro, de acordo com as permissões do usuário
    /// </summary>
    public abstract class RelatorioExtratoContaCaixaAbstrato : BrabevexControlSv
    {
        /// <summary>
        /// Filter fields set through the public properties before Gerar; a null or empty value
        /// disables that filter in ObterContas.
        /// </summary>
        private Empresa _filtroEmpresa;
        private ContaCaixa _filtroContaCaixa;
        private TipoConta _filtroTipoConta;
        private string _filtroContaOuCaixa;
        /// <summary>
        /// Left at default(DateTime), which is DateTime.MinValue, a date bound is not applied by
        /// the subclasses' movement queries.
        /// </summary>
        private DateTime _filtroDataInicial;
        private DateTime _filtroDataFinal;
        private bool _filtroInclusaoDetalhesCompromissos;

        /// <summary>
        /// Tables rebuilt by DefinirEsquema at the start of each Gerar call, filled during it and
        /// handed over by Entregar.
        /// </summary>
        private DataTable tabContaCaixa;
        private DataTable tabMovimentos;
        private DataTable tabPagamentos;

        /// <summary>
        /// Empresa cujas contas bancárias serão listadas no relatório
        /// </summary>
        public Empresa FiltroEmpresa {
            get { return this._filtroEmpresa; }
            set { this._filtroEmpresa = value; }
        } 

        /// <summary>
        /// Conta ou caixa a ser listada
        /// </summary>
        public ContaCaixa FiltroContaCaixa {
            get { return this._filtroContaCaixa; }
            set { this._filtroContaCaixa = value; }
        }

        /// <summary>
        /// Tipo da conta que será filtrada
        /// </summary>
        public TipoConta FiltroTipoConta {
            get { return _filtroTipoConta; }
            set { _filtroTipoConta = value; }
        }
        
        /// <summary>
        /// Compared with ContaCaixa.Tipo in ObterContas; null or empty keeps accounts of every
        /// type.
        /// </summary>
        public string FiltroContaOuCaixa
        {
        	get { return this._filtroContaOuCaixa; }
        	set { this._filtroContaOuCaixa = value; }
        }
        
        /// <summary>
        /// Inicio do período que será listado
        /// </summary>
        public DateTime FiltroDataInicial {
            get { return this._filtroDataInicial; }
            set { this._filtroDataInicial = value; }
        }
        
        /// <summary>
        /// Final do período que será listado
        /// </summary>
        public DateTime FiltroDataFinal {
            get { return this._filtroDataFinal; }
            set { this._filtroDataFinal = value; }
        }
        
        /// <summary>
        /// Exibir compromissos para os documentos que forem associados a compromissos
        /// </summary>
        public bool FiltroInclusaoDetalhesCompromissos {
            get { return _filtroInclusaoDetalhesCompromissos; }
            set { _filtroInclusaoDetalhesCompromissos = value; }
        }


        public RelatorioExtratoContaCaixaAbstrato(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) {
        }

        /// <summary>
        /// Example: with two matching accounts and payment details off, Result gets 2 rows, Extrato
        /// gets one row per movement of each account, and Pagamentos stays empty. With details on,
        /// each movement's payments are loaded and added before the movement row itself.
        /// </summary>
        public DataSet Gerar()
        {
            DefinirEsquema();

            var contas = ObterContas();

            decimal saldoConta = 0;

            foreach(ContaCaixa conta in contas)
            {
                // The balance is read with DateTime.MaxValue, so it covers every movement
                // regardless of the report period. saldoConta is overwritten for each account, so
                // each account row carries that account's own balance.
                saldoConta = ObterSaldoConta(conta, DateTime.MaxValue);            
                
                PopularConta(conta, saldoConta);
                
                BrabevexPersistentCollection movimentos = ObterMovimentosContaCorrente(conta);



                foreach(BrabevexPersistentObject movimento in movimentos)
                {
                    // Stays false when payment details are off, so the movement's TemPagamentos
                    // column is false in that case.
                    bool temPagamentos = false;

                    if (FiltroInclusaoDetalhesCompromissos)
                    {
                        // The subclasses' movement queries expose the banking document id under
                        // the alias "DocumentoBancosId".
                        int idDocumentoBancos = (int)movimento.GetSProperty("DocumentoBancosId");

                        Pagamentos pagamentos = ObterPagamentos(idDocumentoBancos);
                        temPagamentos = pagamentos.HasObjects;

                        foreach(Pagamento pagamento in pagamentos)
                        {
                            PopularPagamento(pagamento);
                        }
                    }

                    PopularMovimento(movimento, temPagamentos);
                } 
            }
            
            return Entregar();
        }

        /// <summary>
        /// Recreates the three tables on each call; a DataTable already added to an earlier DataSet
        /// by Entregar cannot be added to another one, so reusing the old tables would throw.
        /// </summary>
        private void DefinirEsquema()
        {
            tabContaCaixa = DefinirEsquemaContaCaixa();
            tabMovimentos = DefinirEsquemaMovimentos();
            tabPagamentos = DefinirEsquemaPagamentos();
        }

        private DataTable DefinirEsquemaContaCaixa()
        {
            // The names Result, Extrato and Pagamentos are how the tables are found in the
            // returned DataSet.
            DataTable tabela = new DataTable("Result");

            tabela.Columns.Add("CodigoContaCaixa", typeof(string));
            tabela.Columns.Add("DescricaoConta", typeof(string));
            tabela.Columns.Add("NumeroConta", typeof(string));
            tabela.Columns.Add("DescricaoBanco", typeof(string));
            tabela.Columns.Add("NomeAgencia", typeof(string));
            // AutoId matches the ContaCaixa column of Extrato rows, which links an account to its
            // movements; no DataRelation is added.
            tabela.Columns.Add("AutoId", typeof(Int32));
            tabela.Columns.Add("SaldoGeral", typeof(Decimal));
            
            return tabela;
        }

        private DataTable DefinirEsquemaMovimentos()
        {
            DataTable tabela = new DataTable("Extrato");

            tabela.Columns.Add("DataLancamento", typeof(DateTime));
            tabela.Columns.Add("CodigoTipoDocumento", typeof(string));
            tabela.Columns.Add("NumeroDocumento", typeof(string));
            tabela.Columns.Add("Conciliado", typeof(bool));
            tabela.Columns.Add("ValorDebito", typeof(decimal));
            tabela.Columns.Add("ValorCredito", typeof(decimal));
            tabela.Columns.Add("DiferencaAbateCPMF", typeof(decimal));
            tabela.Columns.Add("Saldo", typeof(decimal));
            tabela.Columns.Add("Historico", typeof(string));
            tabela.Columns.Add("ContaCaixa", typeof(int));
            tabela.Columns.Add("Empresa", typeof(string));
            tabela.Columns.Add("HistoricoCompromissos", typeof(string));
            // DocumentoBancosId links a movement to its rows in Pagamentos.
            tabela.Columns.Add("DocumentoBancosId", typeof(int));
            // TemPagamentos defaults to false, though PopularMovimento always supplies a value.
            tabela.Columns.Add("TemPagamentos", typeof(bool)).DefaultValue = false;
            
            return tabela;
        }

        private DataTable DefinirEsquemaPagamentos()
        {
            DataTable tabela = new DataTable("Pagamentos");

            tabela.Columns.Add("DocumentoBancosId", typeof(int));
            tabela.Columns.Add("Credor", typeof(string));
            tabela.Columns.Add("Tipo", typeof(string));
            tabela.Columns.Add("Numero", typeof(string));
            tabela.Columns.Add("Parcela", typeof(int));
            tabela.Columns.Add("Valor", typeof(decimal));

            return tabela;
        }

        /// <summary>
        /// Takes the accounts visible for FiltroEmpresa from ControleContaCaixa and removes those
        /// failing any filter that is set: a specific account by AutoId, the Tipo string, or the
        /// account type. An account with no TipoCT is dropped whenever FiltroTipoConta is set.
        /// Walking the list backwards keeps RemoveAt from shifting the indices still to be visited.
        /// </summary>
        private List<ContaCaixa> ObterContas()
        {
            ControleContaCaixa CtrlContasCaixas = new ControleContaCaixa(this.brabevexPb);
            List<ContaCaixa> contas = CtrlContasCaixas.ObterContasCaixasVisiveis(this.FiltroEmpresa);
            
            for (int i = contas.Count - 1; i >= 0; i--)
            {
                ContaCaixa c = contas[i];
                if (this.FiltroContaCaixa != null && this.FiltroContaCaixa.AutoId != c.AutoId)
                    contas.RemoveAt(i);
                else if(!string.IsNullOrEmpty(this.FiltroContaOuCaixa) && c.Tipo != this.FiltroContaOuCaixa)
                    contas.RemoveAt(i);
                else if(this.FiltroTipoConta != null && (c.TipoCT == null || this.FiltroTipoConta.AutoId != c.TipoCT.AutoId))
                    contas.RemoveAt(i);
            }

            return contas;
        }

        /// <summary>
        /// Row values follow DefinirEsquemaContaCaixa's column order; the bank and agency names are
        /// blank when the account has no AgenciaConta.
        /// </summary>
        private void PopularConta(ContaCaixa contaCaixa, decimal totalSaldo)
        {
			tabContaCaixa.Rows.Add(
                contaCaixa.Codigo, 
                contaCaixa.Descricao,
                contaCaixa.Numero, 
                contaCaixa.AgenciaConta  != null ? contaCaixa.AgenciaConta.BancoAgencia.Descricao : "", 
                contaCaixa.AgenciaConta  != null ? contaCaixa.AgenciaConta.PessoaAgencia.Nome : "",
                contaCaixa.AutoId,
                totalSaldo);
        }

        /// <summary>
        /// Splits the amount by movement type: "D" with 150.00 gives ValorDebito 150.00 and
        /// ValorCredito 0, "C" the reverse, and any other code leaves both at 0. Conciliado is true
        /// when the document has a non-empty NumeroBanco. DiferencaAbateCPMF is always 0 and
        /// HistoricoCompromissos is always empty.
        /// </summary>
        private void PopularMovimento(BrabevexPersistentObject movimento, bool temPagamentos)
        {
            string tipoMovimento = movimento.GetSProperty(ContaCorrenteProprio.TipoMovimento_Name).ToString();
            decimal valorMovimento = (decimal)movimento.GetSProperty(ContaCorrenteProprio.ValorMovimento_Name);
            
            tabMovimentos.Rows.Add(
                movimento.GetSProperty(ContaCorrenteProprio.DataMovimento_Name),
                movimento.GetSProperty(TipoDocumentoBancario.Codigo_Name),
                movimento.GetSProperty(DocumentoBancos.Numero_Name),
                !string.IsNullOrEmpty(UtilidadesSv.LerString(movimento, DocumentoBancos.NumeroBanco_Name)),
                tipoMovimento == "D" ? valorMovimento : 0,
                tipoMovimento == "C" ? valorMovimento : 0,
                0,
                movimento.GetSProperty(ContaCorrenteProprio.Saldo_Name),
                movimento.GetSProperty(DocumentoBancos.Historico_Name),
                movimento.GetSProperty(DocumentoBancos.ContaCaixaDocumento_Name),
                movimento.GetSProperty(DocumentoBancos.FiltroEmpresa_Name),
                string.Empty,
                movimento.GetSProperty("DocumentoBancosId"),
                temPagamentos);            
        }

        /// <summary>
        /// Gerar passes DateTime.MaxValue, so implementations receive no effective upper date
        /// bound.
        /// </summary>
        abstract protected decimal ObterSaldoConta(ContaCaixa contaCaixa, DateTime dataReferencia);
        
        /// <summary>
        /// The returned collection must already be loaded in display order and expose
        /// DocumentoBancosId plus every property PopularMovimento reads.
        /// </summary>
        abstract protected BrabevexPersistentCollection  ObterMovimentosContaCorrente(ContaCaixa conta); 

        /// <summary>
        /// Chains Pessoas, Credores, Documentos (with TiposDocumentos), Compromissos and Pagamentos
        /// through their filters, and restricts payments to the banking document with the given
        /// AutoId. That document is only given an id and is not loaded. The Select calls make the
        /// creditor name, document type code, document number and installment readable on each
        /// Pagamento for PopularPagamento.
        /// </summary>
        private Pagamentos ObterPagamentos(int idDocumentoBancos)
        {
            var documentosBancos = new DocumentoBancos(this.brabevexPb);
            documentosBancos.AutoId = idDocumentoBancos;
            
            var pessoa = new  PelsaZa.OfficeManager.Entidade.Pessoas(this.brabevexPb);
            var credor = new Credores(this.brabevexPb);
            credor.FilterByPessoaCredor(pessoa);
            
            var tipoDocumento = new TiposDocumentos(brabevexPb);
            var documento = new Documentos(this.brabevexPb);
            documento.FilterByCredorDocumento(credor);
            documento.FilterByTipoDocDocumento(tipoDocumento);         
            
            var compromisso = new Compromissos(this.brabevexPb);
            compromisso.FilterByDocumentoCompromisso(documento);
            
            var pagamentos = new Pagamentos(this.brabevexPb);
            pagamentos.FilterByCompromissoPagamento(compromisso);
            pagamentos.FilterByDocumentoBC(documentosBancos);
            
            //Criando Aliases para utilizar as property dos relacionamentos via call from do BrabevexPersistentObject
            compromisso.SelectParcela();            
            documento.SelectNumeroDocumento();
            pessoa.SelectNome();
            pagamentos.SelectValorAPagar();
            pagamentos.SelectDocumentoBC();
            tipoDocumento.SelectCodigo();
                       
            pagamentos.LoadSet();
            
            return pagamentos;
        }

        /// <summary>
        /// Column order follows DefinirEsquemaPagamentos; the first value is the DocumentoBC
        /// property, which ties the row to its movement's DocumentoBancosId.
        /// </summary>
        private void PopularPagamento(Pagamento pagamento)
        {
            tabPagamentos.Rows.Add(
                pagamento.GetSProperty(Pagamento.DocumentoBC_Name), 
                pagamento.GetSProperty(PelsaZa.OfficeManager.Entidade.Pessoa.Nome_Name),
                pagamento.GetSProperty(TipoDocumento.Codigo_Name),
                pagamento.GetSProperty(Documento.NumeroDocumento_Name),
                pagamento.GetSProperty(Compromisso.Parcela_Name),
                pagamento.ValorAPagar);
        }

        /// <summary>
        /// Adds the tables in the order Result, Extrato, Pagamentos.
        /// </summary>
        private DataSet Entregar()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(tabContaCaixa);
            ds.Tables.Add(tabMovimentos);
            ds.Tables.Add(tabPagamentos);

            return ds;
        }
    }
}
