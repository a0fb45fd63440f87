using System;
using System.Collections.Generic;
using System.Linq;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    /// <summary>
    /// Processes one return file in two phases: Processar matches and evaluates every record in
    /// memory, and Persistir then writes all results. Parametros, Retorno and Log must be set
    /// before Processar is called.
    /// </summary>
    public class ProcessadorRetornoCobrancaEscritural : BrabevexControlSv
    {
        /// <summary>
        /// Arquivo de retorno a processar.
        /// </summary>
        public RetornoCobrancaEscritural Retorno;
        /// <summary>
        /// Conjunto de parâmetros utilizados no processamento do arquivo de retorno. Tais quais a conta do qual é recebedora do arquivo de retorno, 
        /// o carteira que gerou os títulos a serem confirmados no arquivo de retorno, a configuração que traz dados padrões para a execução
        /// do processamento, as ocorrências possíveis de serem informadas pelo arquivo de retorno.
        /// </summary>
        public ParametrizacaoProcessamentoRetornoCobrancaEscritural Parametros;
        /// <summary>
        /// O log de processamento do arquivo de retorno. Os eventos ocorridos durante o processamento são lançados no log.
        /// </summary>
        public LogProcessamento Log;

        /// <summary>
        /// O documento de liquidação (de baixa) gerado pelos recebimentos. O processamento deste arquivo de retorno gera um documento de liquidação que relaciona
        /// todos os recebimentos gerados.
        /// </summary>
        private DocumentoBaixa DocumentoLiquidacaoGerado;
        /// <summary>
        /// Registro de tudo o que é gerado e necessário para persistir os efeitos do processamento no banco de dados.
        /// </summary>
        private List<ProcessadorRetornoCobrancaEscrituralDocumento> ProcessamentosDocumentos;
        /// <summary>
        /// Indica se este arquivo de retorno, nesta passagem, promoveu o processamento de pelo menos um registro. Verdadeiro se houver processamento, falso do contrário.
        /// </summary>
        public bool ProcessouAlgumRegistro
        {
            get
            {
                // Counts every document that passed verification, including those whose occurrence
                // produced no settlement.
                return ProcessamentosDocumentos.Count > 0;
            }
        }

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public ProcessadorRetornoCobrancaEscritural(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            Log = new LogProcessamento();
            ProcessamentosDocumentos = new List<ProcessadorRetornoCobrancaEscrituralDocumento>();
        }

        /// <summary>
        /// Ponto de entrada no processamento do retorno.
        /// </summary>
        public void Processar()
        {
            CrivoParametros();
            // Every occurrence code in the file must be configured before any record is processed,
            // so one unknown code stops the whole file and nothing is matched.
            List<string> ocorrenciasNaoParametrizadas = IdentificarOcorrenciasRetornoNaoParametrizadasNoBanco();

            if (ocorrenciasNaoParametrizadas.Count > 0)
            {
                // The bank name is taken from the first configured occurrence, or from the
                // receiving agent's bank number when no occurrence is configured.
                Log.ReportarErro(String.Format("O banco {0} não possui as seguintes ocorrências encontradas no arquivo de retorno: {1}", Parametros.OcorrenciasRetorno.Count > 0 ? Parametros.OcorrenciasRetorno[0].BancoOcorrencia.PsFormat() : Parametros.Agente.ContaAgente.AgenciaConta.BancoAgencia.Numero.ToString(), ApresentarConteudoLista(ocorrenciasNaoParametrizadas)));
                return;
            }

            ProcessarRegistros();
        }
        /// <summary>
        /// Envia ao banco as atualizações advindas do processamento do arquivo de retorno.
        /// </summary>
        public void Persistir()
        {
            // Only settlements generated in this pass add to the total. If no record was a
            // liquidation, the total stays zero and the settlement document is neither updated nor
            // broken down.
            decimal totalLiquidado = 0;
            foreach (ProcessadorRetornoCobrancaEscrituralDocumento processamento in ProcessamentosDocumentos)
                if (processamento.RecebimentoGerado != null) totalLiquidado += processamento.RecebimentoGerado.ValorRecebidoRecebimento;
            if (totalLiquidado > 0)
            {
                // The total is known only after every record is processed, so it is assigned here
                // and not when the settlement document is created.
                DocumentoLiquidacaoGerado.ValorTotal = totalLiquidado;
                DocumentoLiquidacaoGerado.Update(true);
            }
            foreach (ProcessadorRetornoCobrancaEscrituralDocumento processamento in ProcessamentosDocumentos)
            {
                processamento.Documento.Update();
                if (processamento.RecebimentoGerado != null)
                {
                    // Each receipt is linked to the settlement document only at persistence time,
                    // after that document has been written above.
                    processamento.RecebimentoGerado.DocumentoBaixaRecebimento = DocumentoLiquidacaoGerado;
                    processamento.RecebimentoGerado.Update(true);
                }
                foreach (HistoricoDocumentosReceber historicoGerado in processamento.HistoricosGerados)
                    historicoGerado.Update();
                foreach (LancamentoComplementar lancamentoGerado in processamento.LancamentosComplementaresGerados)
                {
                    // Complementary entries are tied to their receipt here. When the record
                    // produced no receipt, the link is null.
                    lancamentoGerado.RecebimentoLancamento = processamento.RecebimentoGerado;
                    lancamentoGerado.Update();
                }
                foreach (Ocorrencia ocorrenciaGerada in processamento.OcorrenciasGeradas)
                    ocorrenciaGerada.Update();
            }
            // The breakdown runs last because it reads the settlement document together with the
            // receipts already linked to it.
            if (totalLiquidado > 0)
                new ControleDocumentoBaixa(brabevexPb).GerarDesdobramentosBaixaDocumento(this.DocumentoLiquidacaoGerado);
        }

        /// <summary>
        /// Verifica a consistência dos dados necessários ao processamento do arquivo de retorno: o arquivo de retorno em si, a conta.
        /// </summary>
        private void CrivoParametros()
        {
            if (Retorno == null) throw new InvalidOperationException("Sem dados de retorno");
            if (Parametros == null || Parametros.Agente == null || Parametros.Config == null) throw new InvalidOperationException("Parâmetros de processamento insuficientes.");
        }
        /// <summary>
        /// Obtém uma lista de ocorrências informadas no arquivo de retorno que não estão parametrizadas na conta recebedora. Cada código indica
        /// uma ocorrência em específico no arquivo de retorno, por exemplo, 02 para título liquidado; 10 para título baixado por instrução.
        /// </summary>
        /// <returns>Códigos de ocorrências presentes no arquivo de retorno e não parametrizadas na conta recebedora.</returns>
        private List<string> IdentificarOcorrenciasRetornoNaoParametrizadasNoBanco()
        {
            // Codes found in configured occurrences are removed, so the list that remains holds
            // only the codes the bank does not know. A code that appears twice in the
            // configuration is removed once.
            List<string> ocorrenciasNoRetorno = Retorno.ObterOcorrenciasDistintas();
            foreach (OcorrenciaRetorno ocorrenciaParametrizada in Parametros.OcorrenciasRetorno)
                if (ocorrenciasNoRetorno.Contains(ocorrenciaParametrizada.CodigoOcorrencia))
                    ocorrenciasNoRetorno.Remove(ocorrenciaParametrizada.CodigoOcorrencia);
            return ocorrenciasNoRetorno;
        }
        /// <summary>
        /// Obtém o conteúdo de uma lista formatado como um lista sequencial de itens separados por vírgula em uma única string. Se a lista for vazia, retorna
        /// uma string vazia.
        /// </summary>
        /// <param name="lista">A lista a apresentar.</param>
        /// <returns>A string que contém os itens da lista formatados como texto contínuo.</returns>
        private string ApresentarConteudoLista(List<string> lista)
        {
            string conteudo = string.Empty;
            if (lista != null && lista.Count > 0)
            {
                foreach (string itemLista in lista)
                {
                    if (!string.IsNullOrEmpty(conteudo)) conteudo += ", ";
                    conteudo += itemLista;
                }
            }
            return conteudo;
        }

        /// <summary>
        /// Aciona a execução dos métodos que caracterizam e promovem o efetivo processamento para cada registro de transação no arquivo de retorno.
        /// </summary>
        private void ProcessarRegistros()
        {
            // Header and transaction records are handled in file order, so the bank check only
            // protects transactions that come after the header.
            foreach (Registro registro in Retorno)
            {
                if (registro is RegistroTransacao)
                {
                    RegistroTransacao registroRetorno = (RegistroTransacao)registro;
                    ProcessarRegistro(registroRetorno);
                }
                else if (registro is RegistroHeader)
                {
                    VerificarCodigoBanco((RegistroHeader)registro);
                }
            }
        }
        /// <summary>
        /// Promove o processamento de um registro de retorno. Recupera o documento da aplicação por meio do número de controle participante ao qual
        /// se refere o registro de retorno. Se o documento for encontrado localmente e consistente, seus respectivos dados são atualizados. 
        /// As ocorrências obrigatórias informadas no arquivo de retorno são tratadas por meio do lançamento de registros de controle, por exemplo,
        /// o recebimento do título, tratando-se de título liquidado (02). Eventos como a liquidação, crédito na conta e pagamento pelo cliente são
        /// computados para posterior lançamento em um único documento de liquidação por arquivo de retorno.
        /// </summary>
        /// <param name="registroRetorno">O registro de retorno que está sendo processado.</param>
        private void ProcessarRegistro(RegistroTransacao registroRetorno)
        {
            string mensagemErro;
            DocumentosReceber documento = RecuperarDocumento(registroRetorno, out mensagemErro);
            // A lookup error such as several titles sharing one Nosso Número skips only this
            // record. A document that was simply not found is reported later by Verificar.
            if (!String.IsNullOrEmpty(mensagemErro))
            {
                Log.Avisar(mensagemErro);
                return;
            }
            if (Verificar(registroRetorno, documento))
            {
                ProcessadorRetornoCobrancaEscrituralDocumento processamento = new ProcessadorRetornoCobrancaEscrituralDocumento(brabevexPb);
                processamento.Documento = documento;
                processamento.RenegociacoesPendentesDocumento = RecuperarRenegociacoesPendentesDocumento(documento);
                processamento.RegistroRetorno = registroRetorno;
                processamento.Parametros = Parametros;
                processamento.OcorrenciaRetorno = this.ObterOcorrenciaRetorno(registroRetorno.Ocorrencia);
                processamento.ProcessarConformeOcorrencia();
                // The processing is kept whether or not it generated a receipt, because Persistir
                // still has to update the document, its histories and its occurrences.
                ProcessamentosDocumentos.Add(processamento);

                if (processamento.OcorrenciaRetorno.Liquidacao || processamento.OcorrenciaRetorno.LiquidacaoCartorio)
                {
                    // Only the first liquidation creates the settlement document, so its dates
                    // come from that record and every later receipt is attached to it.
                    if (DocumentoLiquidacaoGerado == null)
                        GerarDocumentoLiquidacao(registroRetorno.DataCredito, registroRetorno.DataLiquidacao);
                    Log.ReportarLiquidacao(documento.AutoId, registroRetorno.DataLiquidacao, registroRetorno.DataCredito, registroRetorno.ValorPago, registroRetorno.JurosMora, registroRetorno.OutrosCreditos, registroRetorno.Desconto);
                }
                Log.ReportarProcessamento(documento.TipoDocumentoDocumento.Codigo, documento.NumeroDocumento, documento.NumeroDocBanco, documento.Serie, documento.ClienteDocumento.PessoaCliente.Nome, documento.DataVencimentoDocumento, documento.ValorDocumentoReceber, registroRetorno.ValorPago, registroRetorno.DataOcorrencia, processamento.OcorrenciaRetorno.CodigoOcorrencia, processamento.OcorrenciaRetorno.DescricaoOcorrenciaRetorno);
            }
        }
        /// <summary>
        /// Pesquisa uma ocorrência de retorno parametrizada por meio do código da ocorrência (como 02 para liquidação do título).
        /// </summary>
        /// <param name="ocorrencia">O código da ocorrência no registro de retorno.</param>
        /// <returns>A ocorrência de retorno identificada.</returns>
        private OcorrenciaRetorno ObterOcorrenciaRetorno(string ocorrencia)
        {
            foreach (OcorrenciaRetorno ocorrenciaRetorno in Parametros.OcorrenciasRetorno)
                if (ocorrenciaRetorno.CodigoOcorrencia == ocorrencia)
                    return ocorrenciaRetorno;
            // Reaching this line would mean the earlier check against the configured occurrences
            // was bypassed, because every code in the file was already confirmed as configured.
            throw new ExcecaoParametrosInsuficientesCobrancaEscritural("O arquivo de retorno contém a ocorrência de código '"+ocorrencia+"' que não é reconhecida pelo sistema. Verifique o cadastro de ocorrências do banco no BribeNex.");
        }
        /// <summary>
        /// Promove a recuperação do documento original no sistema ao qual se reporta o registro de retorno. O Nosso Número
        /// ou o código da empresa, tipo de documento e número do documento compostos servem
        /// como parâmetro para buscar o documento no sistema.
        /// </summary>
        /// <param name="registro">O registro de retorno original do arquivo de retorno.</param>
        /// <param name="erro">Caso haja um erro, este parâmetro conterá um texto descritivo do erro observado.</param>
        /// <returns>O documento recuperado no sistema se nenhum erro for observado, nulo do contrário.</returns>
        private DocumentosReceber RecuperarDocumento(RegistroTransacao registro, out string erro)
        {
            DocumentosReceber documento = null;

            // A composed participant number is preferred. The Nosso Número is used only when the
            // participant control field has no separator.
            if (registro.NumeroControleParticipante.Composto)
            {
                documento = RecuperarDocumentoPeloNumeroComposto(registro);
                // The composed path never reports an error, so a document that is not found comes
                // back null and is reported later by Verificar.
                erro = string.Empty;
            }
            else if (!String.IsNullOrEmpty(registro.NumeroTituloBanco))
            {
                documento = RecuperarDocumentoPeloNumeroTituloBanco(registro, out erro);
                if (documento == null)
                    documento = RecuperarDocumentoPeloAutoId(registro);
            }
            else
            {
                // A record with neither a composed number nor a Nosso Número stops the whole file,
                // not just this record.
                throw new InvalidOperationException("Arquivo de retorno não contém número composto em formato esperado nem número do título no banco.");
            }
            return documento;
        }   
        /// <summary>
        /// Promove a recuperação do documento original no sistema a partir de um número de documento já decomposto, ou seja, código da empresa, código do tipo de documento e número do documento compostos.
        /// </summary>
        /// <param name="registro">O registro de transação originário do arquivo de retorno.</param>
        /// <returns>O documento original no sistema se houver, nulo do contrário.</returns>
        private DocumentosReceber RecuperarDocumentoPeloNumeroComposto(RegistroTransacao registro)
        {
            DocumentosRecebidos pesquisa = new DocumentosRecebidos(brabevexPb);
            pesquisa.FilterByNumeroDocumento(registro.NumeroControleParticipante.ObterNumeroDocumentoOriginal());
            if (registro.NumeroControleParticipante.TemEmpresa())
            {
                Empresa empresa = new Empresa(brabevexPb);
                // The first composed part is the company's AutoId, while the filter needs its
                // code, so the company is loaded to translate one into the other.
                empresa.AutoId = registro.NumeroControleParticipante.ObterIdEmpresa();
                empresa.Load();
                pesquisa.FilterByEmpresaDocumento(empresa.Codigo);
            }
            else
            {
                pesquisa.FilterByEmpresaDocumento(Parametros.Agente.EmpresaAgRecebedor.Codigo);
            }
            if (registro.NumeroControleParticipante.TemTipoDocumento())
            {
                TiposDocumentos tipoDocumento = new TiposDocumentos(brabevexPb);
                tipoDocumento.FilterByCodigo(registro.NumeroControleParticipante.ObterCodigoTipoDocumento());
                pesquisa.FilterByTipoDocumentoDocumento(tipoDocumento);
            }
            
            // When the series is absent the search filters on an empty series, not on any series,
            // so titles that have a series do not match.
            if (registro.NumeroControleParticipante.TemSerieDocumento())
                pesquisa.FilterBySerie(registro.NumeroControleParticipante.ObterSerieDocumento());
            else
                pesquisa.FilterBySerie(String.Empty);
            pesquisa.LoadSet();
            DocumentosReceber documento = null;
            // When several documents match, the current object is taken without choosing among
            // them.
            if (pesquisa.HasObjects)
            {
                documento = new DocumentosReceber(brabevexPb);
                documento.Load(pesquisa.CurrentObject.AutoId);
            }
            return documento;
        }
        /// <summary>
        /// Promove a recuperação de um documento no sistema utilizando o Nosso Número. Aceita um Nosso Número com ou sem o dígito verificador. Se
        /// mais de um documento for retornado por esta abordagem, tenta ajustar o Nosso Número por meio de um estratagema: verifica se o valor do 
        /// documento é igual ao informado no arquivo de retorno.
        /// </summary>
        /// <param name="registro">O registro de transação oriundo do arquivo de retorno.</param>
        /// <param name="erro">Se houver erro durante a execução, o erro observado é lançado neste parâmetro.</param>
        /// <returns>O documento original do sistema caso um seja encontrado, nulo do contrário.</returns>
        private DocumentosReceber RecuperarDocumentoPeloNumeroTituloBanco(RegistroTransacao registro, out string erro)
        {
            DocumentosReceber documento = RecuperarDocumentoPeloNumeroTituloBancoAsIs(registro, out erro);
            if (documento == null)
            {
                // This retry drops the last character and adds "_" to the Nosso Número, which is
                // read here as a single-character wildcard in the filter. For example, "123456"
                // becomes "12345_", so it can match a stored number with a different or missing
                // check digit.
                documento = RecuperarDocumentoPeloNumeroTituloBancoDesprezandoDigitoVerificador(registro, out erro);
            }
            return documento;
        }
        /// <summary>
        /// Busca um documento pelo número do documento oficial no banco: o Nosso Número.
        /// </summary>
        /// <param name="registro">O registro de retorno que serve de origem à busca.</param>
        /// <param name="erro">Um erro eventualmente encontrado durante a execução.</param>
        /// <returns>O documento pesquisado.</returns>
        private DocumentosReceber RecuperarDocumentoPeloNumeroTituloBancoAsIs(RegistroTransacao registro, out string erro)
        {
            DocumentosRecebidos pesquisa = new DocumentosRecebidos(brabevexPb);
            pesquisa.FilterByNumeroDocBanco(registro.NumeroTituloBanco);
            pesquisa.FilterByEmpresaDocumento(Parametros.Agente.EmpresaAgRecebedor.Codigo);
            pesquisa.LoadSet();

            return SelecionarDocumento(registro, pesquisa, out erro);
        }
        /// <summary>
        /// Pesquisa um documento em sistema por meio de um Nosso Número desconsiderando o dígito verificador.
        /// </summary>
        /// <param name="registro">O registro de transação de retorno de onde o Nosso Número é extraído.</param>
        /// <param name="erro">Se houver erro durante a execução, o erro observado é lançado neste parâmetro.</param>
        /// <returns>O documento pesquisado.</returns>
        private DocumentosReceber RecuperarDocumentoPeloNumeroTituloBancoDesprezandoDigitoVerificador(RegistroTransacao registro, out string erro)
        {
            string numeroBancoSemDv = ObterNumeroSemDigitoVerificador(registro.NumeroTituloBanco);
            DocumentosRecebidos pesquisa = new DocumentosRecebidos(brabevexPb);
            pesquisa.FilterByNumeroDocBanco(numeroBancoSemDv + "_");
            pesquisa.FilterByEmpresaDocumento(Parametros.Agente.EmpresaAgRecebedor.Codigo);
            pesquisa.LoadSet();

            return SelecionarDocumento(registro, pesquisa, out erro);
        }
        /// <summary>
        /// Aplica todas as premissas importantes para selecionar apenas 1 documento no sistema entre todos os documentos que são retornados por outro critério de pesquisa.
        /// </summary>
        /// <param name="registro">O registro de transação que serve de origem para a pesquisa.</param>
        /// <param name="pesquisa">A lista de documentos no sistema que satisfazem um critério de pesquisa em que o nosso número é um dos campos do critério.</param>
        /// <param name="erro">Se houver erro durante a execução, o erro observado é lançado neste parâmetro.</param>
        /// <returns>O documento entre os pesquisados que satisfaz os critérios de aceitação mais estritos.</returns>
        private DocumentosReceber SelecionarDocumento(RegistroTransacao registro, DocumentosRecebidos pesquisa, out string erro)
        {
            erro = string.Empty;

            DocumentosReceber documentoRetornado = null;
            // With exactly one candidate the amount is not compared. With several candidates, the
            // amount decides which one is taken.
            if (pesquisa.ObjectsCount == 1)
            {
                documentoRetornado = new DocumentosReceber(brabevexPb);
                documentoRetornado.Load(pesquisa.CurrentObject.AutoId);
            }
            else if (pesquisa.ObjectsCount > 1)
            {
                List<int> idsPotenciais = new List<int>();
                foreach (DocumentosReceber candidato in pesquisa)
                {
                    if (VerificarValorEsperado(registro, candidato))
                    {
                        idsPotenciais.Add(candidato.AutoId);
                    }
                }
                // When zero candidates or more than one candidate match the amount, no document is
                // returned and every candidate is listed in the error.
                if (idsPotenciais.Count == 1)
                {
                    documentoRetornado = new DocumentosReceber(brabevexPb);
                    documentoRetornado.Load(idsPotenciais[0]);
                }
                else
                {
                    // Há um erro representado pela possibilidade de termos mais de um documento com o mesmo Nosso Número: sinalizo um erro
                    List<string> documentosPotenciais = new List<string>();
                    // The set was already walked by the loop above, so it is rewound before
                    // listing the candidates.
                    pesquisa.MoveFirst();
                    foreach (DocumentosReceber candidato in pesquisa)
                    {
                        documentosPotenciais.Add(candidato.NumeroDocumento);
                    }
                    erro = string.Format("Aviso: foram encontrados documentos com mesmo Nosso Número, verifique: {0}", string.Join(", ", documentosPotenciais.ToArray()));
                }
            }
            return documentoRetornado;
        }
        /// <summary>
        /// Indica se o valor esperado do documento recuperado é igual ao valor esperado do registro de retorno sendo processado.
        /// </summary>
        /// <param name="registro">O registro de retorno sendo processado.</param>
        /// <param name="d">O documento recuperado no sistema.</param>
        /// <returns>Verdadeiro se os valores forem iguais, falso do contrário.</returns>
        private bool VerificarValorEsperado(RegistroTransacao registro, DocumentosReceber d)
        {
            // The expected amount is what remains open plus what remains renegotiated. For
            // example, 80 + 20 matches a record amount of 100.
            return d != null && registro != null && (d.TotalaReceber + d.TotalaReceberRenegociado == registro.ValorDocumento);
        }
        /// <summary>
        /// Aciona a busca de um documento no sistema por meio do Nosso Número como número AutoId.
        /// </summary>
        /// <param name="registro">O registro de transação que serve de base para a busca.</param>
        private DocumentosReceber RecuperarDocumentoPeloAutoId(RegistroTransacao registro)
        {
            DocumentosReceber documento = null;
            int autoId;
            // The Nosso Número without its check digit must parse as an Int32. Otherwise no AutoId
            // lookup is tried and null is returned.
            if (Int32.TryParse(ObterNumeroSemDigitoVerificador(registro.NumeroTituloBanco), out autoId))
            {
                documento = new DocumentosReceber(brabevexPb);
                if (documento.Exists(autoId))
                {
                    if (documento.EmpresaDocumento != Parametros.Agente.EmpresaAgRecebedor.Codigo || !VerificarValorEsperado(registro, documento))
                        documento = null;
                }
                else
                {
                    documento = null;
                }
            }
            return documento;
        }
        /// <summary>
        /// Inspeciona a string do Nosso Número e promove a remoção do dígito verificador, caso ele exista, ou seja, removendo o último caractere.
        /// </summary>
        /// <param name="numero">O Nosso Número com o dígito verificador.</param>
        /// <returns>O Nosso Número sem o dígito verificador.</returns>
        private string ObterNumeroSemDigitoVerificador(string numero)
        {
            // Strings of length 0 or 1 are returned unchanged, so "7" stays "7" and is not turned
            // into an empty string.
            return !string.IsNullOrEmpty(numero) && numero.Length > 1 ? numero.Substring(0, numero.Length - 1) : numero;
        }
        /// <summary>
        /// Recupera as renegociações pendentes no sistema associadas ao documento que serve de título neste registro de retorno sendo processado. Se o documento
        /// não for renegociado, a lista estará vazia.
        /// </summary>
        /// <param name="documento">O documento que serve de base para a busca de renegociações pendentes.</param>
        /// <returns>A lista de lançamentos de renegociação pendentes do documento.</returns>
        private List<LancamentoComplRenegociacao> RecuperarRenegociacoesPendentesDocumento(DocumentosReceber documento)
        {
            List<LancamentoComplRenegociacao> lancamentosRenegociacao = new List<LancamentoComplRenegociacao>();
            LancamentosComplRenegociacoes lancamentos = new LancamentosComplRenegociacoes(brabevexPb);
            lancamentos.FilterByRenegociacaoLancamento(documento.RenegociacaoDocumento);
            lancamentos.LoadSet();
            foreach (LancamentoComplRenegociacao varLancamento in lancamentos)
            {
                LancamentoComplRenegociacao lancamentoRenegociacao = new LancamentoComplRenegociacao(brabevexPb);
                lancamentoRenegociacao.Load(varLancamento.AutoId);
                lancamentosRenegociacao.Add(lancamentoRenegociacao);
            }
            return lancamentosRenegociacao;
        }
        /// <summary>
        /// Verifica se o documento sendo processado é válido, ou seja, se ele não está cancelado nem marcado como recebido. Verifica ainda se o documento foi
        /// localizado e encaminha uma mensagem de aviso caso o documento não tenha sido encontrado.
        /// </summary>
        private bool Verificar(RegistroTransacao registro, DocumentosReceber documento)
        {
            bool verificado = true;
            
            if (documento == null)
            {
                Log.Avisar("Aviso: o documento não foi encontrado: " + Apresentar(registro));
                verificado = false;
            }
            else if (documento.StatusDocumento.Codigo == "C")
            {
                Log.Avisar("Aviso: o documento está cancelado e, por isso, NÃO foi atualizado: " + Apresentar(documento));
                verificado = false;
            }
            else if (documento.StatusDocumento.Codigo == "RC")
            {
                Log.Avisar("Aviso: o documento já está recebido e, por isso, NÃO foi atualizado:" + Apresentar(documento));
                verificado = false;
            }
            return verificado;
        }
        /// <summary>
        /// Apresenta os dados de um registro de retorno na forma de uma string.
        /// </summary>
        /// <param name="registro">O registro a apresentar.</param>
        /// <returns>A string que apresenta os dados do registro.</returns>
        private string Apresentar(RegistroTransacao registro)
        {
            string apresentacao = string.Empty;
            if (registro != null)
            {
                if (registro.NumeroControleParticipante != null){
                    apresentacao = registro.NumeroControleParticipante.ToString();
                }
                if (!string.IsNullOrEmpty(registro.NumeroTituloBanco))
                {
                    if(!string.Equals(apresentacao, string.Empty)) apresentacao += ", ";
                    apresentacao += "Nosso Número: " + registro.NumeroTituloBanco;
                }
            }
            return apresentacao;
        }
        /// <summary>
        /// Apresenta os dados de um documento no sistema na forma de uma string objetiva.
        /// </summary>
        /// <param name="documento">O documento que será apresentado.</param>
        /// <returns>A string que apresenta os dados do documento.</returns>
        private string Apresentar(DocumentosReceber documento)
        {
            string apresentacao = string.Empty;
            if (documento != null)
            {
                apresentacao = String.Format("{0} {1}", documento.TipoDocumentoDocumento.Codigo, documento.NumeroDocumento);
                if (!string.IsNullOrEmpty(documento.Serie)){
                    apresentacao += ", Série: " + documento.Serie;
                }
                if (!string.IsNullOrEmpty(documento.NumeroDocBanco)){
                    apresentacao += ", Nosso Número: " + documento.NumeroDocBanco;
                }
            }
            return apresentacao;
        }
        /// <summary>
        /// Gera um documento de liquidação para relacionar todos os recebimentos de títulos encontrados no arquivo de retorno. Se por algum motivo não
        /// forem gerados recebimentos, o documento de liquidação gerado não é persistido no banco.
        /// </summary>
        private void GerarDocumentoLiquidacao(DateTime dataCredito, DateTime dataLiquidacao)
        {
            if (DocumentoLiquidacaoGerado == null)
            {
                DocumentoLiquidacaoGerado = new DocumentoBaixa(brabevexPb);
                DocumentoLiquidacaoGerado.NumeroDocumento = GerarNumeroDocumentoLiquidacao(dataCredito);
                DocumentoLiquidacaoGerado.AgenteRecebedorBaixa = Parametros.Agente;
                DocumentoLiquidacaoGerado.EmpresaBaixa = Parametros.Agente.EmpresaAgRecebedor.Codigo;
                // Number, agent and company are set before CreateNew, and the remaining fields
                // after it.
                DocumentoLiquidacaoGerado.CreateNew();
                DocumentoLiquidacaoGerado.TipoRecebimentoBaixa = Parametros.Config.CobrancaEscrituralPadrao;
                DocumentoLiquidacaoGerado.DataDocumento = dataLiquidacao;
                DocumentoLiquidacaoGerado.DataRecebimento = dataLiquidacao;
                // When configured, the liquidation date also becomes the credit date, replacing
                // the credit date given in the record.
                if (Parametros.Config.CobrancaDataLiqComoCredito)
                    DocumentoLiquidacaoGerado.DataCredito = dataLiquidacao;
                else
                    DocumentoLiquidacaoGerado.DataCredito = dataCredito;
                DocumentoLiquidacaoGerado.ArquivoRetorno = Parametros.NomeArquivoRetorno;
            }
        }

        /// <summary>
        /// Define um número de documento único para o documento de baixa sendo gerado. A partir das configurações da conta é obtido o código do banco e utilizado como prefixo do
        /// número de documento, logo, dessa forma, um documento de baixa envolvendo múltiplos tipos de bancos jamais terá número de documento conflitante o que evita erros de
        /// programação futuros.
        /// </summary>
        /// <param name="dataCredito">A data de crédito encontrada no registro de retorno e que será utilizada na composição do número de documento do documento de baixa.</param>
        /// <returns>O número de documento gerado.</returns>
        private string GerarNumeroDocumentoLiquidacao(DateTime dataCredito)
        {
            // The number is the bank number, then the credit date, then the current time. For
            // example, bank 748, credit on 05/03/24 at 14:30 gives "748/0503241430". Two files
            // with the same credit date processed in the same minute would get the same number.
            return string.Format("{0}/{1:ddMMyy}{2:HHmm}", Parametros.Agente.ContaAgente.AgenciaConta.BancoAgencia.Numero, dataCredito, DateTime.Now);
        }
        /// <summary>
        /// Promove a verificação entre o código do banco referido no registro header do arquivo de retorno e o código do banco ao qual está vinculado o agente recebedor da cobrança
        /// escritural. Se ambos forem diferentes, uma exceção é lançada. Essa verificação evita o processamento de um arquivo de retorno de um banco distinto do banco do agente recebedor.
        /// </summary>
        /// <param name="registroHeader">O registro header do arquivo de retorno.</param>
        private void VerificarCodigoBanco(RegistroHeader registroHeader)
        {
            // The comparison is an exact string match, so the same bank written with different
            // zero padding would still be rejected.
            if (registroHeader.CodigoBanco != Parametros.Agente.ContaAgente.AgenciaConta.BancoAgencia.Numero)
            {
                throw new ExcecaoParametrosInsuficientesCobrancaEscritural(
                    string.Format("Incoerência entre o banco do agente recebedor ({0}) e o banco no arquivo de retorno ({1}).",
                        Parametros.Agente.ContaAgente.AgenciaConta.BancoAgencia.Numero, registroHeader.CodigoBanco));
            }
        }
    }
}
