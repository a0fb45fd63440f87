using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using System.Collections;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
    /// <summary>
    /// Keeps one customer's running account. Entries are held in memory in date order from
    /// dataInicial onward, and Persistir writes them back with running balances. The window only
    /// ever grows backwards until Persistir resets it.
    /// </summary>
    public class ControleContaCorrenteCliente : BrabevexControlSv
    {
        /// <summary>
        /// Set once in the constructor and never null. Every query and every new entry is scoped to
        /// this customer.
        /// </summary>
        Cliente cliente = null;
        /// <summary>
        /// Loaded and new entries from dataInicial onward, kept in ascending date order by Inserir.
        /// Persistir relies on this order to chain the balances.
        /// </summary>
        ArrayList movimentos = new ArrayList();
        /// <summary>
        /// Entries taken out of movimentos. Persistir deletes them, unless they were never saved.
        /// </summary>
        ArrayList movimentosCondenados = new ArrayList();
        /// <summary>
        /// Start of the loaded window. MaxValue means nothing is loaded yet, so the first
        /// RefreshMovimentos call with any date loads from that date onward.
        /// </summary>
        DateTime dataInicial = DateTime.MaxValue;
        /// <summary>
        /// Closing balance of the latest stored entry before dataInicial. Persistir starts its
        /// running total from it. It is zero when no earlier entry exists.
        /// </summary>
        decimal saldoAnterior = 0;

        /// <summary>
        /// Constructor. Cria a instancia da classe de controle da conta corrente do cliente
        /// </summary>
        /// <param name="brabevexPb">Transacional</param>
        /// <param name="cliente">Cliente da conta corrente</param>
        public ControleContaCorrenteCliente(BrabevexPersistenceBroker brabevexPb, Cliente cliente)
            : base(brabevexPb)
        {
            // Every query and new entry depends on the customer, so a null customer is rejected up
            // front.
            if (cliente == null) { throw new ArgumentNullException(); }
            this.cliente = cliente;
        }

        /// <summary>
        /// Verifica se o movimento é do mesmo cliente da conta corrente controlada
        /// </summary>
        /// <param name="movimento">Movimento</param>
        /// <returns>Retorna true se o movimento é do mesmo cliente da conta corrente controlada, caso contrario false</returns>
        private bool EhMovimentoCliente(MovimentoCCCliente movimento)
        {
            // The customer property is read as an int id and compared with cliente.AutoId.
            int idCliente = (int)movimento.GetSProperty(MovimentoCCCliente.ClienteMovimento_Name);
            return idCliente == cliente.AutoId;
        }

        /// <summary>
        /// Netodo que encontra o primeiro movimeno segundo o campo origen e a data de moviment
        /// </summary>
        /// <param name="campoOrigem">Campo referente ao objeto origem do movimento</param>
        /// <param name="idEntidadeOrigem">Identificador do objeto origem do movimento</param>
        /// <param name="dataMovimento">Data em que o movimento ocorreu</param>
        /// <returns>Caso encontrado retora o primeiro movimento que for condizente aos dados passados por parametros, caso contrario a função retorna nulo.</returns>
        private MovimentoCCCliente EncontrarMovimentoLista(string campoOrigem, int idEntidadeOrigem, DateTime dataMovimento)
        {
            // This searches only the in-memory window, after extending it back to dataMovimento.
            // It never queries the database by origin.
            ArrayList movimentos = EncontrarMovimentosLista(campoOrigem, idEntidadeOrigem, dataMovimento);
            if (movimentos != null && movimentos.Count > 0)
            {
                return (MovimentoCCCliente)movimentos[0];
            }
            return null;
        }

        /// <summary>
        /// Netodo que encontra uma lista movimentos locais segundo o campo origen e a data de movimento
        /// </summary>
        /// <param name="campoOrigem">Campo referente ao objeto origem do movimento</param>
        /// <param name="idEntidadeOrigem">Identificador do objeto origem do movimento</param>
        /// <param name="dataMovimento">Data em que o movimento ocorreu</param>
        /// <returns>Retorna a lista de movimentos que forem condizentes aos dados passados por parametros; caso nenhum seja encontrado a lista retorna vazia.</returns>
        private ArrayList EncontrarMovimentosLista(string campoOrigem, int idEntidadeOrigem, DateTime dataMovimento)
        {
            ArrayList lista = new ArrayList();
            // Extending the window first ensures entries dated on or after dataMovimento are
            // present before the scan.
            RefreshMovimentos(dataMovimento);
            foreach (MovimentoCCCliente movimento in movimentos)
            {
                object idAux = movimento.GetSProperty(campoOrigem);
                // Entries whose origin field is empty are skipped, so they never match any id.
                if (idAux != null)
                {
                    int id = (int)idAux;
                    if (id == idEntidadeOrigem)
                    {
                        lista.Add(movimento);
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Netodo que encontra o primeiro movimento no banco segundo o campo origen e a data de moviment
        /// </summary>
        /// <param name="campoOrigem">Campo referente ao objeto origem do movimento</param>
        /// <param name="idEntidadeOrigem">Identificador do objeto origem do movimento</param>
        /// <param name="dataMovimento">Data em que o movimento ocorreu</param>
        /// <returns>Caso encontrado retora o primeiro movimento que for condizente aos dados passados por parametros, caso contrario a função retorna nulo.</returns>
        private MovimentoCCCliente EncontrarMovimento(string campoOrigem, int idEntidadeOrigem, DateTime dataMovimento)
        {
            ArrayList movimentos = EncontrarMovimentos(campoOrigem, idEntidadeOrigem, dataMovimento);
            if (movimentos != null && movimentos.Count > 0)
            {
                return (MovimentoCCCliente)movimentos[0];
            }
            return null;
        }

        /// <summary>
        /// Netodo que encontra uma lista movimentos locais ou no banco segundo o campo origen e a data de movimento
        /// </summary>
        /// <param name="campoOrigem">Campo referente ao objeto origem do movimento</param>
        /// <param name="idEntidadeOrigem">Identificador do objeto origem do movimento</param>
        /// <param name="dataMovimento">Data em que o movimento ocorreu</param>
        /// <returns>Retorna a lista de movimentos que forem condizentes aos dados passados por parametros; caso nenhum seja encontrado a lista retorna vazia.</returns>
        private ArrayList EncontrarMovimentos(string campoOrigem, int idEntidadeOrigem, DateTime dataMovimento)
        {
            // The local window is tried first. The database is queried by origin only when nothing
            // matches locally.
            ArrayList lista = EncontrarMovimentosLista(campoOrigem, idEntidadeOrigem, dataMovimento);
            if (lista == null || lista.Count < 1)
            {
                MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                movimento.SetSProperty(campoOrigem, idEntidadeOrigem);
                // Exists looks the entry up by the single origin field that was set above. It is
                // not filtered by customer.
                if (movimento.Exists())
                {
                    // For this customer's entry, the window is reloaded back to the entry's own
                    // date, so the returned object is the one held in movimentos. Later edits and
                    // removals then act on that tracked instance.
                    if (EhMovimentoCliente(movimento))
                    {
                        lista = EncontrarMovimentosLista(campoOrigem, idEntidadeOrigem, movimento.Data);
                    }
                    else
                    {
                        // An entry that belongs to another customer is returned as loaded.
                        // ExcluirMovimento then routes it to that customer's own controller.
                        lista.Add(movimento);
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Realiza busca por um movimento na conta corrente que esteja relacionado com a origem especificada
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        /// <returns>Retorna um movimento composto por um Movimento CC Cliente, caso contrário retorna nulo.</returns>
        private MovimentoCCCliente EncontrarMovimento(DocumentoReceberDocumentoBancos origem)
        {
            // The origin is searched from the bank document's posting date, which is the date
            // GerarMovimentoDevolucaoAdiantamento gives the entry.
            return EncontrarMovimento(MovimentoCCCliente.DevolucaoAdiantamentoOrigem_Name, origem.AutoId, origem.Documento.DataLancamento);
        }

        /// <summary>
        /// Realiza busca por um movimento na conta corrente que esteja relacionado com a origem especificada
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        /// <returns>Retorna um movimento composto por um Movimento CC Cliente, caso contrário retorna nulo.</returns>
        private MovimentoCCCliente EncontrarMovimento(DocumentosReceber origem)
        {
            // The search date matches the issue date that GerarMovimentoDocumentoReceber uses for
            // the entry.
            return EncontrarMovimento(MovimentoCCCliente.DocumentoReceberOrigem_Name, origem.AutoId, origem.DataEmissao);
        }

        /// <summary>
        /// Realiza busca pelos movimentos na conta corrente que estejam relacionados com a origem especificada
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        /// <returns>Retorna a lista de movimentos encontrados.</returns>
        private ArrayList EncontrarMovimentos(Recebimento origem)
        {
            // A receipt can own several entries, one per advance used, so this returns all of
            // them. The search starts from the credit date those entries were given.
            return EncontrarMovimentos(MovimentoCCCliente.RecebimentoOrigem_Name, origem.AutoId, origem.DocumentoBaixaRecebimento.DataCredito);
        }

        /// <summary>
        /// Realiza busca por um movimento na conta corrente que esteja relacionado com a origem especificada
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        /// <returns>Retorna um movimento composto por um Movimento CC Cliente, caso contrário retorna nulo.</returns>
        private MovimentoCCCliente EncontrarMovimento(EstornoRecebimento origem)
        {
            return EncontrarMovimento(MovimentoCCCliente.EstornoRecebimentoOrigem_Name, origem.AutoId, origem.DataEstorno);
        }

        /// <summary>
        /// Realiza busca por um movimento na conta corrente que esteja relacionado com a origem especificada
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        /// <returns>Retorna um movimento composto por um Movimento CC Cliente, caso contrário retorna nulo.</returns>
        private MovimentoCCCliente EncontrarMovimento(DocumentoBancos origem)
        {
            return EncontrarMovimento(MovimentoCCCliente.DocumentoBancoOrigem_Name, origem.AutoId, origem.DataLancamento);
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        public void EstornarMovimento(DocumentoReceberDocumentoBancos origemMovimentoAEstornar, DateTime dataEstorno)
        {
            EstornarMovimento(origemMovimentoAEstornar, dataEstorno, false);
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        /// <param name="origemSeraExcluida">Variavel booleana que indica se a origem em questão será deletada após o movimento gerado</param>
        public void EstornarMovimento(DocumentoReceberDocumentoBancos origemMovimentoAEstornar, DateTime dataEstorno, bool origemSeraExcluida)
        {
            MovimentoCCCliente movimento = EncontrarMovimento(origemMovimentoAEstornar);
            // A null result is passed through and ignored by the private overload, so reversing an
            // origin with no entry does nothing.
            EstornarMovimento(movimento, dataEstorno);
            if (movimento != null)
            {
                if (origemSeraExcluida)
                {
                    // Edit is called only when the entry is not already being edited or inserted,
                    // so an entry already in a write mode is not switched.
                    if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.BRABEVEX_UPDATING_MODE_NOT_EDITING)
                    {
                        movimento.Edit();
                    }
                    // The link to the origin is cleared so the entry no longer points at the
                    // record about to be deleted. The entry and its reversal both stay in the
                    // account.
                    movimento.DevolucaoAdiantamentoOrigem = null;
                }
            }
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        public void EstornarMovimento(DocumentosReceber origemMovimentoAEstornar, DateTime dataEstorno)
        {
            EstornarMovimento(origemMovimentoAEstornar, dataEstorno, false);
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        /// <param name="origemSeraExcluida">Variavel booleana que indica se a origem em questão será deletada após o movimento gerado</param>
        public void EstornarMovimento(DocumentosReceber origemMovimentoAEstornar, DateTime dataEstorno, bool origemSeraExcluida)
        {
            MovimentoCCCliente movimento = EncontrarMovimento(origemMovimentoAEstornar);
            EstornarMovimento(movimento, dataEstorno);
            if (movimento != null)
            {
                if (origemSeraExcluida)
                {
                    if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.BRABEVEX_UPDATING_MODE_NOT_EDITING)
                    {
                        movimento.Edit();
                    }
                    movimento.DocumentoReceberOrigem = null;
                }
            }
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        public void EstornarMovimento(Recebimento origemMovimentoAEstornar, DateTime dataEstorno)
        {
            EstornarMovimento(origemMovimentoAEstornar, dataEstorno, false);
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        /// <param name="origemSeraExcluida">Variavel booleana que indica se a origem em questão será deletada após o movimento gerado</param>
        public void EstornarMovimento(Recebimento origemMovimentoAEstornar, DateTime dataEstorno, bool origemSeraExcluida)
        {
            // Every entry of the receipt is reversed. When the receipt has no entry, nothing
            // happens.
            ArrayList movimentos = EncontrarMovimentos(origemMovimentoAEstornar);
            if (movimentos != null && movimentos.Count > 0)
            {
                foreach (MovimentoCCCliente movimento in movimentos)
                {
                    EstornarMovimento(movimento, dataEstorno);
                    if (origemSeraExcluida)
                    {
                        if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.BRABEVEX_UPDATING_MODE_NOT_EDITING)
                        {
                            movimento.Edit();
                        }
                        // The link is cleared on each entry, because every one of them refers to
                        // the receipt being deleted.
                        movimento.RecebimentoOrigem = null;
                    }
                }
            }
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        public void EstornarMovimento(EstornoRecebimento origemMovimentoAEstornar, DateTime dataEstorno)
        {
            EstornarMovimento(origemMovimentoAEstornar, dataEstorno, false);
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        /// <param name="origemSeraExcluida">Variavel booleana que indica se a origem em questão será deletada após o movimento gerado</param>
        public void EstornarMovimento(EstornoRecebimento origemMovimentoAEstornar, DateTime dataEstorno, bool origemSeraExcluida)
        {
            MovimentoCCCliente movimento = EncontrarMovimento(origemMovimentoAEstornar);
            EstornarMovimento(movimento, dataEstorno);
            if (movimento != null)
            {
                if (origemSeraExcluida)
                {
                    if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.BRABEVEX_UPDATING_MODE_NOT_EDITING)
                    {
                        movimento.Edit();
                    }
                    movimento.EstornoRecebimentoOrigem = null;
                }
            }
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        public void EstornarMovimento(DocumentoBancos origemMovimentoAEstornar, DateTime dataEstorno)
        {
            EstornarMovimento(origemMovimentoAEstornar, dataEstorno, false);
        }

        /// <summary>
        /// Método que estorna os movimentos segundo a origem especificada
        /// </summary>
        /// <param name="origemMovimentoAEstornar">Origem do movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que o estorno ocorreu</param>
        /// <param name="origemSeraExcluida">Variavel booleana que indica se a origem em questão será deletada após o movimento gerado</param>
        public void EstornarMovimento(DocumentoBancos origemMovimentoAEstornar, DateTime dataEstorno, bool origemSeraExcluida)
        {
            MovimentoCCCliente movimento = EncontrarMovimento(origemMovimentoAEstornar);
            if (movimento != null)
            {
                EstornarMovimento(movimento, dataEstorno);
                if (origemSeraExcluida)
                {
                    if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.BRABEVEX_UPDATING_MODE_NOT_EDITING)
                    {
                        movimento.Edit();
                    }
                    movimento.DocumentoBancoOrigem = null;
                }
            }
        }

        /// <summary>
        /// Método que faz a efetivação do estorno dos movimentos
        /// </summary>
        /// <param name="movimento">Movimento a ser estornado</param>
        /// <param name="dataEstorno">Data em que ocorre o estorno</param>
        private void EstornarMovimento(MovimentoCCCliente movimento, DateTime dataEstorno)
        {
            // Entries that carry only ValorAuxiliar are never reversed. Their credit and debit are
            // zero, so a reversal would not change the balance.
            if (movimento != null && movimento.ValorAuxiliar == 0)
            {
                // The reversal is never dated before the original. For example, an original on the
                // 10th and a requested date of the 5th give a reversal on the 10th, which keeps
                // date order meaningful.
                dataEstorno = dataEstorno < movimento.Data ? movimento.Data : dataEstorno;
                MovimentoCCCliente estorno = new MovimentoCCCliente(brabevexPb);
                estorno.CreateNew();
                estorno.ClienteMovimento = movimento.ClienteMovimento;
                estorno.Data = dataEstorno;
                estorno.Historico = "Estorno de " + movimento.Historico;
                estorno.Tipo = "CAN";
                estorno.ValorAuxiliar = 0;
                // Debit and credit are swapped, so the pair nets to zero. For example, a debit of
                // 200 produces a credit of 200.
                estorno.ValorCredito = movimento.ValorDebito;
                estorno.ValorDebito = movimento.ValorCredito;
                Inserir(estorno);
            }
        }

        /// <summary>
        /// Método responsável por realizar a exclusão do movimento de acordo com a sua origem
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        public void ExcluirMovimento(DocumentoReceberDocumentoBancos origem)
        {
            // A null lookup result makes this a no-op.
            ExcluirMovimento(EncontrarMovimento(origem));
        }

        /// <summary>
        /// Método responsável por realizar a exclusão do movimento de acordo com a sua origem
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        public void ExcluirMovimento(DocumentosReceber origem)
        {
            ExcluirMovimento(EncontrarMovimento(origem));
        }

        /// <summary>
        /// Método responsável por realizar a exclusão do movimento de acordo com a sua origem
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        public void ExcluirMovimento(Recebimento origem)
        {
            ArrayList movimentos = EncontrarMovimentos(origem);
            // Every entry of the receipt is removed, one per advance when there are several.
            foreach (MovimentoCCCliente movimento in movimentos)
            {
                ExcluirMovimento(movimento);
            }
        }

        /// <summary>
        /// Método responsável por realizar a exclusão do movimento de acordo com a sua origem
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        public void ExcluirMovimento(EstornoRecebimento origem)
        {
            ExcluirMovimento(EncontrarMovimento(origem));
        }

        /// <summary>
        /// Método responsável por realizar a exclusão do movimento de acordo com a sua origem
        /// </summary>
        /// <param name="origem">Objeto origem do movimento na conta corrente cliente</param>
        public void ExcluirMovimento(DocumentoBancos origem)
        {
            ExcluirMovimento(EncontrarMovimento(origem));
        }

        /// <summary>
        /// Método responsável por realizar a exclusão do movimento
        /// </summary>
        /// <param name="movimento">Movimento a ser excluido</param>
        private void ExcluirMovimento(MovimentoCCCliente movimento)
        {
            if (movimento != null)
            {
                // Only entries of this controller's customer are removed here, because the
                // in-memory list holds only that customer.
                if (movimento.ClienteMovimento.AutoId == cliente.AutoId)
                {
                    Remover(movimento);
                }
                else
                {
                    // An entry that belongs to another customer is removed through that customer's
                    // own controller. That controller is saved immediately, so its balances are
                    // recalculated independently of this controller's Persistir.
                    ControleContaCorrenteCliente controle = new ControleContaCorrenteCliente(brabevexPb, movimento.ClienteMovimento);
                    controle.ExcluirMovimento(movimento);
                    controle.Persistir();
                }
            }
        }

        /// <summary>
        /// Método que realiza a inclusão do movimento de acordo com o seu tipo de documentoo
        /// </summary>
        /// <param name="origem">Documento para o movimeno</param>
        public void GerarMovimentoDevolucaoAdiantamento(DocumentoReceberDocumentoBancos origem)
        {
            // Any previous entry for this origin is removed first, so calling this again replaces
            // the entry instead of duplicating it.
            if (origem == null) { throw new ArgumentNullException("Documento de origem não pode ser nulo."); }
            ExcluirMovimento(origem);
            // An entry is created only for documents whose Operacao is 0. For any other value,
            // calling this only removes an existing entry.
            if (origem.Documento.Operacao == 0)
            {
                MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                movimento.ClienteMovimento = cliente;
                movimento.Data = origem.Documento.DataLancamento;
                movimento.Tipo = "DEVAD";
                movimento.Historico = String.Format("{0} {1} devolvido ref adiantamento {2}", origem.Documento.Tipo.Descricao, origem.Documento.Numero, origem.DocumentoReceberAdiantamento.NumeroDocumento);
                movimento.DevolucaoAdiantamentoOrigem = origem;
                // The refund is capped at the advance's value. For example, a refund of 500
                // against an advance of 300 debits 300.
                decimal valorDevolucao = Math.Min(origem.ValorDevolucao, origem.DocumentoReceberAdiantamento.ValorDocumentoReceber);
                movimento.ValorAuxiliar = 0;
                movimento.ValorCredito = 0;
                movimento.ValorDebito = valorDevolucao;
                movimento.CreateNew();
                Inserir(movimento);
            }
        }

        /// <summary>
        /// Método que realiza a inclusão do movimento de acordo com o seu tipo de documentoo
        /// </summary>
        /// <param name="documentoOrigem">Documento para o movimeno</param>
        public void GerarMovimentoDocumentoReceber(DocumentosReceber documentoOrigem)
        {
            if (documentoOrigem == null) { throw new ArgumentNullException("Documento de origem não pode ser nulo."); }
            // Documents of another customer are refused, because the entry would otherwise land in
            // the wrong account.
            if (documentoOrigem.ClienteDocumento.AutoId != cliente.AutoId) { throw new ArgumentException("Documento de origem não é do cliente da conta corrente."); }
            // Existing entries are removed before regenerating, so repeated calls leave a single
            // entry.
            ExcluirMovimento(documentoOrigem);
            // Advance and forecast documents create no entry. For those, the call only removes an
            // old entry.
            if (!documentoOrigem.TipoDocumentoDocumento.AdiantamentoTipoDocumento && !documentoOrigem.TipoDocumentoDocumento.Previsao)
            {
                MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                movimento.CreateNew();
                movimento.ClienteMovimento = cliente;
                movimento.DocumentoReceberOrigem = documentoOrigem;
                movimento.Data = documentoOrigem.DataEmissao;
                movimento.Tipo = "DOC";
                movimento.ValorAuxiliar = 0;
                movimento.ValorCredito = 0;
                movimento.ValorDebito = documentoOrigem.ValorDocumentoReceber;
                movimento.Historico = String.Format("{0} {1}", documentoOrigem.TipoDocumentoDocumento.Descricao, documentoOrigem.NumeroDocumento);
                Inserir(movimento);
            }
        }

        /// <summary>
        /// Realiza a geração do movimento de acordo com o recebimento em causa
        /// </summary>
        /// <param name="recebimentoOrigem">Recebimento em causa</param>
        public void GerarMovimentoEncontroContas(Recebimento recebimentoOrigem)
        {
            if (recebimentoOrigem == null) { throw new ArgumentNullException("Recebimento de origem não pode ser nulo."); }
            ExcluirMovimento(recebimentoOrigem);
            // Only receipts with operation type "EC" create an offset entry. Other receipts just
            // lose their "ENC" entry.
            if (recebimentoOrigem.DocumentoBaixaRecebimento.TipoRecebimentoBaixa.TipoOperacaoRecebimento == "EC")
            {
                MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                movimento.ClienteMovimento = cliente;
                movimento.Data = recebimentoOrigem.DocumentoBaixaRecebimento.DataCredito;
                movimento.Tipo = "ENC";
                movimento.Historico = String.Format("Recebimento {0} de {1} {2} com encontro de contas", recebimentoOrigem.DocumentoBaixaRecebimento.NumeroDocumento, recebimentoOrigem.DocumentoReceberRecebimento.TipoDocumentoDocumento.Descricao, recebimentoOrigem.DocumentoReceberRecebimento.NumeroDocumento);
                movimento.RecebimentoOrigem = recebimentoOrigem;
                movimento.ValorAuxiliar = 0;
                // An offset credits the principal received and lowers what the customer owes.
                movimento.ValorCredito = recebimentoOrigem.ValorPrincRecebidoRecebimento;
                movimento.ValorDebito = 0;
                movimento.CreateNew();
                Inserir(movimento);
            }
        }

        /// <summary>
        /// Realiza a geração do movimento de acordo com o estorno de recebimento OU o estorno de recebimento com adiantamentos em causa
        /// </summary>
        /// <param name="estornoRecebimentoOrigem">Estorno de recebimento em causa</param>
        public void GerarMovimentoEstornoRecebimento(EstornoRecebimento estornoRecebimentoOrigem)
        {
            if (estornoRecebimentoOrigem == null) { throw new ArgumentNullException("Estorno de recebimento de origem não pode ser nulo."); }
            // The previous entry for this reversal is removed first, so an entry is always
            // regenerated whatever the reversal.
            ExcluirMovimento(estornoRecebimentoOrigem);
            MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
            movimento.ClienteMovimento = cliente;
            movimento.Data = estornoRecebimentoOrigem.DataEstorno;
            movimento.Tipo = "EST";
            movimento.Historico = String.Format("Estorno de recebimento {0} de {1} {2} com motivo: {3}", estornoRecebimentoOrigem.RecebimentoEstorno.DocumentoBaixaRecebimento.NumeroDocumento, estornoRecebimentoOrigem.RecebimentoEstorno.DocumentoReceberRecebimento.TipoDocumentoDocumento.Descricao, estornoRecebimentoOrigem.RecebimentoEstorno.DocumentoReceberRecebimento.NumeroDocumento, estornoRecebimentoOrigem.MotivoEstorno);
            movimento.EstornoRecebimentoOrigem = estornoRecebimentoOrigem;
            // The debit is capped at the principal originally received. For example, reversing 800
            // of a 600 receipt debits 600.
            decimal valorEstorno = Math.Min(estornoRecebimentoOrigem.ValorEstorno, estornoRecebimentoOrigem.RecebimentoEstorno.ValorPrincRecebidoRecebimento);
            movimento.ValorAuxiliar = 0;
            movimento.ValorCredito = 0;
            movimento.ValorDebito = valorEstorno;
            movimento.CreateNew();
            Inserir(movimento);
        }

        /// <summary>
        /// Realiza a geração do movimento de acordo com o recebimento OU o recebimento com adiantamentos em causa
        /// </summary>
        /// <param name="recebimentoOrigem">Recebimento comim adiantamentos em causa</param>
        public void GerarMovimentoExclusaoRecebimentoComAdiantamento(Recebimento recebimentoOrigem)
        {
            // One entry is added per advance used by the receipt. Nothing is removed first, so
            // each call adds new entries.
            RelacoesRecebimentosAdiantamentos relacoes = new RelacoesRecebimentosAdiantamentos(brabevexPb);
            relacoes.FilterByRecebimentoUtilizado(recebimentoOrigem);
            relacoes.LoadSet();
            if (relacoes.HasObjects)
            {
                foreach (RelacaoRecebimentoAdiantamento relacao in relacoes)
                {
                    MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                    movimento.ClienteMovimento = cliente;
                    movimento.Data = recebimentoOrigem.DocumentoBaixaRecebimento.DataCredito;
                    movimento.Tipo = "CAN";
                    movimento.Historico = String.Format("Exclusão do recebimento {0} de {1} {2} com o adiantamento {3}", recebimentoOrigem.DocumentoBaixaRecebimento.NumeroDocumento, recebimentoOrigem.DocumentoReceberRecebimento.TipoDocumentoDocumento.Descricao, recebimentoOrigem.DocumentoReceberRecebimento.NumeroDocumento, relacao.AdiantamentoUtilizado.NumeroDocumento);
                    // Only the auxiliary value is set. Credit and debit are zero, so these entries
                    // leave the running balance unchanged.
                    movimento.ValorAuxiliar = relacao.ValorUtilizado;
                    movimento.ValorCredito = 0;
                    movimento.ValorDebito = 0;
                    movimento.CreateNew();
                    Inserir(movimento);
                }
            }
        }

        public void GerarMovimentoReapresentacaoAdiantamento(DocumentoBancos origem)
        {
            if (origem == null) { throw new ArgumentNullException("Documento de origem não pode ser nulo."); }
            ExcluirMovimento(origem);
            // Only bank documents with this operation value create a re-presentation entry. For
            // others, the call only removes the old entry.
            if (origem.Operacao == 8/*Valor de operção relacionada a adiantamentos reapresentados*/)
            {
                MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                movimento.ClienteMovimento = cliente;
                movimento.Data = origem.DataLancamento;
                movimento.Tipo = "REDEVAD";
                movimento.Historico = String.Format("Reapresentação de {0} {1} devolvido ref adiantamento {2}", origem.Tipo.Descricao, origem.Numero, origem.AdiantamentoReapresentado.NumeroDocumento);
                movimento.DocumentoBancoOrigem = origem;
                // The credit is capped at the re-presented advance's value. For example, 1000
                // re-presented against a 700 advance credits 700.
                decimal valorDevolucao = Math.Min(origem.ValorReapresentado, origem.AdiantamentoReapresentado.ValorDocumentoReceber);
                movimento.ValorAuxiliar = 0;
                movimento.ValorCredito = valorDevolucao;
                movimento.ValorDebito = 0;
                movimento.CreateNew();
                Inserir(movimento);
            }
        }

        /// <summary>
        /// Realiza a geração do movimento de acordo com o recebimento OU o recebimento com adiantamentos OU o recebimento de um adiantamento em causa
        /// </summary>
        /// <param name="recebimentoOrigem">Recebimento com ou sem adiantamentos OU o recebimento de um adiantamento em causa</param>
        public void GerarMovimentoRecebimento(Recebimento recebimentoOrigem)
        {
            RelacoesRecebimentosAdiantamentos relacoes = new RelacoesRecebimentosAdiantamentos(brabevexPb);
            relacoes.FilterByRecebimentoUtilizado(recebimentoOrigem);
            relacoes.LoadSet();
            // An advance document wins over the relation check. A receipt of an advance is always
            // treated as such, even when relations exist.
            if (recebimentoOrigem.DocumentoReceberRecebimento.TipoDocumentoDocumento.AdiantamentoTipoDocumento)
            {
                GerarMovimentoRecebimentoDeAdiantamento(recebimentoOrigem);
            }
            else if (relacoes.HasObjects)
            {
                GerarMovimentoRecebimentoComAdiantamento(recebimentoOrigem);
            }
            else
            {
                GerarMovimentoRecebimentoNormal(recebimentoOrigem);
            }
        }

        /// <summary>
        /// Realiza a geração do movimento de acordo com o recebimento em causa
        /// </summary>
        /// <param name="recebimentoOrigem">Recebimento em causa</param>
        private void GerarMovimentoRecebimentoNormal(Recebimento recebimentoOrigem)
        {
            if (recebimentoOrigem == null) { throw new ArgumentNullException("Recebimento de origem não pode ser nulo."); }
            // Old entries are removed before any check, so a receipt that no longer qualifies
            // still loses its previous "REC" entry.
            ExcluirMovimento(recebimentoOrigem);
            RelacoesRecebimentosAdiantamentos relacoes = new RelacoesRecebimentosAdiantamentos(brabevexPb);
            relacoes.FilterByRecebimentoUtilizado(recebimentoOrigem);
            relacoes.LoadSet();
            // The same conditions as the dispatcher are checked again, so a direct call cannot
            // create a plain entry for a receipt that has advances.
            if (!relacoes.HasObjects && !recebimentoOrigem.DocumentoReceberRecebimento.TipoDocumentoDocumento.AdiantamentoTipoDocumento)
            {
                MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                movimento.ClienteMovimento = cliente;
                movimento.Data = recebimentoOrigem.DocumentoBaixaRecebimento.DataCredito;
                movimento.Tipo = "REC";
                movimento.Historico = String.Format("Recebimento {0} de {1} {2}", recebimentoOrigem.DocumentoBaixaRecebimento.NumeroDocumento, recebimentoOrigem.DocumentoReceberRecebimento.TipoDocumentoDocumento.Descricao, recebimentoOrigem.DocumentoReceberRecebimento.NumeroDocumento);
                movimento.RecebimentoOrigem = recebimentoOrigem;
                movimento.ValorAuxiliar = 0;
                movimento.ValorCredito = recebimentoOrigem.ValorPrincRecebidoRecebimento;
                movimento.ValorDebito = 0;
                movimento.CreateNew();
                Inserir(movimento);
            }
        }

        /// <summary>
        /// Realiza a geração do movimento de acordo com o recebimento com adiantamentos em causa
        /// </summary>
        /// <param name="recebimentoOrigem">Recebimento com adiantamentos em causa</param>
        private void GerarMovimentoRecebimentoComAdiantamento(Recebimento recebimentoOrigem)
        {
            if (recebimentoOrigem == null) { throw new ArgumentNullException("Recebimento de origem não pode ser nulo."); }
            ExcluirMovimento(recebimentoOrigem);
            RelacoesRecebimentosAdiantamentos relacoes = new RelacoesRecebimentosAdiantamentos(brabevexPb);
            relacoes.FilterByRecebimentoUtilizado(recebimentoOrigem);
            relacoes.LoadSet();
            if (relacoes.HasObjects)
            {
                // One "RECCAD" entry is created per advance used. Each entry carries the used
                // amount in ValorAuxiliar and zero credit and debit, so the balance is unaffected.
                foreach (RelacaoRecebimentoAdiantamento relacao in relacoes)
                {
                    MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                    movimento.ClienteMovimento = cliente;
                    movimento.Data = recebimentoOrigem.DocumentoBaixaRecebimento.DataCredito;
                    movimento.Tipo = "RECCAD";
                    movimento.Historico = String.Format("Recebimento {0} de {1} {2} com o adiantamento {3}", recebimentoOrigem.DocumentoBaixaRecebimento.NumeroDocumento, recebimentoOrigem.DocumentoReceberRecebimento.TipoDocumentoDocumento.Descricao, recebimentoOrigem.DocumentoReceberRecebimento.NumeroDocumento, relacao.AdiantamentoUtilizado.NumeroDocumento);
                    movimento.RecebimentoOrigem = recebimentoOrigem;
                    movimento.ValorAuxiliar = relacao.ValorUtilizado;
                    movimento.ValorCredito = 0;
                    movimento.ValorDebito = 0;
                    movimento.CreateNew();
                    Inserir(movimento);
                }
            }
        }

        /// <summary>
        /// Realiza a geração do movimento de acordo com o recebimento de adiantamento em causa
        /// </summary>
        /// <param name="recebimentoOrigem">Recebimento de adiantamento em causa</param>
        private void GerarMovimentoRecebimentoDeAdiantamento(Recebimento recebimentoOrigem)
        {
            if (recebimentoOrigem == null) { throw new ArgumentNullException("Recebimento de origem não pode ser nulo."); }
            ExcluirMovimento(recebimentoOrigem);
            if (recebimentoOrigem.DocumentoReceberRecebimento.TipoDocumentoDocumento.AdiantamentoTipoDocumento)
            {
                MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                movimento.ClienteMovimento = cliente;
                movimento.Data = recebimentoOrigem.DocumentoBaixaRecebimento.DataCredito;
                movimento.Tipo = "RECDAD";
                movimento.Historico = String.Format("Recebimento {0} de {1} {2}", recebimentoOrigem.DocumentoBaixaRecebimento.NumeroDocumento, recebimentoOrigem.DocumentoReceberRecebimento.TipoDocumentoDocumento.Descricao, recebimentoOrigem.DocumentoReceberRecebimento.NumeroDocumento);
                movimento.RecebimentoOrigem = recebimentoOrigem;
                movimento.ValorAuxiliar = 0;
                // Receiving an advance credits the principal received to the account.
                movimento.ValorCredito = recebimentoOrigem.ValorPrincRecebidoRecebimento;
                movimento.ValorDebito = 0;
                movimento.CreateNew();
                Inserir(movimento);
            }
        }

        /// <summary>
        /// Insere um movimento
        /// </summary>
        /// <param name="movimento"></param>
        private void Inserir(MovimentoCCCliente movimento)
        {
            // The window is extended back to the new entry's date before searching for the slot.
            // Otherwise earlier stored entries would be missing and the order would be wrong.
            RefreshMovimentos(movimento.Data);
            if (movimento == null) { throw new ArgumentNullException(); }//o movimento não pode ser nulo
            int ponteiro = 0;
            // The entry goes after every entry with the same or an earlier date. With dates 1, 3,
            // 3, 5, a new entry dated 3 lands between the second 3 and the 5, so entries on the
            // same day keep their insertion order.
            for (; ponteiro < movimentos.Count; ponteiro++)
            {
                MovimentoCCCliente aux = (MovimentoCCCliente)movimentos[ponteiro];
                if (aux.Data > movimento.Data)
                {
                    break;
                }
            }
            movimentos.Insert(ponteiro, movimento);
        }

        /// <summary>
        /// Persiste na base de dados as alterações
        /// </summary>
        public void Persistir()
        {
            // A local copy is used so the stored opening balance is not changed while the chain is
            // computed.
            decimal saldoAnterior = this.saldoAnterior;
            foreach (MovimentoCCCliente movimento in movimentos)
            {
                // Every entry in the window is rewritten, because inserting or removing one entry
                // shifts the balances of all later entries.
                if (movimento.BrabevexUpdatingMode == BRABEVEX_RS_UPDATING_MODE.BRABEVEX_UPDATING_MODE_NOT_EDITING)
                {
                    movimento.Edit();
                }
                movimento.SaldoAnterior = saldoAnterior;
                // Each closing balance becomes the next entry's opening balance. For example,
                // starting at 100, a credit of 50 gives 150, and then a debit of 30 gives 120.
                saldoAnterior = movimento.SaldoAnterior + movimento.ValorCredito - movimento.ValorDebito;
                movimento.SaldoPosterior = saldoAnterior;
                movimento.Update();
            }
            // Deletion runs after the balances are rewritten. Entries still in inserting mode were
            // never stored, so they are simply dropped.
            foreach (MovimentoCCCliente movimento in movimentosCondenados)
            {
                if (movimento.BrabevexUpdatingMode != BRABEVEX_RS_UPDATING_MODE.BRABEVEX_UPDATING_MODE_INSERTING)
                {
                    movimento.Delete();
                }
            }
            // The window is cleared, so the next operation reloads fresh data from the database.
            ReiniciarMovimentos();
        }

        /// <summary>
        /// Recarrega os movimentos de acordo com a data
        /// </summary>
        /// <param name="data"></param>
        private void RefreshMovimentos(DateTime data)
        {
            // Only dates earlier than the current window trigger a load. Only the gap [data, old
            // dataInicial) is fetched, so entries already in memory are never loaded twice.
            if (data < dataInicial)
            {
                DateTime dataFinal = dataInicial;
                // dataInicial is moved before the loop. Inserir then calls back into
                // RefreshMovimentos with dates at or after it, which returns at once instead of
                // recursing.
                dataInicial = data;
                MovimentosCCClientes movimentosAux = new MovimentosCCClientes(brabevexPb);
                movimentosAux.FilterByClienteMovimento(cliente);
                movimentosAux.FilterByData(">=", dataInicial);
                movimentosAux.FilterByData("<", dataFinal);
                movimentosAux.LoadSet();
                while (!movimentosAux.IsAfterLast)
                {
                    MovimentoCCCliente movimento = new MovimentoCCCliente(brabevexPb);
                    movimento.Load(movimentosAux.CurrentObject.AutoId);
                    // Each loaded entry goes through Inserir, so the combined list stays in date
                    // order.
                    Inserir(movimento);
                    movimentosAux.MoveNext();
                }
                MovimentosCCClientes movimentosAnteriores = new MovimentosCCClientes(brabevexPb);
                movimentosAnteriores.FilterByClienteMovimento(cliente);
                movimentosAnteriores.FilterByData("<", dataInicial);
                // Only the latest entry before the window is read. Its closing balance becomes the
                // opening balance for Persistir.
                movimentosAnteriores.SortByOrdemPadrao(true, 1);
                movimentosAnteriores.LoadSet(false, 1);
                if (movimentosAnteriores.HasObjects)
                {
                    this.saldoAnterior = movimentosAnteriores.CurrentObject.SaldoPosterior;
                }
                else
                {
                    this.saldoAnterior = 0;
                }
            }
        }

        /// <summary>
        /// Reinicia a lista de movimentos
        /// </summary>
        private void ReiniciarMovimentos()
        {
            movimentos.Clear();
            movimentosCondenados.Clear();
            // With the window reset to MaxValue, the next call reloads from whatever date it
            // needs.
            dataInicial = DateTime.MaxValue;
        }

        /// <summary>
        /// Remove um movimento da listagem
        /// </summary>
        /// <param name="movimento">Movimento para remoção</param>
        private void Remover(MovimentoCCCliente movimento)
        {
            if (movimento == null) { throw new ArgumentNullException(); }
            // The window is extended back to the entry's date, so the entry is present if it is
            // stored.
            RefreshMovimentos(movimento.Data);
            for (int i = 0; i < movimentos.Count; i++)
            {
                MovimentoCCCliente aux = (MovimentoCCCliente)movimentos[i];
                // The match is by id for stored entries, or by reference for entries not yet
                // saved, whose ids can coincide.
                if (aux == movimento || (movimento.BrabevexUpdatingMode != BRABEVEX_RS_UPDATING_MODE.BRABEVEX_UPDATING_MODE_INSERTING && aux.AutoId == movimento.AutoId))
                {
                    movimentos.RemoveAt(i);
                    // The entry is kept in a separate list so Persistir can delete it after
                    // recalculating the remaining balances. An entry not found is ignored.
                    movimentosCondenados.Add(aux);
                    break;
                }
            }
        }
    }
}
