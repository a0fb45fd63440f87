/*
 * Reconciles a bank's electronic-payment return file with the payments stored in the repository.
 * ProcessarRetorno first checks that the repository, file, bank and company are set and that the
 * file belongs to the bank. It then turns the segments of every lote into RetornoPagamento records
 * and processes each one, matching it to one stored payment or to a group of them. The occurrence
 * codes on each record decide whether the commitment is settled, the error is reflected, or only a
 * history entry is written. InformarOcorrenciasBanco must run first: any occurrence code not
 * registered through it raises ExcecaoRetornoPagamentoEletronico and stops the run.
 */
using System;
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico;
using Lote = PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico.Lote;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.RetornoPagamentoEletronico
{
    public class ProcessadorRetornoPagamentoEletronico
    {
        #region Atributos

        private Empresa _empresaCorrente;
        private Banco _banco;
        private ArquivoPagamentoEletronico _arquivo;
        private RepositorioPagamentoEletronico _repositorio;
        private LoggerRetornoPagamento _logOcorrencias = new LoggerRetornoPagamento();
        /// <summary>
        /// Occurrences keyed by their Codigo, filled only by InformarOcorrenciasBanco and read by
        /// EncontrarOcorrencia.
        /// </summary>
        private Dictionary<string, OcorrenciaRetornoRemessa> ocorrenciasConhecidas = new Dictionary<string, OcorrenciaRetornoRemessa>();

        #endregion

        #region Propriedades

        public Empresa EmpresaCorrente
        {
            get { return _empresaCorrente; }
            set { _empresaCorrente = value; }
        }

        public Banco Banco
        {
            get { return _banco; }
            set { _banco = value; }
        }

        public ArquivoPagamentoEletronico Arquivo
        {
            get { return _arquivo; }
            set { _arquivo = value; }
        }

        public RepositorioPagamentoEletronico Repositorio
        {
            get { return _repositorio; }
            set { _repositorio = value; }
        }

        public LoggerRetornoPagamento LogOcorrencias
        {
            get { return _logOcorrencias; }
            private set { _logOcorrencias = value; }
        }

        #endregion

        #region Construtores

        public ProcessadorRetornoPagamentoEletronico()
        {
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated code, whether it repeats within
        /// one call or across calls.
        /// </summary>
        public void InformarOcorrenciasBanco(IEnumerable<OcorrenciaRetornoRemessa> ocorrenciasBanco)
        {
            foreach (OcorrenciaRetornoRemessa o in ocorrenciasBanco)
            {
                ocorrenciasConhecidas.Add(o.Codigo, o);
            }
        }

        /// <summary>
        /// All records are parsed before any is processed. An exception while processing one record
        /// stops the loop, and what was already written to the repository for earlier records stays
        /// written.
        /// </summary>
        public void ProcessarRetorno()
        {
            CrivoParametrizacao();
            List<RetornoPagamento> pagamentos = IdentificarPagamentosRetorno();
            foreach (RetornoPagamento r in pagamentos)
            {
                if (r.Agrupado)
                {
                    ProcessarRetornoPagamentosAgrupados(r);
                }
                else
                {
                    ProcessarRetornoPagamentoNaoAgrupado(r);
                }
            }
        }

        #endregion

        #region Métodos Privados

        private void CrivoParametrizacao()
        {
            if (Repositorio == null)
                throw new InvalidOperationException("Repositorio");

            if (Arquivo == null || Arquivo.Header == null)
                throw new InvalidOperationException("Arquivo");

            if (Banco == null)
                throw new InvalidOperationException("Banco");

            if (EmpresaCorrente == null)
                throw new InvalidOperationException("EmpresaCorrente");

            // The numeric bank code is zero-padded to three digits before comparing, so 33 becomes
            // "033" and must equal Banco.Numero exactly.
            if (Arquivo.Header.CodigoBancoEmpresa.ToString("000") != Banco.Numero)
                throw new ExcecaoRetornoPagamentoEletronico(string.Format("Banco {0}, arquivo do banco {1}.", Banco.Numero, Arquivo.Header.CodigoBancoEmpresa));
        }

        private List<RetornoPagamento> IdentificarPagamentosRetorno()
        {
            List<RetornoPagamento> retorno = new List<RetornoPagamento>();
            foreach (Lote l in Arquivo.Lotes)
            {
                // Any failed occurrence in the lote header skips every segment of that lote.
                if (VerificarErrosHeaderLote(l.Header))
                {
                    continue;
                }

                // A and J segments each start a new record. B and Z segments complete the most
                // recently added record, which may come from an earlier lote. If a B or Z arrives
                // before any record exists, index -1 throws ArgumentOutOfRangeException.
                foreach (Segmento s in l.Segmentos)
                {
                    switch (s.CodigoSegmento)
                    {
                        case "A":
                            SegmentoA sa = (SegmentoA)s;
                            RetornoPagamento r1 = new RetornoPagamento();
                            InterpretarSegmento(sa, r1);
                            retorno.Add(r1);
                            break;
                        case "B":
                            SegmentoB sb = (SegmentoB)s;
                            RetornoPagamento r2 = retorno[retorno.Count - 1];
                            InterpretarSegmento(sb, r2);
                            break;
                        case "J":
                            // A J-coded segment that is not a SegmentoJ instance is ignored, and
                            // no record is created for it.
                            if (s as SegmentoJ != null)
                            {
                                SegmentoJ sj = (SegmentoJ)s;
                                RetornoPagamento r3 = new RetornoPagamento();
                                InterpretarSegmento(sj, r3);
                                retorno.Add(r3);
                            }
                            break;
                        case "Z":
                            SegmentoZ sz = (SegmentoZ)s;
                            RetornoPagamento r4 = retorno[retorno.Count - 1];
                            InterpretarSegmento(sz, r4);
                            break;
                        // Any other segment code is skipped.
                        default:
                            continue;
                    }
                }
            }
            return retorno;
        }

        private void InterpretarSegmento(SegmentoA a, RetornoPagamento r)
        {
            InterpretarIdPagamento(r, a.NumeroDocumentoEmpresa);
            r.CodigosOcorrencias = a.OcorrenciasRetorno;
            r.DataPagamento = a.DataEfetivacaoPagamentoRetorno;
            r.NomeCredor = a.NomeFavorecido;
            r.Valor = a.ValorEfetivacaoPagamentoRetorno;
        }

        private void InterpretarSegmento(SegmentoB b, RetornoPagamento r)
        {
            r.CnpjFavorecido = b.CnpjFavorecido;
            r.DataVencimento = b.DataVencimento;
            r.NumeroDocumentoFavorecido = b.DocumentoFavorecido;
        }

        private void InterpretarSegmento(SegmentoJ j, RetornoPagamento r)
        {
            InterpretarIdPagamento(r, j.NumeroDocumentoEmpresa);
            r.CodigosOcorrencias = j.Ocorrencias;
            r.NomeCredor = j.NomeCedente;
            r.DataPagamento = j.DataPagamento;
            r.DataVencimento = j.DataVencimentoNominal;
            r.Valor = j.ValorPagamento;
        }

        private void InterpretarSegmento(SegmentoZ z, RetornoPagamento r)
        {
            r.AutenticacaoBancaria = z.Autenticacao;
        }

        /// <summary>
        /// A leading "A" marks a grouped payment and is stripped. For example, "A123" gives
        /// Agrupado true and IdPagamento "123", while "123" gives Agrupado false and IdPagamento
        /// "123". "A" alone leaves an empty id, which later gets logged as not sent. A null id
        /// throws NullReferenceException on StartsWith.
        /// </summary>
        private void InterpretarIdPagamento(RetornoPagamento r, string idPagamentoRetorno)
        {
            if (idPagamentoRetorno.StartsWith("A"))
            {
                r.Agrupado = true;
                r.IdPagamento = idPagamentoRetorno.Substring(1);
            }
            else
            {
                r.Agrupado = false;
                r.IdPagamento = idPagamentoRetorno;
            }
        }

        /// <summary>
        /// Returns true when at least one header occurrence has Sucesso false, and logs each such
        /// occurrence. An unregistered code throws instead.
        /// </summary>
        private bool VerificarErrosHeaderLote(HeaderLote headerLote)
        {
            bool erros = false;
            if (headerLote.Ocorrencias.Count > 0)
            {
                List<OcorrenciaRetornoRemessa> ocorrencias = IdentificarOcorrencias(headerLote.Ocorrencias);
                foreach (OcorrenciaRetornoRemessa o in ocorrencias)
                {
                    if (!o.Sucesso)
                    {
                        LogOcorrencias.Log("Problemas no Header do Lote.", "Ocorrência: " + o.Descricao, false);
                        erros = true;
                    }
                }
            }
            return erros;
        }

        /// <summary>
        /// A grouped record needs both an id and a payment date, because the repository lookup uses
        /// the id, the payee CNPJ and the date. Records missing either are only logged.
        /// </summary>
        private void ProcessarRetornoPagamentosAgrupados(RetornoPagamento retorno)
        {
            if (string.IsNullOrEmpty(retorno.IdPagamento))
            {
                LogOcorrencias.LogPagamentoNaoRemetidoPeloBribeNex(retorno);
            }
            else if (retorno.DataPagamento == DateTime.MinValue)
            {
                LogOcorrencias.Log("Foi encontrado um pagamento sem data de pagamento.", retorno, false);
            }
            else
            {
                List<Pagamento> pagamentos = ObterPagamentosAgrupados(retorno);
                if (pagamentos.Count > 0)
                {
                    foreach (Pagamento p in pagamentos)
                    {
                        // Every payment in the group is processed against the same return record,
                        // so each one gets the same occurrences and authentication.
                        ProcessarRetornoPagamento(retorno, p);
                    }
                }
                else
                {
                    LogOcorrencias.LogPagamentoNaoEncontrado(retorno);
                }
            }
        }

        private List<Pagamento> ObterPagamentosAgrupados(RetornoPagamento retorno)
        {
            return Repositorio.ObterPagamentosAgrupados(retorno.IdPagamento, retorno.CnpjFavorecido, retorno.DataPagamento);
        }

        private void ProcessarRetornoPagamentoNaoAgrupado(RetornoPagamento retorno)
        {
            if (string.IsNullOrEmpty(retorno.IdPagamento))
            {
                LogOcorrencias.LogPagamentoNaoRemetidoPeloBribeNex(retorno);
            }
            else
            {
                // A null result means no stored payment has this id. That is logged, and nothing
                // else is done for the record.
                Pagamento pagamento = Repositorio.ObterPagamento(retorno.IdPagamento);
                if (pagamento != null)
                {
                    ProcessarRetornoPagamento(retorno, pagamento);
                }
                else
                {
                    LogOcorrencias.LogPagamentoNaoEncontrado(retorno);
                }
            }
        }

        /// <summary>
        /// Payments whose document is not a borderô are logged inside VerificarBordero and left
        /// untouched. Otherwise the two flags pick one of four paths. Baixa with an error reflects
        /// the error. Baixa without an error settles the commitment. An error without baixa, and
        /// neither flag, only record a history entry. Every path writes the log message to the
        /// borderô history.
        /// </summary>
        private void ProcessarRetornoPagamento(RetornoPagamento retorno, Pagamento pagamento)
        {
            if (VerificarBordero(pagamento.DocumentoBC, retorno.IdPagamento))
            {
                List<OcorrenciaRetornoRemessa> ocorrencias = IdentificarOcorrencias(retorno.CodigosOcorrencias);
                bool baixa = ContemBaixa(ocorrencias);
                bool erro = ContemErro(ocorrencias);
                string mensagem;
                if (baixa)
                {
                    if (erro)
                    {
                        Repositorio.RefletirOcorrenciaBaixaErro(pagamento);
                        mensagem = LogOcorrencias.LogSemSucesso(pagamento, ocorrencias);
                        Repositorio.RegistrarHistoricoBordero(pagamento, mensagem);
                    }
                    else
                    {
                        // Baixa os compromissos
                        pagamento.CompromissoPagamento.SituacaoCompromissoCompromisso = "PG";
                        // The authentication is stored on the payment before the commitment is
                        // updated, so a settled payment carries the bank's authentication when one
                        // was sent.
                        RegistrarAutenticacao(retorno.AutenticacaoBancaria, pagamento);
                        Repositorio.AtualizarCompromisso(pagamento.CompromissoPagamento);
                        mensagem = LogOcorrencias.LogBaixaSucesso(pagamento, ocorrencias);
                        Repositorio.RegistrarHistoricoBordero(pagamento, mensagem);
                    }
                }
                else
                {
                    if (erro)
                    {
                        // Existem erros
                        mensagem = LogOcorrencias.LogSemSucesso(pagamento, ocorrencias);
                        Repositorio.RegistrarHistoricoBordero(pagamento, mensagem);
                    }
                    else
                    {
                        mensagem = LogOcorrencias.LogOcorrenciaSemBaixa(pagamento, ocorrencias);
                        Repositorio.RegistrarHistoricoBordero(pagamento, mensagem);
                    }
                }
            }
        }

        private bool VerificarBordero(DocumentoBancos bordero, string idPagamento)
        {
            // Only documents whose type code is "BD" are accepted.
            if (bordero.Tipo.Documento != "BD")
            {
                string mensagem = string.Format("O pagamento de identificação '{0}' não pertence a um documento do tipo 'Borderô'.", idPagamento);
                LogOcorrencias.Log("Borderô não encontrado.", mensagem, false);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Keeps the order of the codes. Each code is resolved through EncontrarOcorrencia, so a
        /// single unknown code aborts the whole run.
        /// </summary>
        private List<OcorrenciaRetornoRemessa> IdentificarOcorrencias(List<string> codigosOcorrenciasRetorno)
        {
            List<OcorrenciaRetornoRemessa> ocorrencias = new List<OcorrenciaRetornoRemessa>();
            foreach (string codigo in codigosOcorrenciasRetorno)
            {
                ocorrencias.Add(EncontrarOcorrencia(codigo));
            }
            return ocorrencias;
        }

        private OcorrenciaRetornoRemessa EncontrarOcorrencia(string codigo)
        {
            OcorrenciaRetornoRemessa ocorrencia = null;
            // The exception message uses Banco.Descricao, which CrivoParametrizacao has already
            // ensured is on a non-null Banco.
            if (ocorrenciasConhecidas.ContainsKey(codigo))
                ocorrencia = ocorrenciasConhecidas[codigo];
            else
                throw new ExcecaoRetornoPagamentoEletronico(string.Format("Não existe a ocorrência de retorno de código '{0}' do banco '{1}' cadastrada no sistema.", codigo, Banco.Descricao));
            return ocorrencia;
        }

        /// <summary>
        /// An empty list has no baixa. With ContemErro also false, an empty list leads to the
        /// occurrence-without-baixa path.
        /// </summary>
        private bool ContemBaixa(List<OcorrenciaRetornoRemessa> ocorrencias)
        {
            foreach (OcorrenciaRetornoRemessa o in ocorrencias)
                if (o.Baixa) return true;
            return false;
        }

        /// <summary>
        /// Any single unsuccessful occurrence counts as an error, even when others in the list
        /// succeed.
        /// </summary>
        private bool ContemErro(List<OcorrenciaRetornoRemessa> ocorrencias)
        {
            foreach (OcorrenciaRetornoRemessa o in ocorrencias)
                if (!o.Sucesso) return true;
            return false;
        }

        private void RegistrarAutenticacao(string autenticacao, Pagamento pagamento)
        {
            // An empty or null authentication leaves the payment as it is and skips the repository
            // update.
            if (!string.IsNullOrEmpty(autenticacao))
            {
                pagamento.Autenticacao = autenticacao;
                Repositorio.AtualizarPagamento(pagamento);
            }
        }

        #endregion
    }
}
