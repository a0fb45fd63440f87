/*
 * Supplies the field values of a payable-document print template: the document is either loaded by
 * id or handed in, the template path points at DOCUMENTOPAGAR.xml under Bin\ModelosImpressao, and
 * each upper-case property returns one text value read from the document or from related records
 * queried through brabevexPb. Every property reads the document through DocumentoAImprimir, so any
 * of them throws InvalidOperationException while no document is set. CONTAAPURACAO, OBSERVACAO and
 * VENCIMENTOS compute once, wrap their text with ObterQuebraLinhaFormatado at quantidadeColunas,
 * and keep it until their setters replace it. The other properties query or read again on every
 * access.
 */
using System;
using System.IO;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Context;
using Brabevex.Server.EventHandlers;

namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
    public class ControleImpressaoDocumentoPagar : ControleImpressao
    {
        /// <summary>
        /// Reads throw InvalidOperationException until a non-null Documento is assigned. A null
        /// passed to the second constructor therefore only shows up when a field is first read.
        /// </summary>
        private Documento DocumentoAImprimir
        {
            get
            {
                if (_documentoAImprimir == null)
                {
                    throw new InvalidOperationException("Documento a pagar não está pronto.");
                }
                else
                {
                    return _documentoAImprimir;
                }
            }
            set
            {
                _documentoAImprimir = value;
            }
        }

        private Documento _documentoAImprimir = null;
        /// <summary>
        /// Caches for VENCIMENTOS and CONTAAPURACAO; null means the text has not been built yet, so
        /// assigning null through their setters forces a rebuild on the next read.
        /// </summary>
        private string _vencimentos = null;
        private string _contaApuracao = null;

        /// <summary>
        /// Root element name of the template, also used as the prefix of generated HTML file names.
        /// </summary>
        private const string ELEMENTO_RAIZ = "DOCUMENTOPAGAR";
        /// <summary>
        /// Standard numeric format: group separators and the culture's default decimal digits, so
        /// under the invariant culture 1234.5 prints as 1,234.50.
        /// </summary>
        private const string FORMATO_VALOR = "N";

        /// <summary>
        /// Creates a new Documento on the same broker and calls Exists with idDocumento on it. Both
        /// constructors set the same template path.
        /// </summary>
        public ControleImpressaoDocumentoPagar(BrabevexPersistenceBroker brabevexPb, int idDocumento) :
            base(brabevexPb)
        {
            DocumentoAImprimir = new Documento(brabevexPb);
            DocumentoAImprimir.Exists(idDocumento);
            this.arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", "DOCUMENTOPAGAR.xml");
        }

        /// <summary>
        /// Takes the given instance as is and writes the field directly; no lookup is made here.
        /// </summary>
        public ControleImpressaoDocumentoPagar(BrabevexPersistenceBroker brabevexPb, Documento documento) : 
            base(brabevexPb)
        {
            _documentoAImprimir = documento;
            this.arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", "DOCUMENTOPAGAR.xml");
        }

        public override string GerarNomeArquivoHTML()
        {
            // Joins the root element, the session's UserId and DateTime.Now.Ticks. For example,
            // user 7 gives DOCUMENTOPAGAR7, then the tick count, then .html.
            return ELEMENTO_RAIZ + ((BrabevexSessionContext)Thread.Session).UserId + DateTime.Now.Ticks + ".html";
        }

        public override string ObterNomeElementoRaiz()
        {
            return ELEMENTO_RAIZ;
        }

        #region Campos mapeados do modelo Xml

        /// <summary>
        /// Not cached: each read queries the document's pre-launch apuração records that have a
        /// centro de apuração. It renders the current record's centre as CodigoReduzido, a space
        /// and Descricao, so 101 and Admin give "101 Admin". With no such record it returns an
        /// empty string.
        /// </summary>
        public string CENTRORESULTADO
        {
            get
            {
                PreLancsCPApuracao preLancsApuracao = new PreLancsCPApuracao(brabevexPb);
                preLancsApuracao.FilterByDocumentoApuracao(DocumentoAImprimir);
                preLancsApuracao.FilterByCentroApuracao("!=", null);
                preLancsApuracao.LoadSet(false);
                if (preLancsApuracao.HasObjects)
                {
                    return preLancsApuracao.CurrentObject.CentroApuracao.CodigoReduzido.ToString() + " " + preLancsApuracao.CurrentObject.CentroApuracao.Descricao;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string CONTAAPURACAO
        {
            get
            {
                // Starting from an empty string keeps the cache non-null after the first read even
                // when no record exists, so the query is not repeated.
                if (_contaApuracao == null)
                {
                    _contaApuracao = string.Empty;
                    // Unlike CENTRORESULTADO there is no filter on the centre, so any pre-launch
                    // record of the document can supply the account.
                    PreLancsCPApuracao preLancsApuracao = new PreLancsCPApuracao(brabevexPb);                    
                    preLancsApuracao.FilterByDocumentoApuracao(DocumentoAImprimir);
                    preLancsApuracao.LoadSet(false);
                    if (preLancsApuracao.HasObjects)
                    {
                        _contaApuracao = preLancsApuracao.CurrentObject.ContaApuracao.CodigoReduzido.ToString() + " " + preLancsApuracao.CurrentObject.ContaApuracao.Descricao;
                    }
                    _contaApuracao = ObterQuebraLinhaFormatado(_contaApuracao, quantidadeColunas);
                }
                return _contaApuracao;
            }
            set
            {
                _contaApuracao = value;
            }
        }

        public string DATAEMISSAO
        {
            get
            {
                return DocumentoAImprimir.DataEmissao.ToShortDateString();
            }
        }

        public string IMPOSTORETIDOVALOR
        {
            get
            {
                // Sums Valor over this document's received-tax records whose withholding tax
                // matches codigo. With no records the total stays 0 and still prints in format N.
                // Recomputed on every read.
                ImpostosNaFonte impostosFonte = new ImpostosNaFonte(brabevexPb);
                impostosFonte.FilterByCodigo(codigo);
                ImpostosRecebidos retidos = new ImpostosRecebidos(brabevexPb);
                retidos.FilterByImpostoFonte(impostosFonte);
                retidos.FilterByDocumentoRecebido(DocumentoAImprimir);
                retidos.LoadSet();
                decimal totalRetido = 0;
                foreach (ImpostoRecebido imposto in retidos)
                {
                    totalRetido += imposto.Valor;
                }
                return totalRetido.ToString(FORMATO_VALOR);
            }
        }

        public string NOMECREDOR
        {
            get
            {
                return DocumentoAImprimir.CredorDocumento.PessoaCredor.Nome;
            }
        }

        public string NUMERODOCUMENTO
        {
            get
            {
                return DocumentoAImprimir.NumeroDocumento;
            }
        }

        public string OBSERVACAO
        {
            get
            {
                // Wraps ObsComplementar once and keeps the result until the setter replaces it.
                if (_observacao == null)
                {
                    _observacao = ObterQuebraLinhaFormatado(DocumentoAImprimir.ObsComplementar, quantidadeColunas);
                }
                return (string)_observacao;
            }
            set
            {
                _observacao = value;
            }
        }

        public string RAZAOSOCIAL
        {
            get
            {
                return DocumentoAImprimir.CredorDocumento.PessoaCredor.RazaoSocial;
            }
        }

        public string TAXA
        {
            get
            {
                decimal taxa = 0;

                // Inner-joins contracts whose CentroResultadoContrato equals the CentroApuracao of
                // the document's pre-launch records. It then loads those contracts' adjustments
                // sorted by date and reads the current adjustment.
                PreLancsCPApuracao preLancsApuracao = new PreLancsCPApuracao(brabevexPb);                    
                preLancsApuracao.FilterByDocumentoApuracao(DocumentoAImprimir);

                PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contratos contratos = new PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contratos(brabevexPb);
                contratos.BrabevexFilterBy(BRABEVEX_JOIN_TYPE.JOIN_INNER, preLancsApuracao, PreLancCPApuracao.CentroApuracao_Name, PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contrato.CentroResultadoContrato_Name, "=");

                PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjustesContratuais ajustesContratuais = new PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjustesContratuais(brabevexPb);
                ajustesContratuais.FilterByContrato(contratos);
                ajustesContratuais.SortByData(true);
                ajustesContratuais.LoadSet(false);
                if (ajustesContratuais.HasObjects)
                {
                    // That decimal constructor gives 1000 with scale 1, i.e. 100.0, so a
                    // TaxaComplementar of 0.025 becomes 2.500 and prints as 2.50 under format N.
                    // With no adjustment the value stays 0.
                    taxa = ajustesContratuais.CurrentObject.TaxaComplementar * new decimal(1000, 0, 0, false, 1);
                }
                return taxa.ToString(FORMATO_VALOR);
            }
        }

        public string TOTALDOCUMENTO
        {
            get
            {
                return DocumentoAImprimir.Total.ToString(FORMATO_VALOR);
            }
        }

        public string VALORDOCUMENTO
        {
            get
            {
                return DocumentoAImprimir.ValorDocumento.ToString(FORMATO_VALOR);
            }
        }

        public string VENCIMENTOS
        {
            get
            {
                if (_vencimentos == null)
                {
                    _vencimentos = string.Empty;
                    // Appends each commitment's short date, adding ", " only once the text is
                    // non-empty, so commitments A and B give "A, B". With no commitments the text
                    // is empty before wrapping.
                    foreach (Compromisso comp in DocumentoAImprimir.ListaCompromissos)
                    {
                        if (!_vencimentos.Equals(string.Empty))
                        {
                            _vencimentos += ", ";
                        }
                        _vencimentos += comp.DataVencimento.ToShortDateString();
                    }
                    _vencimentos = ObterQuebraLinhaFormatado(_vencimentos, quantidadeColunas);
                }
                return _vencimentos;
            }
            set
            {
                _vencimentos = value;
            }
        }

        #endregion
    }
}
