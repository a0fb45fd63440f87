/*
 * Builds the main detail record of a remittance file for one receivable.
 * AlimentarRemessaCobrancaEscritural stores the bordero, company, document, carteira and per-title
 * options. Each public property then derives one field on read, either from those objects or as a
 * fixed filler. The feed call must therefore come first, or the getters that dereference the
 * stored objects fail. Cedente data comes through the bordero's receiving agent and sacado data
 * through the document's client, and both Pessoa objects are cached on first use.
 */
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa;
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa
{
    public class DetalheRemessaCobrancaEscritural : ComponenteArquivoRemessa
    {
        private DocumentosReceber _documento;
        private Pessoa _pessoaCedente;
        private BorderoRemessa _bordero;
        private Carteira _carteira;
        private Empresa _empresaBordero;
        /// <summary>
        /// Only ever assigned false, in the constructor, and read by
        /// IndicativoMensagemSacadorAvalista.
        /// </summary>
        private bool _indicarMensagemPadraoSacadorAvalista;
        private string _comando;
        private bool _comAceite;
        private InstrucaoBancaria _instrucao;
        private bool _cobrarJuros;
        private decimal _percentualJuros;
        /// <summary>
        /// Filled lazily by PessoaSacado, as _pessoaCedente is by PessoaCedente.
        /// </summary>
        private Pessoa _pessoaSacado;
        /// <summary>
        /// Zero or less means no invoice number is offered as the message text.
        /// </summary>
        private int _numeroNotaFiscalsaida;
        private string _codigoEmpreendimentoImobiliario;
        private string _codigoQuadraImobiliaria;
        private string _codigoUnidadeImobiliaria;
        private int _quantidadeParcelas;
        private int _numeroParcela;

        private Pessoa PessoaCedente
        {
            get
            {
                // Walks bordero, agent, company and person once and keeps the result for later
                // reads.
                if (_pessoaCedente == null)
                    _pessoaCedente = _bordero.AgenteRecebedor.EmpresaAgRecebedor.Pessoa;
                return _pessoaCedente;
            }
        }

        public string TipoInscricaoCedente
        {
            get
            {
                // Only "F" maps to "01"; any other value, null included, gives "02".
                return PessoaCedente.Tipo == "F" ? "01" : "02";
            }
        }

        public long CNPCedente
        {
            get
            {
                // The trimmed number must contain digits only, since punctuation makes
                // Convert.ToInt64 throw FormatException. Leading zeros are lost: "00123456000199"
                // becomes 123456000199.
                string cnpjCedente = PessoaCedente.CNP.Trim();
                return Convert.ToInt64(cnpjCedente);
            }
        }

        private ContaCaixa contaCedente
        {
            get
            {
                // Not cached: each read walks the bordero's agent to its account again, as do
                // NumeroConta and NumeroAgencia.
                return _bordero.AgenteRecebedor.ContaAgente;
            }
        }

        public string NumeroConta
        {
            get
            {
                return contaCedente.Numero;
            }
        }

        private Agencia agenciaCedente
        {
            get
            {
                return contaCedente.AgenciaConta;
            }
        }

        public string NumeroAgencia
        {
            get
            {
                return agenciaCedente.Numero;
            }
        }

        public string NumeroConvenioCedente
        {
            get
            {
                // The cedente agreement number comes from the carteira's NumeroConvenienteLider,
                // not from the bordero or agent.
                return _carteira.NumeroConvenienteLider;
            }
        }

        public string CodigoControleEmpresa
        {
            get
            {
                // Joins company id, document-type key, document number and series with asterisks:
                // 12, "DP", "4501" and "1" give "12*DP*4501*1", and a null part leaves an empty
                // slot.
                return string.Format("{0}*{1}*{2}*{3}", _empresaBordero.AutoId, _documento.TipoDocumentoDocumento.EKey, _documento.NumeroDocumento, _documento.Serie).ToString();
            }
        }

        public string NossoNumero
        {
            get
            {
                return _documento.NumeroDocBanco;
            }
        }

        public string IndicativoMensagemSacadorAvalista
        {
            get
            {
                // The flag is only set false in this class, so this yields InsereBranco(1).
                return _indicarMensagemPadraoSacadorAvalista ? "A" : ManipuladorString.InsereBranco(1);
            }
        }

        public string PrefixoTitulo
        {
            get
            {
                // Only an exact empty prefix is replaced by three blanks; any other value, null
                // included, passes through unchanged.
                return _carteira.PrefixoTitulo == string.Empty ? ManipuladorString.InsereBranco(3) : _carteira.PrefixoTitulo;
            }
        }

        public string VariacaoCarteira
        {
            get
            {
                return _carteira.Variacao;
            }
        }

        public string ContaCaucao
        {
            get
            {
                // An empty caução account is sent as "0".
                return _carteira.ContaCaucao == string.Empty ? "0" : _carteira.ContaCaucao;
            }
        }

        /// <summary>
        /// NumeroBordero, TipoCobranca, PrefixoAgenciaCobradora and the agency check digit are
        /// fixed fillers that never depend on the document.
        /// </summary>
        public string NumeroBordero
        {
            get
            {
                return ManipuladorString.Repetir('0', 6);

            }
        }

        public string TipoCobranca
        {
            get
            {
                return ManipuladorString.InsereBranco(5);
            }
        }

        public string NumeroCarteira
        {
            get
            {
                return _carteira.NumeroCarteira;
            }
        }

        public string Comando
        {
            get
            {
                return _comando;
            }
        }

        public string NumeroDocumento
        {
            get
            {
                return _documento.NumeroDocumento;
            }
        }

        public DateTime DataVencimento
        {
            get
            {
                return _documento.DataQuitacao;
            }
        }

        public decimal ValorTitulo
        {
            get
            {
                // Open amount is the total receivable minus principal already received plus the
                // renegotiated total: 1000 - 400 + 50 = 650.
                return _documento.TotalaReceber - _documento.TotalPrincipalRecebido + _documento.TotalaReceberRenegociado;
            }
        }

        public string PrefixoAgenciaCobradora
        {
            get
            {
                return ManipuladorString.Repetir('0', 4);
            }
        }

        public string DigitoVerificadorAgenciaCobradora
        {
            get
            {
                return ManipuladorString.InsereBranco(1);
            }
        }

        public string EspecieTitulo
        {
            get
            {
                return _carteira.Especie;
            }
        }

        public string AceiteTitulo
        {
            get
            {
                return _comAceite ? "A" : "N";
            }
        }

        public DateTime DataEmissao
        {
            get
            {
                return _documento.DataEmissao;
            }
        }

        public string InstrucaoCodificada1
        {
            get
            {
                return _instrucao == null ? _carteira.Instrucao1 : _instrucao.Instrucao1;
            }
        }

        public string InstrucaoCodificada2
        {
            get
            {
                return _instrucao == null ? _carteira.Instrucao2 : _instrucao.Instrucao2;
            }
        }

        public decimal Juros
        {
            get
            {
                // The rate is a fraction applied to ValorTitulo and rounded with Math.Round's
                // default to-even rule: 650 × 0.0333 = 21.645 gives 21.64. Without _cobrarJuros
                // the result is 0.
                return _cobrarJuros ? Math.Round(ValorTitulo * _percentualJuros, 2) : 0;
            }
        }

        /// <summary>
        /// DataLimiteConcessao and the discount, IOF and abatement values are fixed fillers that do
        /// not depend on the document.
        /// </summary>
        public string DataLimiteConcessao
        {
            get
            {
                return ManipuladorString.Repetir('0', 6);
            }
        }

        public string ValorDesconto
        {
            get
            {
                return ManipuladorString.Repetir('0', 13);
            }
        }

        public string ValorIOF
        {
            get
            {
                return ManipuladorString.Repetir('0', 13);
            }
        }

        public string ValorAbatimento
        {
            get
            {
                return ManipuladorString.Repetir('0', 13);
            }
        }

        private Pessoa PessoaSacado
        {
            get
            {
                // Cached after the first read, so the client's person is looked up only once.
                if (_pessoaSacado == null)
                    _pessoaSacado = _documento.ClienteDocumento.PessoaCliente;
                return _pessoaSacado;
            }
        }

        public string TipoInscricaoSacado
        {
            get
            {
                return PessoaSacado.Tipo == "F" ? "01" : "02";
            }
        }

        public long CNPSacado
        {
            get
            {
                string cnpjSacado = PessoaSacado.CNP.Trim();
                return Convert.ToInt64(cnpjSacado);
            }
        }

        public string NomeSacado
        {
            get
            {
                return PessoaSacado.Nome;
            }
        }

        private Endereco EnderecoCobranca
        {
            get
            {
                // Re-read on each access, and the address getters below call it more than once per
                // value.
                return _documento.ClienteDocumento.EnderecoCobranca;
            }
        }

        private Endereco EnderecoPessoa
        {
            get
            {
                return _documento.ClienteDocumento.PessoaCliente.EnderecoPessoa;
            }
        }

        public string EnderecoSacado
        {
            get
            {
                // The client's billing address wins when present; otherwise the person's own
                // address is used, e.g. "Rua A, 10 Apto 2". An empty complement leaves a trailing
                // space.
                if (EnderecoCobranca != null)
                    return EnderecoCobranca.Logradouro + ", " + EnderecoCobranca.Numero + " " + EnderecoCobranca.Complemento;
                else
                    return EnderecoPessoa.Logradouro + ", " + EnderecoPessoa.Numero + " " + EnderecoPessoa.Complemento;
            }
        }

        public string BairroSacado
        {
            get
            {
                // Bairro, CEP and city follow the same precedence as EnderecoSacado, so all
                // address parts come from one source.
                return EnderecoCobranca == null ? EnderecoPessoa.Bairro : EnderecoCobranca.Bairro;
            }
        }

        public string CEPSacado
        {
            get
            {
                return EnderecoCobranca == null ? EnderecoPessoa.CEP : EnderecoCobranca.CEP;
            }
        }

        private Municipio CidadeSacado
        {
            get
            {
                return EnderecoCobranca == null ? EnderecoPessoa.Cidade : EnderecoCobranca.Cidade;
            }
        }

        public string NomeCidadeSacado
        {
            get
            {
                return CidadeSacado.Nome;
            }
        }

        public string UFCidadeSacado
        {
            get
            {
                // The state abbreviation is reached through the chosen address's city.
                return CidadeSacado.EstadoMunicipio.Sigla;
            }
        }

        public string ObservacaoMensagemSacadorAvalista
        {
            get
            {
                // Picks the first available text: real-estate parcel data, then the carteira's
                // boleto message, then a positive invoice number, then the document's own
                // instruction. Parcel 3 of 12, quadra "05", unidade "17" and empreendimento "RES1"
                // give "PARC 3/12 Q05 L17 RES1". Only the empreendimento code is tested, so an
                // empty quadra or unidade still yields the parcel line with nothing after Q or L.
                if (!string.IsNullOrEmpty(_codigoEmpreendimentoImobiliario))
                    return string.Format("PARC {0}/{1} Q{2} L{3} {4}",
                        _numeroParcela,
                        _quantidadeParcelas,
                        _codigoQuadraImobiliaria,
                        _codigoUnidadeImobiliaria,
                        _codigoEmpreendimentoImobiliario);
                else if (!string.IsNullOrEmpty(_carteira.MensagemBoleto))
                    return _carteira.MensagemBoleto;
                else if (_numeroNotaFiscalsaida > 0)
                    return _numeroNotaFiscalsaida.ToString();
                else
                    return _documento.InstrucaoBancaria;
            }
        }

        public int NumeroDiasProtesto
        {
            get
            {
                // The protest day count comes straight from the carteira.
                return _carteira.PrazoProtesto;
            }
        }

        public DetalheRemessaCobrancaEscritural(int sequencialRegistro) : base(sequencialRegistro)
        {
            // Sets the record identifier "7" held by the base record, and starts the standard
            // avalist-message flag as false.
            identificacaoRegistro = "7";
            _indicarMensagemPadraoSacadorAvalista = false;
        }

        public void AlimentarRemessaCobrancaEscritural(BorderoRemessa bordero,
                                                        Empresa empresaBordero,
                                                        DocumentosReceber documento,
                                                        Carteira carteira,
                                                        string comando,
                                                        bool comAceite,
                                                        InstrucaoBancaria instrucao,
                                                        bool cobrarJuros,
                                                        decimal percentualJuros,
                                                        int numeroNotaFiscalsaida,

                                                        string codigoEmpreendimentoImobiliario,
                                                        string codigoQuadraImobiliaria,
                                                        string codigoUnidadeImobiliaria,
                                                        int quantidadeParcelas,
                                                        int numeroParcela
                                                        )
        {
            // Only stores the arguments. Nothing is validated or computed here, so null inputs
            // surface later, when properties are read.
            _bordero = bordero;
            _empresaBordero = empresaBordero;
            _documento = documento;
            _carteira = carteira;
            _comando = comando;
            _comAceite = comAceite;
            _instrucao = instrucao;
            _cobrarJuros = cobrarJuros;
            _percentualJuros = percentualJuros;
            _numeroNotaFiscalsaida = numeroNotaFiscalsaida;

            _codigoEmpreendimentoImobiliario = codigoEmpreendimentoImobiliario;
            _codigoQuadraImobiliaria = codigoQuadraImobiliaria;
            _codigoUnidadeImobiliaria = codigoUnidadeImobiliaria;
            _quantidadeParcelas = quantidadeParcelas;
            _numeroParcela = numeroParcela;
        }
    }
}
