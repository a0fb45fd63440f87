/*
 * Builds a one-table DataSet for a sale-proposal protocol report from a single joined query over
 * the proposal, its unit, development, block, prospect, broker and payment-signal records.
 * ObterDataSetRelatorio loads the rows, recreates the table, defines its columns and then folds
 * the query rows into it. The first query row becomes a full row with the proposal details. Each
 * later row is keyed by payment-method code, so it either adds a payment-only row or adds its
 * received amount to the existing row for that code. The instance fields hold the table and
 * running sequence between these steps, so the steps must run in this order within one call.
 */
using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using System.Data;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
    /// <summary>
    /// Report control that turns one sale proposal into a DataSet whose first row carries the
    /// proposal data and whose other rows list amounts received per payment method.
    /// </summary>
    public class ControleRelatorioProtocoloVenda : BrabevexControlSv
    {
        #region ColunasDataset
        public const string PROPOSTA_NUMERO = "PropostaNumero";
        public const string LOTE_CODIGO = "LoteCodigo";
        public const string QUADRA_CODIGO = "QuadraCodigo";
        public const string CORRETOR_NOME = "CorretorNome";
        public const string CORRETOR_CODIGO = "CorretorCodigo";
        public const string COMPRADOR_NOME = "CompradorNome";
        public const string LOTEAMENTO_NOME = "LoteamentoNome";
        public const string VALOR_IMOVEL = "ValorImovel";
        public const string VALOR_DESCONTO = "ValorDesconto";
        public const string VALOR_ENTRADA = "ValorEntrada";
        public const string BONUS_CLIENTE = "BonusCliente";
        public const string QUANTIDADE_PARCELAS = "QuantidadeParcelas";
        public const string VALOR_PARCELA = "ValorParcela";
        public const string VALOR_INTERMEDIACAO = "ValorIntermediacao";
        public const string VALOR_SINAL = "ValorSinal";
        public const string OBSERVACAO = "Observacao";
        public const string MEIO_DE_PAGAMENTO_CODIGO = "MeioDePagamentoCodigo";
        public const string MEIO_DE_PAGAMENTO_DESCRICAO = "MedioDePagamentoDescricao";
        public const string TIPO_CARTAO = "TipoCartao";
        public const string VALOR_RECEBIDO = "ValorRecebido";
        public const string SEQUENCIAL = "Sequencial";
        #endregion

        /// <summary>
        /// Table being built for the current report; it is replaced on every ObterDataSetRelatorio
        /// call, so the instance created in the constructor is never the one returned.
        /// </summary>
        private DataTable dtInformacoesProposta = null;
        /// <summary>
        /// This field is held on the instance and is reset, together with a new table, at the
        /// start of each report, so every call begins counting from zero with fresh columns.
        /// </summary>
        private int sequencial = 0;

        public ControleRelatorioProtocoloVenda(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            this.dtInformacoesProposta = new DataTable();
        }

        /// <summary>
        /// Runs query, table definition and fill in that order, then wraps the table in a new
        /// DataSet; a fresh table is needed each time because a DataTable can belong to only one
        /// DataSet.
        /// </summary>
        public DataSet ObterDataSetRelatorio(int idPropostaVenda)
        {
            // The query runs before the table is reset, so a failure while loading leaves the
            // previous table and sequence untouched.
            BrabevexPersistentCollection dadosProposta = this.ObterDadosProposta(idPropostaVenda);

            this.dtInformacoesProposta = new DataTable();
            this.sequencial = 0;
            // Columns and the primary key must exist before filling, since PreencherDataTable uses
            // Rows.Find and positional Rows.Add.
            this.DefinirDataTable();
            this.PreencherDataTable(dadosProposta);

            DataSet dsRelatorio = new DataSet();
            dsRelatorio.Tables.Add(this.dtInformacoesProposta);
            return dsRelatorio;
        }

        /// <summary>
        /// Builds the joined query restricted to one proposal id; each returned row repeats the
        /// proposal fields alongside one payment-signal row.
        /// </summary>
        private BrabevexPersistentCollection ObterDadosProposta(int idPropostaVenda)
        {
            PropostasVendasUnidades propostasVendasUnidades = new PropostasVendasUnidades(this.brabevexPb);
            UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento(this.brabevexPb);
            Empreendimentos empreendimento = new Empreendimentos(this.brabevexPb);
            GruposUnidadesEmpreendimento quadra = new GruposUnidadesEmpreendimento(this.brabevexPb);
            SinaisUnidadesEmpreendimentos sinaisProposta = new SinaisUnidadesEmpreendimentos(this.brabevexPb);
            Prospeccoes prospeccao = new Prospeccoes(this.brabevexPb);
            AgentesComerciais corretorComissionado = new AgentesComerciais(this.brabevexPb);

            propostasVendasUnidades.FilterByUnidadeVendida(unidadesEmpreendimento);
            unidadesEmpreendimento.FilterByEmpreendimento(empreendimento);
            unidadesEmpreendimento.FilterByQuadra(quadra);
            // Left join from proposal AutoId to the signal's contracted-proposal field, so a
            // proposal with no matching signal still yields a row.
            propostasVendasUnidades.BrabevexFilterBy(0, "", 0, PropostaVendaUnidade.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.left, sinaisProposta, SinalUnidadeEmpreendimento.PropostaContratada_Name, 0);
            propostasVendasUnidades.FilterByProspeccaoRelacionada(prospeccao);
            propostasVendasUnidades.FilterByCorretorComissionado(corretorComissionado);
            // Limits the result to the requested proposal; without this every proposal would be
            // loaded.
            propostasVendasUnidades.FilterByAutoId(idPropostaVenda);
            propostasVendasUnidades.SelectContratoNumero(PROPOSTA_NUMERO);
            unidadesEmpreendimento.SelectCodigo(LOTE_CODIGO);
            quadra.SelectCodigo(QUADRA_CODIGO);
            corretorComissionado.SelectDescricao(CORRETOR_NOME);
            corretorComissionado.SelectCodigo(CORRETOR_CODIGO);
            prospeccao.SelectNome(COMPRADOR_NOME);
            empreendimento.SelectNome(LOTEAMENTO_NOME);
            propostasVendasUnidades.SelectValorVenda(VALOR_IMOVEL);
            propostasVendasUnidades.SelectDescontoAbsComercial(VALOR_DESCONTO);
            propostasVendasUnidades.SelectComissaoEmpreendimento(VALOR_ENTRADA);
            propostasVendasUnidades.SelectDescontoAbsComercial(BONUS_CLIENTE);
            propostasVendasUnidades.SelectQuantidadeParcelas(QUANTIDADE_PARCELAS);
            propostasVendasUnidades.SelectValorParcelas(VALOR_PARCELA);
            propostasVendasUnidades.SelectValorSinal(VALOR_SINAL);
            propostasVendasUnidades.SelectObservacao(OBSERVACAO);
            sinaisProposta.SelectMeioPagamento(MEIO_DE_PAGAMENTO_CODIGO);
            sinaisProposta.SelectValorRateado(VALOR_RECEBIDO);
            sinaisProposta.SelectTipoCartao(TIPO_CARTAO);
            // Loads the result set into the collection, which is then returned and iterated by
            // PreencherDataTable.
            propostasVendasUnidades.LoadSet();
            return propostasVendasUnidades;
        }

        /// <summary>
        /// Column order here must match the argument order of the positional Rows.Add in
        /// AdicionarInformacoesPropostaDataTable, which passes 19 values for these 19 columns.
        /// </summary>
        private void DefinirDataTable()
        {
            dtInformacoesProposta.Columns.Add(SEQUENCIAL, typeof(Int32));
            dtInformacoesProposta.Columns.Add(PROPOSTA_NUMERO, typeof(string));
            dtInformacoesProposta.Columns.Add(LOTE_CODIGO, typeof(string));
            dtInformacoesProposta.Columns.Add(QUADRA_CODIGO, typeof(string));
            dtInformacoesProposta.Columns.Add(CORRETOR_NOME, typeof(string));
            dtInformacoesProposta.Columns.Add(CORRETOR_CODIGO, typeof(string));
            dtInformacoesProposta.Columns.Add(COMPRADOR_NOME, typeof(string));
            dtInformacoesProposta.Columns.Add(LOTEAMENTO_NOME, typeof(string));
            dtInformacoesProposta.Columns.Add(VALOR_IMOVEL, typeof(Decimal));
            dtInformacoesProposta.Columns.Add(VALOR_DESCONTO, typeof(Decimal));
            dtInformacoesProposta.Columns.Add(VALOR_ENTRADA, typeof(Decimal));
            dtInformacoesProposta.Columns.Add(BONUS_CLIENTE, typeof(Decimal));
            dtInformacoesProposta.Columns.Add(QUANTIDADE_PARCELAS, typeof(Int32));
            dtInformacoesProposta.Columns.Add(VALOR_PARCELA, typeof(Decimal));
            dtInformacoesProposta.Columns.Add(VALOR_INTERMEDIACAO, typeof(Decimal));
            dtInformacoesProposta.Columns.Add(OBSERVACAO, typeof(string));
            dtInformacoesProposta.Columns.Add(MEIO_DE_PAGAMENTO_CODIGO, typeof(string));
            dtInformacoesProposta.Columns.Add(MEIO_DE_PAGAMENTO_DESCRICAO, typeof(string));
            dtInformacoesProposta.Columns.Add(VALOR_RECEBIDO, typeof(Decimal));

            DataColumn codigoMeioPagamento = this.dtInformacoesProposta.Columns[MEIO_DE_PAGAMENTO_CODIGO];
            // Making the payment-method code the primary key lets Rows.Find locate the row for a
            // code and means each code can appear in only one row.
            dtInformacoesProposta.PrimaryKey = new DataColumn[] { codigoMeioPagamento };
        }

        /// <summary>
        /// Folds query rows into the table. Example: rows BL 100, CT 200, BL 50 give the full row
        /// (sequence 0, BL, received 100), a CT row with sequence 1, and the third row finds BL and
        /// raises it to 150, leaving the sequence at 2.
        /// </summary>
        private void PreencherDataTable(BrabevexPersistentCollection dadosProposta)
        {
            bool primeiraLinha = true;

            foreach (BrabevexPersistentObject infProposta in dadosProposta)
            {
                string meioPagamentoCodigo = UtilidadesSv.LerString(infProposta, MEIO_DE_PAGAMENTO_CODIGO);
                decimal valorSinal = UtilidadesSv.LerDecimal(infProposta, VALOR_SINAL);
                decimal valorEntrada = UtilidadesSv.LerDecimal(infProposta, VALOR_ENTRADA);
                // Worked example: signal 5000 minus entry 1200 gives 3800; only the first row's
                // value is written, since later rows never read it.
                decimal valorIntermediacao = valorSinal - valorEntrada;
                // Looked up before the first-row check; on the first row the table is still empty,
                // so the result is null and unused.
                DataRow drSinalExistente = this.dtInformacoesProposta.Rows.Find(meioPagamentoCodigo);

                // The first row is always added with every proposal field, whatever its payment
                // code, and its code becomes the first key in the table.
                if (primeiraLinha)
                {
                    this.AdicionarInformacoesPropostaDataTable(valorIntermediacao, infProposta);
                    this.sequencial++;
                    primeiraLinha = false;
                }
                else if (drSinalExistente == null)
                {
                    this.AdicionarSinalDataTable(infProposta);
                    this.sequencial++;
                }
                else
                {
                    // Repeated code: only the received amount is accumulated, other fields of the
                    // existing row stay as first written.
                    this.AtualizarValorSinalDataTable(drSinalExistente, infProposta);
                }
            }
        }

        /// <summary>
        /// Writes the single full row, using this.sequencial as its sequence value and the computed
        /// intermediation value in place of a queried field.
        /// </summary>
        private void AdicionarInformacoesPropostaDataTable(decimal valorIntermediacao, BrabevexPersistentObject infProposta)
        {
            this.dtInformacoesProposta.Rows.Add
            (
                this.sequencial,
                UtilidadesSv.LerString(infProposta, PROPOSTA_NUMERO),
                UnidadeEmpreendimento.ObterCodigoSemQuadra(UtilidadesSv.LerString(infProposta, LOTE_CODIGO)),
                UtilidadesSv.LerString(infProposta, QUADRA_CODIGO),
                UtilidadesSv.LerString(infProposta, CORRETOR_NOME),
                UtilidadesSv.LerString(infProposta, CORRETOR_CODIGO),
                UtilidadesSv.LerString(infProposta, COMPRADOR_NOME),
                UtilidadesSv.LerString(infProposta, LOTEAMENTO_NOME),
                UtilidadesSv.LerDecimal(infProposta, VALOR_IMOVEL),
                UtilidadesSv.LerDecimal(infProposta, VALOR_DESCONTO),
                UtilidadesSv.LerDecimal(infProposta, VALOR_ENTRADA),
                UtilidadesSv.LerDecimal(infProposta, BONUS_CLIENTE),
                UtilidadesSv.LerDecimal(infProposta, QUANTIDADE_PARCELAS),
                UtilidadesSv.LerDecimal(infProposta, VALOR_PARCELA),
                valorIntermediacao,
                UtilidadesSv.LerString(infProposta, OBSERVACAO),
                UtilidadesSv.LerString(infProposta, MEIO_DE_PAGAMENTO_CODIGO),
                this.ObterDescricaoMeioPagamento(UtilidadesSv.LerString(infProposta, MEIO_DE_PAGAMENTO_CODIGO), UtilidadesSv.LerString(infProposta, TIPO_CARTAO)),
                UtilidadesSv.LerDecimal(infProposta, VALOR_RECEBIDO)
            );
        }

        /// <summary>
        /// Maps a payment code to its report label; any code not listed, including null, returns an
        /// empty string. For CT with card type C the result is "Vl.C.Credito:".
        /// </summary>
        private string ObterDescricaoMeioPagamento(string codigoMeioPagamento, string tipoCartao)
        {
            string descricao = string.Empty;
            switch (codigoMeioPagamento)
            {
                case "BL":
                    descricao = "Vl.Boleto:";
                    break;
                case "CT":
                    // Card type is resolved only for the card code; an unknown card type yields
                    // "Vl.C.:".
                    string descricaoCartao = this.ObterDescricaoTipoCartao(tipoCartao);
                    descricao = "Vl.C." + descricaoCartao + ":";
                    break;
                case "CH":
                    descricao = "Vl.Cheque:";
                    break;
                case "DN":
                    descricao = "Vl.Dinheiro:";
                    break;
                case "PR":
                    descricao = "Vl.Promisso:";
                    break;
                case "OT":
                    descricao = "Vl.Dep.Transf.Bancaria:";
                    break;
            }
            return descricao;
        }

        /// <summary>
        /// Maps C and D to their labels; any other value, including null, gives an empty string.
        /// </summary>
        private string ObterDescricaoTipoCartao(string tipoCartao)
        {
            string descricao = string.Empty;
            switch (tipoCartao)
            {
                case "C":
                    descricao = "Credito";
                    break;
                case "D":
                    descricao = "Débito";
                    break;
            }
            return descricao;
        }

        /// <summary>
        /// Adds a row holding only sequence, payment code, label and received amount; all proposal
        /// columns stay DBNull.
        /// </summary>
        private void AdicionarSinalDataTable(BrabevexPersistentObject infProposta)
        {
            DataRow drSinalAdicionar = this.dtInformacoesProposta.NewRow();
            drSinalAdicionar[SEQUENCIAL] = this.sequencial;
            drSinalAdicionar[MEIO_DE_PAGAMENTO_CODIGO] = UtilidadesSv.LerString(infProposta, MEIO_DE_PAGAMENTO_CODIGO);
            drSinalAdicionar[MEIO_DE_PAGAMENTO_DESCRICAO] = this.ObterDescricaoMeioPagamento(UtilidadesSv.LerString(infProposta, MEIO_DE_PAGAMENTO_CODIGO), UtilidadesSv.LerString(infProposta, TIPO_CARTAO));
            drSinalAdicionar[VALOR_RECEBIDO] = UtilidadesSv.LerDecimal(infProposta, VALOR_RECEBIDO);
            // The code column is the primary key, so this add relies on PreencherDataTable having
            // checked with Rows.Find that the code is not already present.
            this.dtInformacoesProposta.Rows.Add(drSinalAdicionar);
        }

        /// <summary>
        /// Adds the query row's received amount to the amount already stored in the existing row
        /// for the same payment code, e.g. 100 plus 50 stores 150.
        /// </summary>
        private void AtualizarValorSinalDataTable(DataRow drSinais, BrabevexPersistentObject infProposta)
        {
            decimal valorRecebidoAtual = UtilidadesSv.LerDecimal(drSinais, VALOR_RECEBIDO);
            decimal valorRecebidoNovo = UtilidadesSv.LerDecimal(infProposta, VALOR_RECEBIDO);
            drSinais[VALOR_RECEBIDO] = valorRecebidoAtual + valorRecebidoNovo;
        }
    }
}
