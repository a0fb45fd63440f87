/*
 * Supplies the values of an outgoing invoice, read from a stored NotaFiscalSaida, to the
 * electronic-invoice base class through property overrides. The constructor loads the note by id
 * and keeps it only if it exists; the private NotaFiscal accessor then guards every read that
 * depends on it. Recipient, recipient address, receivable documents, referenced notes, the item
 * controller and related controllers are resolved lazily on first read and cached in fields for
 * the object's lifetime. Parameter lookups such as backup path, environment and version query the
 * store on each read. SalvarChaveAcessoNFe is the one member that writes to the store, saving the
 * access key back on the note.
 */
using System;
using PelsaZa.SGE.Entidade;
using Brabevex.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    /// <summary>
    /// Most overrides pass values straight through from NotaFiscal or from its company, recipient
    /// or transporter. The ones with logic choose between sources, validate input or sum items.
    /// </summary>
    public class ControleNotaFiscalEletronicaSaidaAntiga : ControleNotaFiscalEletronicaAntiga
    {
        #region Private Members

        /// <summary>
        /// The loaded outgoing note, or null when the constructor's id matched no stored record.
        /// Read it only through NotaFiscal.
        /// </summary>
        private NotaFiscalSaida _notaFiscal;
        /// <summary>
        /// Cache for DestinarioRemetente; null means not yet resolved.
        /// </summary>
        private Pessoa _destinatarioRemetente;
        
        /// <summary>
        /// Cache for EnderecoDestinatarioRemetente, filled on first read and not refreshed
        /// afterwards.
        /// </summary>
        private Endereco _enderecoDestinatarioRemetente;
        /// <summary>
        /// Cache for the receivable documents tied to this note. Once loaded it is kept even when
        /// empty, so Duplicatas queries only once.
        /// </summary>
        private DocumentosRecebidos _duplicatas;
        /// <summary>
        /// Cache for the notes this note references, loaded once by NotasFiscaisReferenciadas and
        /// kept even when empty.
        /// </summary>
        private PelsaZa.SGE.Entidade.NotasFiscaisSaida _notasFiscaisReferenciadas;
        /// <summary>
        /// Cache for Itens, created once with the note and the inherited xmlNFe.
        /// </summary>
        private ControleItemProdutoNotaFiscalEletronicaSaidaAntiga _ctrlItem;
        /// <summary>
        /// Stays null while the note has no receivable documents.
        /// </summary>
        private ControleNotaFiscalEletronicaDuplicata _duplicata;
        /// <summary>
        /// String form of the emission-mode integer passed to the constructor.
        /// </summary>
        private string _formaEmissao;
        /// <summary>
        /// Stays null while no other note is referenced.
        /// </summary>
        private ControleNotaFiscalEletronicaReferencia _notaFiscalReferencia;

        #endregion

        #region Construtores

        public ControleNotaFiscalEletronicaSaidaAntiga(
            Brabevex.Server.Persistence.BrabevexPersistenceBroker tpb,
            int idNotaFiscalSaida,
            int formaEmissao) : base(tpb)
        {
            // All caches start empty; each lazy getter tests its field against null to decide
            // whether to resolve it.
            _notaFiscal = null;
            _destinatarioRemetente = null;
            _enderecoDestinatarioRemetente = null;
            _duplicatas = null;
            _notasFiscaisReferenciadas = null;
            _ctrlItem = null;
            _duplicata = null;
            _formaEmissao = null;
            _notaFiscalReferencia = null;

            // The note is loaded by AutoId only to test that it exists. When Exists is false the
            // field stays null and every later read of NotaFiscal throws.
            NotaFiscalSaida nfs = new NotaFiscalSaida(this.brabevexPb);
            nfs.AutoId = idNotaFiscalSaida;

            if (nfs.Exists())
                _notaFiscal = nfs;

            // Stored through the property setter; for example, an argument of 1 becomes "1".
            FormaEmissao = formaEmissao.ToString();
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Overrides go through this guard instead of the field, so a missing note shows up as
        /// ArgumentNullException with the given text as parameter name.
        /// </summary>
        private NotaFiscalSaida NotaFiscal
        {
            get
            {
                if (_notaFiscal == null)
                {
                    throw new ArgumentNullException("Nota Fiscal de Saída.");
                }

                return _notaFiscal;
            }
        }

        /// <summary>
        /// Picks the note's counterpart in a fixed priority: the customer's person, then the
        /// supplier's credit person, then the NFE supplier's credit person, and the destination
        /// company's person when none of the three is set. A note with both a customer and a
        /// supplier resolves to the customer.
        /// </summary>
        private Pessoa DestinarioRemetente
        {
            get
            {
                if (_destinatarioRemetente == null)
                {
                    if (NotaFiscal.ClienteNota != null)
                    {
                        _destinatarioRemetente = NotaFiscal.ClienteNota.PessoaCliente;
                    }
                    else if (NotaFiscal.Fornecedor != null)
                    {
                        _destinatarioRemetente = NotaFiscal.Fornecedor.PessoaCredor;
                    }
                    else if (NotaFiscal.FornecedorNFE != null)
                    {
                        _destinatarioRemetente = NotaFiscal.FornecedorNFE.PessoaCredor;
                    }
                    else
                    {
                        _destinatarioRemetente = NotaFiscal.EmpresaDestino.Pessoa;
                    }
                }

                return _destinatarioRemetente;
            }
        }

        /// <summary>
        /// Starts from the counterpart's own address, then replaces it with the supplier address of
        /// the linked entry note when that note and its address both exist. Resolving it therefore
        /// always resolves DestinarioRemetente first.
        /// </summary>
        private Endereco EnderecoDestinatarioRemetente
        {
            get
            {
                if (_enderecoDestinatarioRemetente == null)
                {
                    _enderecoDestinatarioRemetente = DestinarioRemetente.EnderecoPessoa;

                    if (NotaFiscal.NotaFiscalEntradaNota != null)
                    {
                        if (NotaFiscal.NotaFiscalEntradaNota.EnderecoFornecedor != null)
                        {
                            _enderecoDestinatarioRemetente = NotaFiscal.NotaFiscalEntradaNota.EnderecoFornecedor;
                        }
                    }
                }

                return _enderecoDestinatarioRemetente;
            }
        }

        private DocumentosRecebidos Duplicatas
        {
            get
            {
                if (_duplicatas == null)
                {
                    // First set: links from receivables to their originating outgoing note,
                    // filtered to this note.
                    DocumentosReceberNFS documentosReceberNFSDuplicata = new DocumentosReceberNFS(brabevexPb);
                    documentosReceberNFSDuplicata.FilterByNFSOrigem(NotaFiscal);
                    
                    DocumentosRecebidos documentosRecebidos = new DocumentosRecebidos(brabevexPb);
                    // The inner join keeps only receivable documents whose AutoId appears as
                    // DocReceber in the link set above. A note with no links yields an empty but
                    // loaded set.
                    documentosRecebidos.BrabevexFilterBy(
                        0,
                        String.Empty,
                        0,
                        DocumentosReceber.AutoId_Name,
                        String.Empty,
                        Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER,
                        documentosReceberNFSDuplicata,
                        DocumentoReceberNFS.DocReceber_Name,
                        0);

                    // Loaded before caching, so HasObjects in Duplicata sees the actual rows.
                    documentosRecebidos.LoadSet();
                    _duplicatas = documentosRecebidos;
                }

                return _duplicatas;
            }
        }

        private PelsaZa.SGE.Entidade.NotasFiscaisSaida NotasFiscaisReferenciadas
        {
            get 
            {
                if (_notasFiscaisReferenciadas == null)
                {
                    // Selects reference rows where this note is the complementary note. It then
                    // joins outgoing notes whose AutoId equals each row's NotaFiscalReferencia,
                    // giving the notes this one references.
                    NotasFiscaisSaidaReferencia notasFiscaisSaidaReferenciada = new NotasFiscaisSaidaReferencia(brabevexPb);
                    notasFiscaisSaidaReferenciada.FilterByNotaFiscalComplementar(NotaFiscal);

                    _notasFiscaisReferenciadas = new Entidade.NotasFiscaisSaida(brabevexPb);
                    _notasFiscaisReferenciadas.BrabevexFilterBy(
                        0,
                        "",
                        0,
                        NotaFiscalSaida.AutoId_Name,
                        "=",
                        Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER,
                        notasFiscaisSaidaReferenciada,
                        NotaFiscalSaidaReferencia.NotaFiscalReferencia_Name,
                        0);

                    _notasFiscaisReferenciadas.LoadSet();
                }

                return _notasFiscaisReferenciadas;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Created lazily because it needs both the loaded note and xmlNFe; the same controller is
        /// returned on every read.
        /// </summary>
        protected override ControleItemNotaFiscalEletronicaAntiga Itens
        {
            get
            {
                if (_ctrlItem == null)
                {
                    _ctrlItem = new ControleItemProdutoNotaFiscalEletronicaSaidaAntiga(brabevexPb, NotaFiscal, xmlNFe);
                }

                return _ctrlItem;
            }
        }

        /// <summary>
        /// Looks up the outgoing backup-path parameter for ControleEmpresa's current company, not
        /// for the note's issuing company. Returns an empty string when the parameter does not
        /// exist. Not cached: every read goes to the store.
        /// </summary>
        protected override string Backup
        {
            get
            {
                ParametroInterno backup = new ParametroInterno(brabevexPb);
                backup.NomeParametro = "NFE_PATH_BACKUP_SAIDA";

                PelsaZa.SGE.ControleSv.ControleEmpresa controleEmpresa = new PelsaZa.SGE.ControleSv.ControleEmpresa(brabevexPb); 
                backup.FiltroEmpresa = controleEmpresa.EmpresaCorrente.Codigo;
                
                if (backup.Exists())
                {
                    return backup.Valor;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        protected override decimal BaseCalculoICMS
        {
            get
            {
                // Zero with scale 2, so the sum keeps two decimal places even when there are no
                // items.
                decimal totalBaseCalculoICMS = new decimal(000, 000, 000, false, 2);
                
                // Sums the ICMS base of every product item; service items are not included.
                foreach (ItemNFSProduto itemNota in NotaFiscal.NotaFiscalDoItem)
                {
                    totalBaseCalculoICMS += itemNota.BaseCalculoICMS;
                }

                // Freight is added only when ResponsavelFrete is "1" or "4" and the freight ICMS
                // rate is above zero. Example: items of 100.00 and 50.00 plus freight of 20.00 at
                // rate 12 with ResponsavelFrete "1" give 170.00; with rate 0 the result stays
                // 150.00.
                if ((NotaFiscal.ResponsavelFrete == "1") || (NotaFiscal.ResponsavelFrete == "4")) 
                {
                    if (NotaFiscal.AliquotaICMSFrete > new decimal(000, 000, 000, false, 2))
                    {
                        totalBaseCalculoICMS += NotaFiscal.ValorFrete;
                    }
                }
                
                return totalBaseCalculoICMS;
            }
        }

        protected override decimal BaseCalculoICMSSubstituiçãoTributaria
        {
            get
            {
                return NotaFiscal.BaseCalculoSubstituicao;
            }
        }

        protected override decimal OutrasDespesasAcessorias
        {
            get
            {
                return NotaFiscal.Despesas;
            }
        }

        /// <summary>
        /// Only a customer-based note carries a SUFRAMA value. Notes addressed to a supplier or
        /// company get an empty string, even though DestinarioRemetente resolves for them.
        /// </summary>
        protected override string ClienteSUFRAMA
        {
            get
            {
                if (NotaFiscal.ClienteNota != null)
                {
                    return NotaFiscal.ClienteNota.PessoaCliente.Suframa;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// The issuing company's city code, taken from the person address of EmpresaNota.
        /// </summary>
        protected override string CodigoMunicipioGeradorICMS
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE;
            }
        }

        /// <summary>
        /// True only when the note has both product items and service items; either kind alone
        /// gives false.
        /// </summary>
        protected override bool Conjugada
        {
            get 
            {
                if (NotaFiscal.NotaFiscalDoItem.HasObjects &&
                    NotaFiscal.NotaFiscalDoItemServico.HasObjects)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Built only when Duplicatas found rows; otherwise null is returned. Because _duplicata
        /// then stays null, the check repeats at the next read, but against the already cached set.
        /// </summary>
        protected override ControleNotaFiscalEletronicaDuplicata Duplicata
        {
            get
            {
                if (_duplicata == null)
                {
                    if (Duplicatas.HasObjects)
                    {
                        _duplicata = new ControleNotaFiscalEletronicaDuplicataSaida(brabevexPb, Duplicatas);
                    }
                }

                return _duplicata;
            }
        }

        /// <summary>
        /// The issuing company's state code, taken from the same address chain as
        /// CodigoMunicipioGeradorICMS.
        /// </summary>
        protected override string EmitenteCodigoUF
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.EstadoEndereco.CodigoIBGE;
            }
        }

        protected override DateTime DataEmissao
        {
            get
            {
                return NotaFiscal.DataEmissao;
            }
        }

        protected override DateTime DataEntradaSaida
        {
            get
            {
                return NotaFiscal.DataSaida;
            }
        }

        protected override string DescricaoNaturezaOperacao
        {
            get
            {
                return NotaFiscal.DescricaoCFOP;
            }
        }

        /// <summary>
        /// All recipient address members read the cached EnderecoDestinatarioRemetente, so they
        /// describe the same address.
        /// </summary>
        protected override string DestinatarioBairro
        {
            get
            {
                return EnderecoDestinatarioRemetente.Bairro;
            }
        }

        protected override string DestinatarioCEP
        {
            get
            {
                return EnderecoDestinatarioRemetente.CEP;
            }
        }

        /// <summary>
        /// CNPJ and CPF share the CNP field. Tipo "J" sends it here and "F" sends it to
        /// DestinatarioCPF; any other Tipo leaves both empty.
        /// </summary>
        protected override string DestinatarioCNPJ
        {
            get
            {
                if (DestinarioRemetente.Tipo == "J")
                {
                    return DestinarioRemetente.CNP;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        protected override string DestinatarioComplemento
        {
            get
            {
                return EnderecoDestinatarioRemetente.Complemento;
            }
        }

        protected override string DestinatarioCPF
        {
            get
            {
                if (DestinarioRemetente.Tipo == "F")
                {
                    return DestinarioRemetente.CNP;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// Email always comes from the counterpart person, even when the address comes from the
        /// entry note's supplier.
        /// </summary>
        protected override string DestinatarioEmail
        {
            get
            {
                return DestinarioRemetente.Email;
            }
        }

        /// <summary>
        /// Without a linked entry note, the recipient's own registration is used. With one,
        /// ControleNotaFiscal derives it from that entry note and all spaces are removed.
        /// </summary>
        protected override string DestinatarioInscricaoEstadual
        {
            get
            {
                if (NotaFiscal.NotaFiscalEntradaNota == null)
                {
                    return DestinarioRemetente.InscrEstadual;
                }
                else
                {
                    return new ControleNotaFiscal(brabevexPb).ObterInscricaoEstadual(NotaFiscal.NotaFiscalEntradaNota).Replace(" ", String.Empty);
                }
            }
        }

        protected override string DestinatarioLogradouro
        {
            get
            {
                return EnderecoDestinatarioRemetente.Logradouro;
            }
        }

        protected override string DestinatarioMunicipioCodigoIBGE
        {
            get
            {
                return EnderecoDestinatarioRemetente.Cidade.CodigoIBGE;
            }
        }

        /// <summary>
        /// A city IBGE code of "9999999" is reported with the name "Exterior" instead of the stored
        /// city name.
        /// </summary>
        protected override string DestinatarioMunicipioNome
        {
            get
            {
                if (EnderecoDestinatarioRemetente.Cidade.CodigoIBGE != "9999999")
                {
                    return EnderecoDestinatarioRemetente.Cidade.Nome;
                }
                else 
                {
                    return "Exterior";
                }
            }
        }

        /// <summary>
        /// Falls back to the personal name only when RazaoSocial is exactly the empty string.
        /// </summary>
        protected override string DestinatarioNomeRazaoSocial
        {
            get
            {
                string nomeRazaoSocial = DestinarioRemetente.RazaoSocial;

                if (nomeRazaoSocial == String.Empty)
                {
                    nomeRazaoSocial = DestinarioRemetente.Nome;
                }

                return nomeRazaoSocial;

            }
        }
        
        protected override string DestinatarioNumero
        {
            get
            {
                return EnderecoDestinatarioRemetente.Numero.ToString();
            }
        }

        protected override string DestinatarioPaisCodigoBACEN
        {
            get
            {
                return EnderecoDestinatarioRemetente.PaisEndereco.CodigoBACEN;
            }
        }

        protected override string DestinatarioPaisNome
        {
            get
            {
                return EnderecoDestinatarioRemetente.PaisEndereco.Nome;
            }
        }

        /// <summary>
        /// Uses only the recipient's first phone: the loop validates and formats it, then breaks.
        /// The DDD must be nonzero with at most two digits and the cleaned number at most 8
        /// characters; otherwise Raise is called and an exception is thrown. Example: DDD 11 and
        /// cleaned number "34567890" give "1134567890". With no phones the result is empty.
        /// </summary>
        protected override string DestinatarioTelefone
        {
            get
            {
                string destinatarioTelefone = String.Empty;

                foreach (Telefone telefone in DestinarioRemetente.TelefonesPessoa)
                {
                    if ((telefone.DDD == 0) || (telefone.DDD.ToString().Length > 2))
                    {
                        Thread.Exception.Raise("OfficeManager", 5, "O DDD do 1° telefone cadastrado para o destinatário está incorreto.");
                        throw new Exception("O DDD do 1° telefone cadastrado para o destinatário está incorreto.");
                    }

                    // Formatting is removed first and spaces afterwards, so the length check sees
                    // only the characters that remain.
                    string numeroTelefone = PelsaZa.OfficeManager.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(telefone.Numero);
                    numeroTelefone = numeroTelefone.Replace(" ", String.Empty);
                    if (numeroTelefone.Length > 8)
                    {
                        Thread.Exception.Raise("OfficeManager", 5, "O número do 1° telefone cadastrado para o destinatário está incorreto.");
                        throw new Exception("O número do 1° telefone cadastrado para o destinatário está incorreto.");
                    }

                    destinatarioTelefone = telefone.DDD.ToString() + numeroTelefone;
                    break;
                }

                return destinatarioTelefone;
            }
        }

        /// <summary>
        /// State code "99" maps to "EX" instead of the stored abbreviation.
        /// </summary>
        protected override string DestinatarioUF
        {
            get
            {
                if (EnderecoDestinatarioRemetente.EstadoEndereco.CodigoIBGE != "99")
                {
                    return EnderecoDestinatarioRemetente.EstadoEndereco.Sigla;
                }
                else 
                {
                    return "EX";
                }
            }
        }

        /// <summary>
        /// Only the exact value "S" on the operation type marks a return.
        /// </summary>
        protected override bool Devolucao
        {
            get 
            {
                if (NotaFiscal.TipoOperacaoNota.Devolucao == "S")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        protected override string EmbarqueLocal
        {
            get
            {
                return NotaFiscal.EmbarqueLocal;
            }
        }

        protected override string EmbarqueUF
        {
            get
            {
                return NotaFiscal.EmbarqueUF.Sigla;
            }
        }

        /// <summary>
        /// Emitter address members each walk EmpresaNota.Pessoa.EnderecoPessoa again on every read;
        /// nothing on the emitter side is cached.
        /// </summary>
        protected override string EmitenteBairro
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Bairro;
            }
        }

        protected override string EmitenteCEP
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.CEP;
            }
        }

        protected override string EmitenteCNAE
        {
            get
            {
                return NotaFiscal.EmpresaNota.CNAE;
            }
        }

        protected override string EmitenteCNPJ
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.CNP;
            }
        }

        protected override string EmitenteComplemento
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Complemento;
            }
        }

        protected override string EmitenteInscricaoEstadual
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.InscrEstadual;
            }
        }

        /// <summary>
        /// Finds the issuing company's substitute-taxpayer registration for the recipient's state,
        /// taken from EnderecoDestinatarioRemetente. Returns empty when no such record exists.
        /// Queried on every read.
        /// </summary>
        protected override string EmitenteInscricaoEstadualSubstitutoTributario
        {
            get
            {
                InfSubstTributaria infSubstituicao = new InfSubstTributaria(brabevexPb);
                infSubstituicao.EmpresaSubstituicao = NotaFiscal.EmpresaNota;
                infSubstituicao.EstadoDestino = EnderecoDestinatarioRemetente.EstadoEndereco;

                if (infSubstituicao.Exists())
                {
                    return infSubstituicao.InscEstSubstTrib;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        protected override string EmitenteInscricaoMunicipal
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.InscrMunicipal;
            }
        }

        protected override string EmitenteLogradouro
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Logradouro;
            }
        }

        protected override string EmitenteMunicipioNome
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Cidade.Nome;
            }
        }

        protected override string EmitenteNumero
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Numero.ToString();
            }
        }

        protected override string EmitentePaisCodigoBACEN
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.PaisEndereco.CodigoBACEN;
            }
        }

        protected override string EmitentePaisNome
        {
            get
            {
                 return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.PaisEndereco.Nome;
            }
        }

        /// <summary>
        /// Same first-phone rule and limits as DestinatarioTelefone, applied to the issuing
        /// company's person.
        /// </summary>
        protected override string EmitenteTelefone
        {
            get 
            {
                string emitenteTelefone = String.Empty;

                foreach (Telefone telefone in NotaFiscal.EmpresaNota.Pessoa.TelefonesPessoa)
                {
                    if ((telefone.DDD == 0) || (telefone.DDD.ToString().Length > 2))
                    {
                        Thread.Exception.Raise("OfficeManager", 5, "O DDD do 1° telefone cadastrado para o emitente está incorreto.");
                        throw new Exception("O DDD do 1° telefone cadastrado para o emitente está incorreto.");
                    }

                    string numeroTelefone = PelsaZa.OfficeManager.ControleGn.ManipuladorString.RetornaTextoSemFormatacao(telefone.Numero);
                    numeroTelefone = numeroTelefone.Replace(" ", String.Empty);
                    if (numeroTelefone.Length > 8)
                    {
                        Thread.Exception.Raise("OfficeManager", 5, "O número do 1° telefone cadastrado para o emitente está incorreto.");
                        throw new Exception("O número do 1° telefone cadastrado para o emitente está incorreto.");
                    }

                    emitenteTelefone = telefone.DDD.ToString() + numeroTelefone;
                    break;
                }

                return emitenteTelefone;
            }
        }

        protected override string EmitenteUF
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            }
        }

        /// <summary>
        /// The delivery-address members read EnderecoEntrega with no null check, so they need the
        /// note to have a delivery address.
        /// </summary>
        protected override string EnderecoBairro
        {
            get
            {
                return NotaFiscal.EnderecoEntrega.Endereco.Bairro;
            }
        }

        protected override string EnderecoComplemento
        {
            get
            {
                return NotaFiscal.EnderecoEntrega.Endereco.Complemento;
            }
        }

        /// <summary>
        /// False when the note has no delivery address. Otherwise the delivery address's AutoId is
        /// compared with the counterpart's own address, not with EnderecoDestinatarioRemetente, so
        /// an entry-note supplier address does not affect the result.
        /// </summary>
        protected override bool EnderecoEntregaDiferenteEnderecoDestinatario
        {
            get
            {
                if (NotaFiscal.EnderecoEntrega != null)
                {
                    if (NotaFiscal.EnderecoEntrega.Endereco.AutoId != DestinarioRemetente.EnderecoPessoa.AutoId)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        protected override string EnderecoLogradouro
        {
            get
            {
                return NotaFiscal.EnderecoEntrega.Endereco.Logradouro;
            }
        }

        protected override string EnderecoMunicipioCodigoIBGE
        {
            get
            {
                return NotaFiscal.EnderecoEntrega.Endereco.Cidade.CodigoIBGE;
            }
        }

        protected override string EnderecoMunicipioNome
        {
            get
            {
                return NotaFiscal.EnderecoEntrega.Endereco.Cidade.Nome;
            }
        }

        protected override string EnderecoNumero
        {
            get
            {
                return NotaFiscal.EnderecoEntrega.Endereco.Numero.ToString();
            }
        }

        protected override string EnderecoUF
        {
            get
            {
                return NotaFiscal.EnderecoEntrega.Endereco.EstadoEndereco.Sigla;
            }
        }

        protected override string FinalidadeEmissao
        {
            get
            {
                return NotaFiscal.TipoOperacaoNota.FinalidadeEmissao.ToString();
            }
        }

        /// <summary>
        /// The only override with a setter. The constructor fills it, and nothing here derives it
        /// from the note.
        /// </summary>
        protected override string FormaEmissao
        {
            get
            {
                return _formaEmissao;
            }
            set
            {
                _formaEmissao = value;
            }
        }

        /// <summary>
        /// A condition code of "SP" in any letter case returns "2" without reading parcels.
        /// Otherwise the days of all parcels are summed: no parcels, or all zero days, give "0",
        /// and any positive total gives "1". Example: parcels of 0 and 30 days sum to 30 and return
        /// "1".
        /// </summary>
        protected override string FormaPagamento
        {
            get
            {
                if (NotaFiscal.CondicaoPagamentoNota.Codigo.ToUpper() == "SP")
                {
                    return "2";
                }
                else
                {
                    ParcelasCondicaoPagamento parcelasCondPagamento = new ParcelasCondicaoPagamento(brabevexPb);
                    parcelasCondPagamento.FilterByCondicaoPgto(NotaFiscal.CondicaoPagamentoNota);
                    parcelasCondPagamento.LoadSet();

                    int numeroDias = 0;
                    foreach (ParcelaCondicaoPagamento parcelaCondicaoPagamento in parcelasCondPagamento)
                    {
                        numeroDias += parcelaCondicaoPagamento.NumeroDias;
                    }

                    if (numeroDias == 0)
                    {
                        return "0";
                    }
                    else
                    {
                        return "1";
                    }
                }
            }
        }

        /// <summary>
        /// Uses the current company's configuration, not the note's issuing company.
        /// </summary>
        protected override string FormatoImpressaoDANFE
        {
            get
            {
                ControleConfiguracaoNotasFiscais controleConfiguracaoNF = new ControleConfiguracaoNotasFiscais(brabevexPb);
                
                return controleConfiguracaoNF.ConfiguracaoNotasFiscaisEmpresaCorrente.FormatoImpressaoDANFE.ToString();
            }
        }

        /// <summary>
        /// The parameter is filtered by the note's issuing company. When it is missing, Raise is
        /// called and NotImplementedException is thrown instead of falling back to a default.
        /// </summary>
        protected override string IdentificacaoAmbiente
        {
            get
            {
                ParametroInterno matrizAmbiente = new ParametroInterno(brabevexPb);
                matrizAmbiente.FiltroEmpresa = NotaFiscal.EmpresaNota.Codigo;
                matrizAmbiente.NomeParametro = "IdentificacaoAmbiente";

                if (!matrizAmbiente.Exists())
                {
                    Thread.Exception.Raise("OfficeManager", 5, "Parâmetro Identificação Ambiente não Implementado.");
                    throw new NotImplementedException("Parâmetro Identificação Ambiente não Implementado.");
                }

                return matrizAmbiente.Valor;
            }
        }

        protected override string InformacoesAdicionaisContribuinte
        {
            get
            {
                // Observations pass through the static Formatar of ControleNotaFiscalEletronica
                // before being returned.
                return ControleNotaFiscalEletronica.Formatar(NotaFiscal.Observacoes);
            }
        }

        /// <summary>
        /// Modelo and Tipo are constants and Motorista is false, none of them depending on the
        /// note.
        /// </summary>
        protected override string Modelo
        {
            get
            {
                return "55";
            }
        }

        protected override bool Motorista
        {
            get
            {
                return false;
            }
        }

        protected override string EmitenteNomeFantasia
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.Nome;
            }
        }

        protected override string EmitenteRazaoSocial
        {
            get
            {
                return NotaFiscal.EmpresaNota.Pessoa.RazaoSocial;
            }
        }

        /// <summary>
        /// Same lazy pattern as Duplicata: null when NotasFiscaisReferenciadas is empty, otherwise
        /// a controller over that set, built once.
        /// </summary>
        protected override ControleNotaFiscalEletronicaReferencia NotaFiscalReferencia
        {
            get
            {
                if (_notaFiscalReferencia == null)
                {
                    if (NotasFiscaisReferenciadas.HasObjects)
                    {
                        _notaFiscalReferencia = new ControleNotaFiscalEletronicaReferenciaSaida(brabevexPb, NotasFiscaisReferenciadas);
                    }
                }

                return _notaFiscalReferencia;
            }
        }

        protected override int Numero
        {
            get
            {
                return NotaFiscal.Numero;
            }
        }

        /// <summary>
        /// Retention values are fixed: the flag is false, and both amounts below are zero with
        /// scale 2.
        /// </summary>
        protected override bool RetencaoPrevidenciaSocial
        {
            get
            {
                return false;
            }
        }

        protected override decimal RetencaoPrevidenciaSocialBaseCalculo
        {
            get
            {
                return new decimal(000, 000, 000, false, 2);
            }
        }

        protected override decimal RetencaoPrevidenciaSocialValor
        {
            get
            {
                return new decimal(000, 000, 000, false, 2);
            }
        }

        protected override string Serie
        {
            get
            {
                return NotaFiscal.Serie.Serie;
            }
        }

        protected override string Tipo
        {
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// The transporter members that follow read TransportadorNota directly, so they need it to
        /// be set; this flag tells whether it is.
        /// </summary>
        protected override bool Transportador
        {
            get
            {
                if (NotaFiscal.TransportadorNota != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        protected override string TransportadorBairro
        {
            get
            {
                return NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Bairro;
            }
        }

        protected override string TransportadorCNPJ
        {
            get
            {
                if (NotaFiscal.TransportadorNota.PessoaCredor.Tipo == "J")
                {
                    return NotaFiscal.TransportadorNota.PessoaCredor.CNP;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        protected override string TransportadorComplemento
        {
            get
            {
                return NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Complemento;
            }
        }

        protected override string TransportadorCPF
        {
            get
            {
                if (NotaFiscal.TransportadorNota.PessoaCredor.Tipo == "F")
                {
                    return NotaFiscal.TransportadorNota.PessoaCredor.CNP;
                }
                else
                {
                    return String.Empty;
                }
            }
        }

        protected override string TransportadorInscricaoEstadual
        {
            get
            {
                return NotaFiscal.TransportadorNota.PessoaCredor.InscrEstadual;
            }
        }

        protected override string TransportadorLogradouro
        {
            get
            {
                return NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Logradouro;
            }
        }

        protected override string TransportadorMunicipioNome
        {
            get
            {
                return NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Cidade.Nome;
            }
        }

        /// <summary>
        /// Prefers the name typed on the note. If that is empty, it falls back to the transporter's
        /// RazaoSocial and then its Nome. With no typed name and no transporter, the result is the
        /// empty string.
        /// </summary>
        protected override string TransportadorNomeRazaoSocial
        {
            get
            {
                string nomeRazaoSocial = NotaFiscal.TransportadorNome;

                if (nomeRazaoSocial == String.Empty)
                {
                    if (Transportador)
                    {
                        nomeRazaoSocial = NotaFiscal.TransportadorNota.PessoaCredor.RazaoSocial;

                        if (nomeRazaoSocial == String.Empty)
                        {
                            nomeRazaoSocial = NotaFiscal.TransportadorNota.PessoaCredor.Nome;
                        }
                    }
                }

                return nomeRazaoSocial;
            }
        }

        protected override string TransportadorNumero
        {
            get
            {
                return NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Numero.ToString();
            }
        }

        protected override string TransportadorUF
        {
            get
            {
                return NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla;
            }
        }

        /// <summary>
        /// Same test as the freight term in BaseCalculoICMS: ResponsavelFrete "1" or "4" gives "1",
        /// and any other value, empty included, gives "0".
        /// </summary>
        protected override string TransporteModalidadeFrete
        {
            get
            {
                if ((NotaFiscal.ResponsavelFrete == "1") || (NotaFiscal.ResponsavelFrete == "4"))
                {
                    return "1";
                }
                else
                {
                    return "0";
                }
            }
        }

        protected override string TransporteVeiculoPlaca
        {
            get
            {
                return this.FormatarPlaca(NotaFiscal.Placa);
            }
        }

        protected override string TransporteVeiculoUF
        {
            get
            {
                return NotaFiscal.UFPlacaTransportador;
            }
        }

        protected override string TransporteVolumeEspecie
        {
            get
            {
                return NotaFiscal.Especie;
            }
        }

        protected override string TransporteVolumeMarca
        {
            get
            {
                return NotaFiscal.Marca;
            }
        }

        protected override string TransporteVolumeNumeracao
        {
            get
            {
                return NotaFiscal.NumeroVolumes;
            }
        }

        /// <summary>
        /// Positive weights use "#,###0.000": group separators and three decimals in the current
        /// culture, since no format provider is passed. Example: 1234.5 gives "1,234.500" under
        /// en-US. Zero or negative weights give an empty string.
        /// </summary>
        protected override string TransporteVolumePesoBruto
        {
            get
            {
                if (NotaFiscal.PesoBruto > 0)
                {
                    return NotaFiscal.PesoBruto.ToString("#,###0.000");
                }
                else
                {
                    return string.Empty;
                }
                
            }
        }

        /// <summary>
        /// Same formatting and zero rule as TransporteVolumePesoBruto.
        /// </summary>
        protected override string TransporteVolumePesoLiquido
        {
            get
            {
                if (NotaFiscal.PesoLiquido > 0)
                {
                    return NotaFiscal.PesoLiquido.ToString("#,###0.000");
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        protected override string TransporteVolumeQuantidade
        {
            get
            {
                return NotaFiscal.QuantidadeVolumes;
            }
        }

        protected override decimal ValorCOFINS
        {
            get
            {
                return NotaFiscal.ValorTotalCOFINS;
            }
        }

        protected override decimal ValorPIS
        {
            get
            {
                return NotaFiscal.ValorTotalPIS;
            }
        }

        /// <summary>
        /// Taken from the stored note total; it is not recomputed from items the way
        /// ValorTotalProdutos is.
        /// </summary>
        protected override decimal ValorTotal
        {
            get
            {
                return NotaFiscal.ValorTotalNota;
            }
        }

        protected override decimal ValorTotalDesconto
        {
            get
            {
                return NotaFiscal.ValorTotalDescontoComercial;
            }
        }

        /// <summary>
        /// Returns the note's freight whatever ResponsavelFrete is, unlike the conditional freight
        /// term in BaseCalculoICMS.
        /// </summary>
        protected override decimal ValorTotalFrete
        {
            get
            {
                return NotaFiscal.ValorFrete;
            }
        }

        protected override decimal ValorTotalICMS
        {
            get
            {
                return NotaFiscal.ValorTotalICMS;
            }
        }

        protected override decimal ValorTotalICMSSubstituicaoTributaria
        {
            get
            {
                return NotaFiscal.ValorICMSSubstituicao;
            }
        }

        /// <summary>
        /// No import tax is reported here; the value is a constant zero.
        /// </summary>
        protected override decimal ValorTotalImpostoImportação
        {
            get
            {
                return 0m;
            }
        }

        protected override decimal ValorTotalIPI
        {
            get
            {
                return NotaFiscal.ValorTotalIPI;
            }
        }

        /// <summary>
        /// Sums ValorTotal of product items only. Services are totalled separately in
        /// ValorTotalServicos.
        /// </summary>
        protected override decimal ValorTotalProdutos
        {
            get
            {
                decimal valorTotalProdutos = 0m;
                foreach (ItemNFSProduto itemNota in NotaFiscal.NotaFiscalDoItem)
                {
                    valorTotalProdutos += itemNota.ValorTotal;
                }

                return valorTotalProdutos;
            }
        }

        protected override decimal ValorTotalSeguro
        {
            get
            {
                return NotaFiscal.ValorSeguro;
            }
        }

        protected override decimal ValorTotalServicos
        {
            get
            {
                decimal totalServicos = 0m;
                foreach (ItemNFSServico itemNota in NotaFiscal.NotaFiscalDoItemServico)
                {
                    totalServicos += itemNota.ValorTotal;
                }

                return totalServicos;
            }
        }

        /// <summary>
        /// Loads the global parameter record on every read and returns its VersaoBase.
        /// </summary>
        protected override string VersaoProcessoEmissao
        {
            get
            {
                ParametroGlobal paramGlobal = new ParametroGlobal(brabevexPb);
                paramGlobal.Load();

                return paramGlobal.VersaoBase;
            }
        }

        /// <summary>
        /// Loads a separate instance by the note's AutoId, calls Edit before assigning the key and
        /// Update afterwards to persist it. The cached _notaFiscal is not the instance that gets
        /// written.
        /// </summary>
        protected override void SalvarChaveAcessoNFe(string chave)
        {
            NotaFiscalSaida notaFiscalSaida = new NotaFiscalSaida(brabevexPb);
            notaFiscalSaida.AutoId = NotaFiscal.AutoId;
            notaFiscalSaida.Load();
            notaFiscalSaida.Edit();
            notaFiscalSaida.ChaveAcessoNFe = chave;
            notaFiscalSaida.Update();
        }
        
        #endregion
    }
}
