/*
 * Builds a one-row receipt for a cash withdrawal (sangria) banking document and returns it as a
 * DataSet. GerarComprovanteSangria loads the document by id. It asks ObterNomeEmpreendimentoPadrao
 * for the current company's default venture name and ObterTipoMeioPagamento for a payment-method
 * label. It then writes these and the document's own fields into a table whose columns
 * DefinirDataTable declares. Both helpers read the current company from the session's CustomValue
 * hashtable under "EmpresaCorrente", and the payment-method lookup also reads the session user id.
 * Each helper falls back to an empty string when nothing matches.
 */
using System;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Context;
using System.Data;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv
{
    public class ControleComprovanteSangria: BrabevexControlSv
    {
        /// <summary>
        /// Column names for the receipt table; DefinirDataTable declares them in the same order
        /// that GerarComprovanteSangria passes the row values.
        /// </summary>
        const string EMPREENDIMENTO = "Empreendimento";
        const string CONTA_CAIXA = "ContaCaixa";
        const string TIPO_DOCUMENTO = "TipoDocumento";
        const string DATA_LANCAMENTO = "DataLancamento";
        const string DATA_CRIACAO = "DataCriacao";
        const string OPERADOR_NOME = "OperadorNome";
        const string MEIO_PAGAMENTO = "MeioPagamento";
        const string VALOR = "Valor";                
        const string HISTORICO = "Historico";

        public ControleComprovanteSangria(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) {
        }

        /// <summary>
        /// The returned DataSet holds one table with exactly one row; the operator name comes from
        /// the session user, not from the document.
        /// </summary>
        public DataSet GerarComprovanteSangria(int idDocumento){
            DocumentoBancos documentoBancos = new DocumentoBancos(brabevexPb);
            documentoBancos.AutoId = idDocumento;
            documentoBancos.Load();

            string nomeEmpreendimentoPadrao = ObterNomeEmpreendimentoPadrao();    
            string tipoMeioPagamento = ObterTipoMeioPagamento(documentoBancos.ContaCaixaDocumento);

            DataTable dt = new DataTable();
            DefinirDataTable(dt);
            DataRowCollection dr = dt.Rows;
            // Values are matched to columns by position, so adding or moving a column in
            // DefinirDataTable needs the same change here; the DataCriacao column receives the
            // document's BrabevexRgDt.
            dr.Add(nomeEmpreendimentoPadrao,
                    documentoBancos.ContaCaixaDocumento.Descricao, 
                    documentoBancos.ContaCaixaDocumento.TipoCT.Descricao,
                    documentoBancos.DataLancamento, 
                    documentoBancos.BrabevexRgDt, 
                    ((BrabevexSessionContext)Thread.Session).UserName, 
                    tipoMeioPagamento,
                    documentoBancos.Valor,
                    documentoBancos.Historico);
                        
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);

            return ds;
        }


        private void DefinirDataTable(DataTable dt){
            dt.Columns.Add(EMPREENDIMENTO, typeof(string));
            dt.Columns.Add(CONTA_CAIXA, typeof(string));
            dt.Columns.Add(TIPO_DOCUMENTO, typeof(string));
            dt.Columns.Add(DATA_LANCAMENTO, typeof(DateTime));
            dt.Columns.Add(DATA_CRIACAO, typeof(DateTime));
            dt.Columns.Add(OPERADOR_NOME, typeof(string));
            dt.Columns.Add(MEIO_PAGAMENTO, typeof(string));
            dt.Columns.Add(VALOR, typeof(decimal));
            dt.Columns.Add(HISTORICO, typeof(string));
        }

        /// <summary>
        /// Labels the document's caixa by which default slot it matches in the session user's
        /// configuration for the current company. The slots are tried in the order Boleto, Cartão,
        /// Cheque, Dinheiro, Promissória, and the first match wins: a caixa with the same AutoId as
        /// CaixaPadraoCheque, but not as the Boleto or Cartão slots, gives "Cheque". No
        /// configuration, or no match, gives an empty string.
        /// </summary>
        private string ObterTipoMeioPagamento(ContaCaixa contaCaixaDocumento){
            Responsaveis Responsavel = new Responsaveis(brabevexPb);
            Empresas Empresa = new Empresas(brabevexPb);

            ConfiguracoesCarteirasClientes configCarteirasCliente = new ConfiguracoesCarteirasClientes(brabevexPb);
            configCarteirasCliente.FilterByEmpresaConfigurada(Empresa);

            CaixasPadroesSinaisResponsaveis caixaPadrao = new CaixasPadroesSinaisResponsaveis(brabevexPb);
            caixaPadrao.FilterByOperador(Responsavel);
            caixaPadrao.FilterByConfiguracao(configCarteirasCliente);

            // The code criteria on Responsavel and Empresa are set after those objects were linked
            // into the filters, and before LoadSet runs the query.
            Responsavel.FilterByCodigo(((BrabevexSessionContext)Thread.Session).UserId);
            Empresa.FilterByCodigo(((System.Collections.Hashtable)((BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"]);

            // Only the current object of the loaded set is examined for the default slots.
            caixaPadrao.LoadSet(false, 1);
            string tipoString = string.Empty;

            if(caixaPadrao.HasObjects)
                if(ContaCaixaEhIgual(caixaPadrao.CurrentObject.CaixaPadraoBoleto, contaCaixaDocumento)) 
                    tipoString = "Boleto";
                else if(ContaCaixaEhIgual(caixaPadrao.CurrentObject.CaixaPadraoCartao, contaCaixaDocumento))
                    tipoString = "Cartão";
                else if(ContaCaixaEhIgual(caixaPadrao.CurrentObject.CaixaPadraoCheque, contaCaixaDocumento))
                    tipoString = "Cheque";
                else if(ContaCaixaEhIgual(caixaPadrao.CurrentObject.CaixaPadraoDinheiro, contaCaixaDocumento))
                    tipoString = "Dinheiro";
                else if(ContaCaixaEhIgual(caixaPadrao.CurrentObject.CaixaPadraoPromissorias, contaCaixaDocumento))
                    tipoString = "Promissória";
            
            return tipoString;
        }

        /// <summary>
        /// Returns false when the configured default slot is unset; otherwise it compares the two
        /// accounts by AutoId.
        /// </summary>
        private bool ContaCaixaEhIgual(ContaCaixa conta1, ContaCaixa conta2){
            return conta1 != null && conta1.AutoId == conta2.AutoId;
        }

        /// <summary>
        /// Returns the name of EmpreendimentoCorrente from the current company's client wallet
        /// configuration. It returns an empty string when no configuration is loaded or the
        /// configuration has no current venture.
        /// </summary>
        private string ObterNomeEmpreendimentoPadrao(){
            Empresas Empresa = new Empresas(brabevexPb);
            ConfiguracoesCarteirasClientes configCarteirasCliente = new ConfiguracoesCarteirasClientes(brabevexPb);
            configCarteirasCliente.FilterByEmpresaConfigurada(Empresa);

            Empresa.FilterByCodigo(((System.Collections.Hashtable)((BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"]);

            configCarteirasCliente.LoadSet(true, 1);
            string nomeEmpreendimento = string.Empty;

            if(configCarteirasCliente.HasObjects)            
                if(configCarteirasCliente.CurrentObject.EmpreendimentoCorrente != null)
                    nomeEmpreendimento = configCarteirasCliente.CurrentObject.EmpreendimentoCorrente.Nome;
            
            
            return nomeEmpreendimento;
        }
    }
}
