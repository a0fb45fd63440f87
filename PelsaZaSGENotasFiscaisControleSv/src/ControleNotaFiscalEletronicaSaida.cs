/*
 * Maps a stored outgoing invoice (NotaFiscalSaida) onto the electronic-invoice contract of
 * ControleNotaFiscalEletronica, with one override per field that reads from that record. Both
 * constructors look the record up by id and keep it only if it exists. Every derived value reaches
 * the record through the NotaFiscal getter, which throws when the lookup failed. Related data is
 * fetched on first use and cached in fields for the object's lifetime: recipient person and
 * address, receivable documents, referenced outgoing and incoming invoices, and the item
 * controller. The two protected Salvar overrides reload the record by id and write an access key
 * or contingency data back to it.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>
	/// Only FormaEmissao and the two contingency properties can change after construction. All
	/// other state is either the loaded record or a cache that is filled once and never cleared, so
	/// later changes to the stored invoice or its related rows are not seen by an existing
	/// instance.
	/// </summary>
	public class ControleNotaFiscalEletronicaSaida : ControleNotaFiscalEletronica
	{
		/// <summary>
		/// Stays null when the id given to the constructor does not match an existing record; read
		/// it only through NotaFiscal so that case fails with an exception.
		/// </summary>
		private NotaFiscalSaida _notaFiscal;
		private Pessoa _destinatarioRemetente;
		private Endereco _enderecoDestinatarioRemetente;
		private DocumentosRecebidos _duplicatas;
		private NotasFiscaisSaida _notasFiscaisReferenciadas;
		private NotasFiscaisEntrada _notasFiscaisEntradaReferenciadas;
		private ControleItemProdutoNotaFiscalEletronicaSaida _ctrlItem;
		/// <summary>
		/// new DateTime() equals DateTime.MinValue, which SalvarContingencia treats as "no
		/// contingency date" and skips the write.
		/// </summary>
		private DateTime _contingenciaDataHora;
		private String _contingenciaJustificativa;
		private ControleNotaFiscalEletronicaDuplicata _duplicata;
		/// <summary>
		/// Holds the integer emission form as text; the comment block on the FormaEmissao getter
		/// lists the code values.
		/// </summary>
		private String _formaEmissao;
		private ControleNotaFiscalEletronicaReferencia _notaFiscalReferencia;
		private ControleNotaFiscalEletronicaReferencia _notaFiscalReferenciaCruzada;

		/// <summary>
		/// Used for emission without contingency, so the contingency fields keep their defaults. A
		/// missing invoice does not fail here; the error surfaces on the first property that
		/// touches NotaFiscal.
		/// </summary>
		public ControleNotaFiscalEletronicaSaida(BrabevexPersistenceBroker tpb, Int32 idNotaFiscalSaida, Int32 formaEmissao) : base(tpb)
		{
			this._notaFiscal = null;
			this._destinatarioRemetente = null;
			this._enderecoDestinatarioRemetente = null;
			this._duplicatas = null;
			this._notasFiscaisReferenciadas = null;
			this._notasFiscaisEntradaReferenciadas = null;
			this._ctrlItem = null;
			this._contingenciaDataHora = new DateTime();
			this._contingenciaJustificativa = String.Empty;
			this._duplicata = null;
			this._formaEmissao = null;
			this._notaFiscalReferencia = null;
			this._notaFiscalReferenciaCruzada = null;

			// A fresh entity with only AutoId set is probed with Exists, and that instance becomes
			// the cached record only when the probe succeeds.
			NotaFiscalSaida nf = new NotaFiscalSaida(this.brabevexPb);
			nf.AutoId = idNotaFiscalSaida;
			if (nf.Exists())
			{
				this._notaFiscal = nf;
			}

			// The int is stored through the property as its decimal text; for example, 3 becomes
			// "3".
			this.FormaEmissao = formaEmissao.ToString();
		}

		/// <summary>
		/// Same lookup as the other constructor, plus contingency date and justification, which are
		/// assigned through the overridable properties.
		/// </summary>
		public ControleNotaFiscalEletronicaSaida(BrabevexPersistenceBroker tpb, Int32 idNotaFiscalSaida, Int32 formaEmissao, DateTime contingenciaDataHora, String contingenciaJustificativa) : base(tpb)
		{
			this._notaFiscal = null;
			this._destinatarioRemetente = null;
			this._enderecoDestinatarioRemetente = null;
			this._duplicatas = null;
			this._notasFiscaisReferenciadas = null;
			this._notasFiscaisEntradaReferenciadas = null;
			this._ctrlItem = null;
			this._contingenciaDataHora = new DateTime();
			this._contingenciaJustificativa = String.Empty;
			this._duplicata = null;
			this._formaEmissao = null;
			this._notaFiscalReferencia = null;
			this._notaFiscalReferenciaCruzada = null;

			NotaFiscalSaida nf = new NotaFiscalSaida(this.brabevexPb);
			nf.AutoId = idNotaFiscalSaida;
			if (nf.Exists())
			{
				this._notaFiscal = nf;
			}

			// Stored exactly as given; SalvarContingencia persists them only when the date is not
			// DateTime.MinValue and the justification is not empty.
			this.ContingenciaDataHora = contingenciaDataHora;
			this.ContingenciaJustificativa = contingenciaJustificativa;
			this.FormaEmissao = formaEmissao.ToString();

		}

		#region Dados com controle de valores nulos

		/// <summary>
		/// Single gate to the invoice record for every getter in this class; the text passed to
		/// ArgumentNullException becomes its parameter name.
		/// </summary>
		private NotaFiscalSaida NotaFiscal
		{
			get
			{
				if (this._notaFiscal == null)
				{
					throw new ArgumentNullException("Nota Fiscal de Saída.");
				}
				return _notaFiscal;
			}
		}

		/// <summary>
		/// Picks the counterpart person in fixed priority: the customer's person, then the
		/// supplier's creditor person, then the FornecedorNFE creditor person, and last the
		/// destination company's person. The first non-null source wins, and the result is cached.
		/// </summary>
		private Pessoa DestinarioRemetente
		{
			get
			{
				if (this._destinatarioRemetente == null)
				{
					if (this.NotaFiscal.ClienteNota != null)
					{
						this._destinatarioRemetente = this.NotaFiscal.ClienteNota.PessoaCliente;
					}
					else if (this.NotaFiscal.Fornecedor != null)
					{
						this._destinatarioRemetente = this.NotaFiscal.Fornecedor.PessoaCredor;
					}
					else if (this.NotaFiscal.FornecedorNFE != null)
					{
						this._destinatarioRemetente = this.NotaFiscal.FornecedorNFE.PessoaCredor;
					}
					else
					{
						this._destinatarioRemetente = this.NotaFiscal.EmpresaDestino.Pessoa;
					}
				}
				return _destinatarioRemetente;
			}
		}

		/// <summary>
		/// Starts from the chosen person's own address. When the invoice is linked to an incoming
		/// invoice that carries a supplier address, that address replaces it. All Destinatario*
		/// address fields read from this cached result.
		/// </summary>
		private Endereco EnderecoDestinatarioRemetente
		{
			get
			{
				if (this._enderecoDestinatarioRemetente == null)
				{
					this._enderecoDestinatarioRemetente = this.DestinarioRemetente.EnderecoPessoa;
					if (this.NotaFiscal.NotaFiscalEntradaNota != null)
					{
						if (this.NotaFiscal.NotaFiscalEntradaNota.EnderecoFornecedor != null)
						{
							this._enderecoDestinatarioRemetente = this.NotaFiscal.NotaFiscalEntradaNota.EnderecoFornecedor;
						}
					}
				}
				return _enderecoDestinatarioRemetente;
			}
		}

		/// <summary>
		/// Builds the receivables for this invoice in two steps. Link rows are filtered by this
		/// invoice as origin, then receivable documents are joined to them. Only documents whose
		/// AutoId matches a link row's DocReceber are loaded.
		/// </summary>
		private DocumentosRecebidos Duplicatas
		{
			get
			{
				if (this._duplicatas == null)
				{
					DocumentosReceberNFS docReceberNFS = new DocumentosReceberNFS(this.brabevexPb);
					docReceberNFS.FilterByNFSOrigem(NotaFiscal);
                    DocumentosRecebidos docRecebidos = new DocumentosRecebidos(this.brabevexPb);
					// Left join between this collection's AutoId and the DocReceber column of the
					// link collection filtered above.
					docRecebidos.BrabevexFilterBy(0, "", 0, DocumentosReceber.AutoId_Name, "", BRABEVEX_JOIN_TYPE.LEFT_JOIN, (BrabevexPersistentCollection)docReceberNFS, DocumentoReceberNFS.DocReceber_Name, 0);
					docRecebidos.LoadSet();
					this._duplicatas = docRecebidos;
				}
				return _duplicatas;
			}
		}

		/// <summary>
		/// Finds outgoing invoices that this invoice references as a complementary one. Reference
		/// rows are filtered by NotaFiscalComplementar equal to this invoice, then outgoing
		/// invoices are loaded whose AutoId equals a row's NotaFiscalReferencia.
		/// </summary>
		private NotasFiscaisSaida NotasFiscaisReferenciadas
		{
			get
			{
				if (this._notasFiscaisReferenciadas == null)
				{
					NotasFiscaisSaidaReferencia notasFiscaisReferencia = new NotasFiscaisSaidaReferencia(this.brabevexPb);
					notasFiscaisReferencia.FilterByNotaFiscalComplementar(this.NotaFiscal);

					this._notasFiscaisReferenciadas = new NotasFiscaisSaida(this.brabevexPb);
					this._notasFiscaisReferenciadas.BrabevexFilterBy(0, "", 0, NotaFiscalSaida.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_JOIN, (BrabevexPersistentCollection)notasFiscaisReferencia, NotaFiscalSaidaReferencia.NotaFiscalReferencia_Name, 0);
					this._notasFiscaisReferenciadas.LoadSet();
				}
				return _notasFiscaisReferenciadas;
			}
		}

		/// <summary>
		/// Same two-step join as NotasFiscaisReferenciadas, but over incoming invoices. Link rows
		/// are filtered by this invoice as referrer, and incoming invoices are loaded whose AutoID
		/// equals a row's NFEReferenciada.
		/// </summary>
		private NotasFiscaisEntrada NotasFiscaisEntradaReferenciadas
		{
			get
			{
				if (this._notasFiscaisEntradaReferenciadas == null)
				{
					NFSReferenciadorasNFEReferenciadas nfsReferenciadoras = new NFSReferenciadorasNFEReferenciadas(this.brabevexPb);
					nfsReferenciadoras.FilterByNFSReferenciadora(NotaFiscal);

					this._notasFiscaisEntradaReferenciadas = new NotasFiscaisEntrada(this.brabevexPb);
					this._notasFiscaisEntradaReferenciadas.BrabevexFilterBy(0, "", 0, NotaFiscalEntrada.AutoID_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_JOIN, (BrabevexPersistentCollection)nfsReferenciadoras, NFSReferenciadoraNFEReferenciada.NFEReferenciada_Name, 0);
					this._notasFiscaisEntradaReferenciadas.LoadSet();
				}
				return _notasFiscaisEntradaReferenciadas;
			}
		}

		/// <summary>
		/// The item controller is created once with the record and the base class's xmlNFe, and
		/// that same instance is returned on every later access.
		/// </summary>
		protected override ControleItemNotaFiscalEletronica Itens
		{
			get
			{
				if (this._ctrlItem == null)
				{
					this._ctrlItem = new ControleItemProdutoNotaFiscalEletronicaSaida(this.brabevexPb, this.NotaFiscal, this.xmlNFe);

				}

				return this._ctrlItem;
			}
		}

		#endregion

		#region Dados Gerais da NFe

		public override String ANTT
		{
			get
			{
				// Empty string when the invoice has no carrier, so callers never dereference a
				// null carrier here.
				return (this.NotaFiscal.TransportadorNota != null) ? this.NotaFiscal.TransportadorNota.CodigoANTT : String.Empty;
			}
		}

		public override string Backup
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.NFeCaminhoBackupSaida;
			}
		}

		/// <summary>
		/// Sums the ICMS base of the product items only; service items are not included. Freight is
		/// added only when ResponsavelFrete is "1" or "4" and the freight ICMS rate is positive.
		/// </summary>
		public override Decimal BaseCalculoICMS
		{
			get
			{
				Decimal baseCalculoICMS = 0.00M;
				foreach (ItemNFSProduto item in this.NotaFiscal.NotaFiscalDoItem)
				{
					baseCalculoICMS += item.BaseCalculoICMS;
				}

				// Example: items with bases 100 and 50, freight 20, ResponsavelFrete "1" and rate
				// 12 give 170. With rate 0, or ResponsavelFrete "0", the result is 150.
				if (this.NotaFiscal.ResponsavelFrete == "1" || this.NotaFiscal.ResponsavelFrete == "4")
				{
					if (this.NotaFiscal.AliquotaICMSFrete > 0.00M)
					{
						baseCalculoICMS += this.NotaFiscal.ValorFrete;
					}
				}

				return baseCalculoICMS;
			}
		}

		public override decimal BaseCalculoICMSSubstituiçãoTributaria
		{
			get
			{
				return this.NotaFiscal.BaseCalculoSubstituicao;
			}
		}

		public override decimal OutrasDespesasAcessorias
		{
			get
			{
				return this.NotaFiscal.Despesas;
			}
		}

		/// <summary>
		/// Only customers supply a SUFRAMA value; supplier or company recipients yield an empty
		/// string.
		/// </summary>
		public override String ClienteSUFRAMA
		{
			get
			{
				if (this.NotaFiscal.ClienteNota != null)
				{
					return this.NotaFiscal.ClienteNota.PessoaCliente.Suframa;
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override String CodigoMunicipioGeradorICMS
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE;
			}
		}

		public override String CodigoNaturezaOperacao
		{
			get
			{
				return this.NotaFiscal.CfopNota.Codigo;
			}
		}

		/// <summary>
		/// True only when the invoice has both product items and service items; either list alone
		/// gives false.
		/// </summary>
		public override Boolean Conjugada
		{
			get
			{
				if (this.NotaFiscal.NotaFiscalDoItem.HasObjects && this.NotaFiscal.NotaFiscalDoItemServico.HasObjects)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public override DateTime ContingenciaDataHora
		{
			get
			{
				return this._contingenciaDataHora;
			}
			set
			{
				this._contingenciaDataHora = value;
			}
		}

		public override String ContingenciaJustificativa
		{
			get
			{
				return this._contingenciaJustificativa;
			}
			set
			{
				this._contingenciaJustificativa = value;
			}
		}

		/// <summary>
		/// Returns null when the invoice has no receivable documents. A controller is built and
		/// cached only when at least one exists.
		/// </summary>
		public override ControleNotaFiscalEletronicaDuplicata Duplicata
		{
			get
			{
				if (this._duplicata == null)
				{
					if (this.Duplicatas.HasObjects)
					{
						this._duplicata = new ControleNotaFiscalEletronicaDuplicataSaida(this.brabevexPb, this.Duplicatas);
					}
				}

				return this._duplicata;
			}
		}

		public override String EmitenteCodigoUF
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.EstadoEndereco.CodigoIBGE;
			}
		}

		public override Empresa EmpresaNota
		{
			get
			{
				return this.NotaFiscal.EmpresaNota;
			}
		}

		public override DateTime DataEmissao
		{
			get
			{
				return this.NotaFiscal.DataEmissao;
			}
		}

		public override DateTime DataEntradaSaida
		{
			get
			{
				return this.NotaFiscal.DataSaida;
			}
		}

		/// <summary>
		/// Pads an hour:minute value to include seconds: "14:30" becomes "14:30:00". A value of any
		/// other length, such as "14:30:15" or an empty string, is returned unchanged.
		/// </summary>
		public override String HoraEntradaSaida
		{
			get
			{
				if (this.NotaFiscal.HoraSaida.Length == 5) return (this.NotaFiscal.HoraSaida + ":00"); else return (this.NotaFiscal.HoraSaida);
			}
		}

		public override String DescricaoNaturezaOperacao
		{
			get
			{
				return this.NotaFiscal.DescricaoCFOP;
			}
		}

		public override String DestinatarioBairro
		{
			get
			{
				return this.EnderecoDestinatarioRemetente.Bairro;
			}
		}

		public override String DestinatarioCEP
		{
			get
			{
				return this.EnderecoDestinatarioRemetente.CEP;
			}
		}

		/// <summary>
		/// CNP holds either document type; a person of Tipo "J" reports it here as CNPJ, and a
		/// person of any other Tipo gives an empty string.
		/// </summary>
		public override String DestinatarioCNPJ
		{
			get
			{
				if (this.DestinarioRemetente.Tipo == "J")
				{
					return this.DestinarioRemetente.CNP;
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override String DestinatarioComplemento
		{
			get
			{
				return this.EnderecoDestinatarioRemetente.Complemento;
			}
		}

		/// <summary>
		/// Mirror of DestinatarioCNPJ: Tipo "F" reports CNP as CPF, and any other Tipo gives an
		/// empty string.
		/// </summary>
		public override String DestinatarioCPF
		{
			get
			{
				if (this.DestinarioRemetente.Tipo == "F")
				{
					return this.DestinarioRemetente.CNP;
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override String DestinatarioEmail
		{
			get
			{
				return this.DestinarioRemetente.Email;
			}
		}

		public override String DestinatarioEmails
		{
			get
			{
				return this.DestinarioRemetente.ObterEmailNFe();
			}
		}

		/// <summary>
		/// When the invoice is linked to an incoming invoice, the registration comes from
		/// ControleNotaFiscal for that invoice instead of the person. Spaces are removed in both
		/// branches, so "123 456" becomes "123456".
		/// </summary>
		public override String DestinatarioInscricaoEstadual
		{
			get
			{
				if (this.NotaFiscal.NotaFiscalEntradaNota == null)
				{
					return this.DestinarioRemetente.InscrEstadual.Replace(" ", string.Empty);
				}
				else
				{
					return new ControleNotaFiscal(this.brabevexPb).ObterInscricaoEstadual(this.NotaFiscal.NotaFiscalEntradaNota).Replace(" ", string.Empty);
				}
			}
		}

		public override String DestinatarioLogradouro
		{
			get
			{
				return this.EnderecoDestinatarioRemetente.Logradouro;
			}
		}

		public override String DestinatarioMunicipioCodigoIBGE
		{
			get
			{
				return this.EnderecoDestinatarioRemetente.Cidade.CodigoIBGE;
			}
		}

		public override String DestinatarioMunicipioNome
		{
			get
			{
				// When the city's IBGE code equals the literal checked here, the fixed name
				// "Exterior" is returned instead of the city name.
				if (this.EnderecoDestinatarioRemetente.Cidade.CodigoIBGE != "9999999")
				{
					return this.EnderecoDestinatarioRemetente.Cidade.Nome;
				}
				else
				{
					return "Exterior";
				}
			}
		}

		public override String DestinatarioNomeRazaoSocial
		{
			get
			{
				// Falls back to Nome only when RazaoSocial equals the empty string.
				string razaoSocialOuNome = this.DestinarioRemetente.RazaoSocial;
				if (razaoSocialOuNome == string.Empty)
				{
					razaoSocialOuNome = this.DestinarioRemetente.Nome;
				}
				return razaoSocialOuNome;
			}
		}

		public override String DestinatarioNumero
		{
			get
			{
				return this.EnderecoDestinatarioRemetente.Numero.ToString();
			}
		}

		public override String DestinatarioPaisCodigoBACEN
		{
			get
			{
				return this.EnderecoDestinatarioRemetente.PaisEndereco.CodigoBACEN;
			}
		}

		public override String DestinatarioPaisNome
		{
			get
			{
				return this.EnderecoDestinatarioRemetente.PaisEndereco.Nome;
			}
		}

		/// <summary>
		/// Uses only the first registered phone, because the loop breaks after one pass, and
		/// returns an empty string when the person has no phones. The DDD must be nonzero with at
		/// most two digits. The number, after formatting and spaces are removed, may have at most 8
		/// characters. For example, DDD 11 and number "34567890" give "1134567890". A violation is
		/// raised on Thread.Exception and then thrown.
		/// </summary>
		public override String DestinatarioTelefone
		{
			get
			{
				String numero = String.Empty;
				foreach (Telefone tel in this.DestinarioRemetente.TelefonesPessoa)
				{
					if (tel.DDD == 0 || tel.DDD.ToString().Length > 2)
					{
						this.Thread.Exception.Raise("OfficeManager", (int)OfficeManagerEvents.FilterWithInvalidValue, "O DDD do 1° telefone cadastrado para o destinatário está incorreto.");
						throw new Exception("O DDD do 1° telefone cadastrado para o destinatário está incorreto.");
					}
					String semFormacao = ManipuladorString.RetornaTextoSemFormatacao(tel.Numero);
					semFormacao = semFormacao.Replace(" ", String.Empty);
					if (semFormacao.Length > 8)
					{
						this.Thread.Exception.Raise("OfficeManager", (int)OfficeManagerEvents.FilterWithInvalidValue, "O número do 1° telefone cadastrado para o destinatário está incorreto.");
						throw new Exception("O número do 1° telefone cadastrado para o destinatário está incorreto.");
					}
					numero = tel.DDD.ToString() + semFormacao;
					break;
				}
				return numero;
			}
		}

		public override String DestinatarioUF
		{
			get
			{
				// When the state's IBGE code equals the literal checked here, the fixed code "EX"
				// is returned instead of the state abbreviation.
				if (this.EnderecoDestinatarioRemetente.EstadoEndereco.CodigoIBGE != "99")
				{
					return this.EnderecoDestinatarioRemetente.EstadoEndereco.Sigla;
				}
				else
				{
					return "EX";
				}
			}
		}

		public override Boolean Devolucao
		{
			get
			{
				// The flag comes from the operation type; only the exact value "S" counts as a
				// return.
				if (this.NotaFiscal.TipoOperacaoNota.Devolucao == "S")
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public override String EmbarqueLocal
		{
			get
			{
				return this.NotaFiscal.EmbarqueLocal;
			}
		}

		public override String EmbarqueUF
		{
			get
			{
				return this.NotaFiscal.EmbarqueUF.Sigla;
			}
		}

		public override String EmitenteBairro
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Bairro;
			}
		}

		public override String EmitenteCEP
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.CEP;
			}
		}

		public override String EmitenteCNAE
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.CNAE;
			}
		}

		public override String EmitenteCNPJ
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.CNP;
			}
		}

		public override String EmitenteComplemento
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Complemento;
			}
		}

		public override String EmitenteInscricaoEstadual
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.InscrEstadual;
			}
		}

		/// <summary>
		/// Looks up the company's substitute-taxpayer registration for the recipient's state, using
		/// the same address as the Destinatario* fields. It returns empty when no such record
		/// exists. Each call runs a new lookup.
		/// </summary>
		public override String EmitenteInscricaoEstadualSubstitutoTributario
		{
			get
			{
				InfSubstTributaria infoSubstituto = new InfSubstTributaria(this.brabevexPb);
				infoSubstituto.EmpresaSubstituicao = this.NotaFiscal.EmpresaNota;
				infoSubstituto.EstadoDestino = this.EnderecoDestinatarioRemetente.EstadoEndereco;
				if (infoSubstituto.Exists())
				{
					return infoSubstituto.InscEstSubstTrib;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public override String EmitenteInscricaoMunicipal
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.InscrMunicipal;
			}
		}

		public override String EmitenteLogradouro
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Logradouro;
			}
		}

		public override String EmitenteMunicipioNome
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Cidade.Nome;
			}
		}

		public override String EmitenteNumero
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Numero.ToString();
			}
		}

		public override String EmitentePaisCodigoBACEN
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.PaisEndereco.CodigoBACEN;
			}
		}

		public override String EmitentePaisNome
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.PaisEndereco.Nome;
			}
		}

		/// <summary>
		/// Same first-phone rules as DestinatarioTelefone, applied to the issuing company's person,
		/// with error messages naming the issuer.
		/// </summary>
		public override String EmitenteTelefone
		{
			get
			{
				String numero = string.Empty;
				foreach (Telefone tel in this.NotaFiscal.EmpresaNota.Pessoa.TelefonesPessoa)
				{
					if (tel.DDD == 0 || tel.DDD.ToString().Length > 2)
					{
						this.Thread.Exception.Raise("OfficeManager", (int)OfficeManagerEvents.FilterWithInvalidValue, "O DDD do 1° telefone cadastrado para o emitente está incorreto.");
						throw new Exception("O DDD do 1° telefone cadastrado para o emitente está incorreto.");
					}
					String semFormacao = ManipuladorString.RetornaTextoSemFormatacao(tel.Numero);
					semFormacao = semFormacao.Replace(" ", String.Empty);
					if (semFormacao.Length > 8)
					{
						this.Thread.Exception.Raise("OfficeManager", (int)OfficeManagerEvents.FilterWithInvalidValue, "O número do 1° telefone cadastrado para o emitente está incorreto.");
						throw new Exception("O número do 1° telefone cadastrado para o emitente está incorreto.");
					}
					numero = tel.DDD.ToString() + semFormacao;
					break;
				}
				return numero;
			}
		}

		public override String EmitenteUF
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
			}
		}

		/// <summary>
		/// The delivery-address getters read EnderecoEntrega directly, so they require the invoice
		/// to have a delivery address.
		/// </summary>
		public override String EnderecoBairro
		{
			get
			{
				return this.NotaFiscal.EnderecoEntrega.Endereco.Bairro;
			}
		}

		public override String EnderecoComplemento
		{
			get
			{
				return this.NotaFiscal.EnderecoEntrega.Endereco.Complemento;
			}
		}

		/// <summary>
		/// True only when a delivery address exists and its AutoId differs from the recipient
		/// person's own address. The comparison is with the person's address, not with the
		/// incoming-invoice supplier address that EnderecoDestinatarioRemetente may hold.
		/// </summary>
		public override Boolean EnderecoEntregaDiferenteEnderecoDestinatario
		{
			get
			{
				if (this.NotaFiscal.EnderecoEntrega != null)
				{
					if (this.NotaFiscal.EnderecoEntrega.Endereco.AutoId != this.DestinarioRemetente.EnderecoPessoa.AutoId)
					{
						return true;
					}
				}
				return false;
			}
		}

		public override String EnderecoLogradouro
		{
			get
			{
				return this.NotaFiscal.EnderecoEntrega.Endereco.Logradouro;
			}
		}

		public override String EnderecoMunicipioCodigoIBGE
		{
			get
			{
				return this.NotaFiscal.EnderecoEntrega.Endereco.Cidade.CodigoIBGE;
			}
		}

		public override String EnderecoMunicipioNome
		{
			get
			{
				return this.NotaFiscal.EnderecoEntrega.Endereco.Cidade.Nome;
			}
		}

		public override String EnderecoNumero
		{
			get
			{
				return this.NotaFiscal.EnderecoEntrega.Endereco.Numero.ToString();
			}
		}

		public override String EnderecoUF
		{
			get
			{
				return this.NotaFiscal.EnderecoEntrega.Endereco.EstadoEndereco.Sigla;
			}
		}

		public override String FinalidadeEmissao
		{
			get
			{
				return this.NotaFiscal.FinalidadeEmissao.ToString();
			}
		}

		public override String FormaEmissao
		{
			get
			{
				// 1 – Emissão normal (não em contingência);
				// 2 – Contingência FS (formulário de segurança - impressão do DANFE em formulário de segurança);
				// 3 – Contingência SCAN (Sistema de Contingência do Ambiente Nacional);
				// 4 – Contingência DPEC (Declaração Prévia da Emissão em Contingência);
				// 5 – Contingência FS-DA (Formulário de Segurança para impressão do DANFE em Papel Blocado);
				return this._formaEmissao;
			}
			set
			{
				this._formaEmissao = value;
			}
		}

		/// <summary>
		/// Payment condition code "SP", in any letter case, maps to "2". Otherwise the day offsets
		/// of all installments are added up: a total of zero gives "0" and any other total gives
		/// "1".
		/// </summary>
		public override String FormaPagamento
		{
			get
			{
				if (this.NotaFiscal.CondicaoPagamentoNota.Codigo.ToUpper() == "SP")
				{
					return "2"; // Outros
				}
				else
				{
					// Example: installments of 0 and 30 days total 30, giving "1". A single 0-day
					// installment, or a condition with no installments, totals 0 and gives "0".
					ParcelasCondicaoPagamento parcelas = new ParcelasCondicaoPagamento(this.brabevexPb);
					parcelas.FilterByCondicaoPgto(this.NotaFiscal.CondicaoPagamentoNota);
					parcelas.LoadSet();

					Int32 totalDias = 0;
					foreach (ParcelaCondicaoPagamento parcela in parcelas)
					{
						totalDias += parcela.NumeroDias;
					}

					if (totalDias == 0)
					{
						return "0"; // À vista
					}
					else
					{
						return "1"; // À Prazo
					}
				}
			}
		}

		public override String FormatoImpressaoDANFE
		{
			get
			{
				// The format comes from the configuration controller's
				// ConfiguracaoNotasFiscaisEmpresaCorrente, not from the invoice's EmpresaNota, and
				// is returned as text.
				ControleConfiguracaoNotasFiscais ctrlConfigNotasFiscais = new ControleConfiguracaoNotasFiscais(this.brabevexPb);

				return ctrlConfigNotasFiscais.ConfiguracaoNotasFiscaisEmpresaCorrente.FormatoImpressaoDANFE.ToString();
			}
		}

		public override String IdentificacaoAmbiente
		{
			get
			{
				// 1 - Produção;
				// 2 - Homologação;

				ParametroInterno param = new ParametroInterno(this.brabevexPb);
				// Looked up per issuing company by parameter name. When the parameter is missing,
				// it is raised on Thread.Exception and a NotImplementedException is thrown; when
				// found, Valor is returned as stored.
				param.FiltroEmpresa = this.NotaFiscal.EmpresaNota.Codigo;
				param.NomeParametro = "IdentificacaoAmbiente";

				if (!param.Exists())
				{
					this.Thread.Exception.Raise("OfficeManager", (int)OfficeManagerEvents.PersistenceNotImplemented);
					throw new NotImplementedException("Parâmetro Identificação Ambiente não Implementado.");
				}
				return param.Valor;
			}
		}

		public override String InformacoesAdicionaisContribuinte
		{
			get
			{
				// Invoice observations pass through the base class's Formatar before being
				// returned.
				return Formatar(this.NotaFiscal.Observacoes);
			}
		}

		public override String Modelo
		{
			get
			{
				// Falls back to "00" when the invoice has no document model.
				return (this.NotaFiscal.ModeloDocumento != null) ? this.NotaFiscal.ModeloDocumento.Codigo : "00";
			}
		}

		public override Boolean Motorista
		{
			get
			{
				return false;
			}
		}

		public override String EmitenteNomeFantasia
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.Nome;
			}
		}

		public override String EmitenteRazaoSocial
		{
			get
			{
				return this.NotaFiscal.EmpresaNota.Pessoa.RazaoSocial;
			}
		}

		/// <summary>
		/// Null when this invoice references no outgoing invoices; otherwise a controller over the
		/// loaded collection, created once.
		/// </summary>
		public override ControleNotaFiscalEletronicaReferencia NotaFiscalReferencia
		{
			get
			{
				if (this._notaFiscalReferencia == null)
				{
					if (this.NotasFiscaisReferenciadas.HasObjects)
					{
						this._notaFiscalReferencia = new ControleNotaFiscalEletronicaReferenciaSaida(this.brabevexPb, this.NotasFiscaisReferenciadas);
					}
				}
				return this._notaFiscalReferencia;
			}
		}

		/// <summary>
		/// Null when no incoming invoices are referenced by this invoice; otherwise a controller
		/// over them, created once.
		/// </summary>
		public override ControleNotaFiscalEletronicaReferencia NotaFiscalReferenciaCruzada
		{
			get
			{
				if (this._notaFiscalReferenciaCruzada == null)
				{
					if (this.NotasFiscaisEntradaReferenciadas.HasObjects)
					{
						this._notaFiscalReferenciaCruzada = new ControleNotaFiscalEletronicaReferenciaEntrada(this.brabevexPb, this.NotasFiscaisEntradaReferenciadas);
					}
				}
				return this._notaFiscalReferenciaCruzada;
			}
		}

		public override Int32 Numero
		{
			get
			{
				return this.NotaFiscal.Numero;
			}
		}

		public override Int32 CodigoNumerico
		{
			get
			{
				// Taken from the customer's AutoId, so this getter needs ClienteNota to be set.
				return this.NotaFiscal.ClienteNota.AutoId;
			}
		}

		public override String NumeroPedidoCompra
		{
			get
			{
				return this.NotaFiscal.OrdemCompraCliente;
			}
		}

		public override Boolean RetencaoPrevidenciaSocial
		{
			get
			{
				return false;
			}
		}

		public override Decimal RetencaoPrevidenciaSocialBaseCalculo
		{
			get
			{
				return 0.00M;
			}
		}

		public override Decimal RetencaoPrevidenciaSocialValor
		{
			get
			{
				return 0.00M;
			}
		}

		public override String Serie
		{
			get
			{
				return this.NotaFiscal.Serie.Serie;
			}
		}

		/// <summary>
		/// Fixed to "1", the value this getter's comment lists for an outgoing invoice.
		/// </summary>
		public override String Tipo
		{
			get
			{
				//                0 - entrada;
				//                1 - saída;

				return "1";
			}
		}

		/// <summary>
		/// Every other Transportador* getter checks this flag first and returns an empty string
		/// when there is no carrier.
		/// </summary>
		public override Boolean Transportador
		{
			get
			{
				return !(this.NotaFiscal.TransportadorNota == null);
			}
		}

		public override String TransportadorBairro
		{
			get
			{
				return (this.Transportador) ? this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Bairro : String.Empty;
			}
		}

		public override String TransportadorCNPJ
		{
			get
			{
				if (this.Transportador)
				{
					if (this.NotaFiscal.TransportadorNota.PessoaCredor.Tipo == "J")
					{
						return this.NotaFiscal.TransportadorNota.PessoaCredor.CNP;
					}
					else
					{
						return String.Empty;
					}
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override String TransportadorComplemento
		{
			get
			{
				return (this.Transportador) ? this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Complemento : String.Empty;
			}
		}

		public override String TransportadorCPF
		{
			get
			{
				if (this.Transportador)
				{
					if (this.NotaFiscal.TransportadorNota.PessoaCredor.Tipo == "F")
					{
						return this.NotaFiscal.TransportadorNota.PessoaCredor.CNP;
					}
					else
					{
						return String.Empty;
					}
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override String TransportadorEmail
		{
			get
			{
				String email = String.Empty;

				if (this.Transportador)
				{
					email = this.NotaFiscal.TransportadorNota.PessoaCredor.ObterEmailNFe();
				}

				return email;
			}
		}

		public override String TransportadorInscricaoEstadual
		{
			get
			{
				return (this.Transportador) ? this.NotaFiscal.TransportadorNota.PessoaCredor.InscrEstadual : String.Empty;
			}
		}

		public override String TransportadorLogradouro
		{
			get
			{
				return (this.Transportador) ? this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Logradouro : String.Empty;
			}
		}

		public override String TransportadorMunicipioNome
		{
			get
			{
				return (this.Transportador) ? this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Cidade.Nome : String.Empty;
			}
		}

		public override String TransportadorNomeRazaoSocial
		{
			get
			{
				// Priority: the carrier name typed on the invoice, then the carrier's RazaoSocial,
				// then its Nome. Without a carrier and without a typed name, the invoice's value
				// is returned as is.
				string razaoSocialOuNome = this.NotaFiscal.TransportadorNome;
				if (razaoSocialOuNome == string.Empty)
				{
					if (this.Transportador)
					{
						razaoSocialOuNome = this.NotaFiscal.TransportadorNota.PessoaCredor.RazaoSocial;
						if (razaoSocialOuNome == string.Empty)
						{
							razaoSocialOuNome = this.NotaFiscal.TransportadorNota.PessoaCredor.Nome;
						}
					}
				}

				return razaoSocialOuNome;
			}
		}

		public override String TransportadorNumero
		{
			get
			{
				return (this.Transportador) ? this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Numero.ToString() : String.Empty;
			}
		}

		public override String TransportadorUF
		{
			get
			{
				return (this.Transportador) ? this.NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla : String.Empty;
			}
		}

		public override String TransporteModalidadeFrete
		{
			get
			{
				// '0 – Contratação do Frete por conta do Remetente (CIF');
				// '1 – Contratação do Frete por conta do Destinatário (FOB);
				// '2 – Contratação do Frete por conta de Terceiros;
				// '9 – Sem Ocorrência de Transporte (3.29.0);

				return WrapModalidadeFrete(this.NotaFiscal.ResponsavelFrete);
			}
		}

		public override String TransporteVeiculoPlaca
		{
			get
			{
				return FormatarPlaca(this.NotaFiscal.Placa);
			}
		}

		public override String TransporteVeiculoUF
		{
			get
			{
				return this.NotaFiscal.UFPlacaTransportador;
			}
		}

		public override String TransporteVolumeEspecie
		{
			get
			{
				return this.NotaFiscal.Especie;
			}
		}

		public override String TransporteVolumeMarca
		{
			get
			{
				return this.NotaFiscal.Marca;
			}
		}

		public override String TransporteVolumeNumeracao
		{
			get
			{
				return this.NotaFiscal.NumeroVolumes;
			}
		}

		public override String TransporteVolumePesoBruto
		{
			get
			{
				// Only positive weights are formatted, with three decimals and grouping under the
				// current culture; for example, 1234.5 becomes "1,234.500" under en-US. Zero or
				// negative weights give an empty string.
				if (this.NotaFiscal.PesoBruto > 0 )
				{
					return this.NotaFiscal.PesoBruto.ToString("#,###0.000");
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override String TransporteVolumePesoLiquido
		{
			get
			{
				// Same formatting and empty-on-non-positive rule as the gross weight.
				if (this.NotaFiscal.PesoLiquido > 0 )
				{
					return this.NotaFiscal.PesoLiquido.ToString("#,###0.000");
				}
				else
				{
					return String.Empty;
				}
			}
		}

		public override String TransporteVolumeQuantidade
		{
			get
			{
				return this.NotaFiscal.QuantidadeVolumes;
			}
		}

		public override Decimal ValorCOFINS
		{
			get
			{
				return this.NotaFiscal.ValorTotalCOFINS;
			}
		}

		public override Decimal ValorPIS
		{
			get
			{
				return this.NotaFiscal.ValorTotalPIS;
			}
		}

		public override Decimal ValorTotal
		{
			get
			{
				return this.NotaFiscal.ValorTotalNota;
			}
		}

		public override Decimal ValorTotalDesconto
		{
			get
			{
				return this.NotaFiscal.ValorTotalDescontoComercial;
			}
		}

		public override Decimal ValorTotalFrete
		{
			get
			{
				// Applies the same ResponsavelFrete "1" or "4" rule as BaseCalculoICMS, so the
				// freight total and the freight part of the ICMS base stay consistent. Any other
				// value reports 0.
				return (this.NotaFiscal.ResponsavelFrete == "1" || this.NotaFiscal.ResponsavelFrete == "4") ? this.NotaFiscal.ValorFrete : 0;
			}
		}

		public override Decimal ValorTotalICMS
		{
			get
			{
				return this.NotaFiscal.ValorTotalICMS;
			}
		}

		public override Decimal ValorTotalICMSSubstituicaoTributaria
		{
			get
			{
				return this.NotaFiscal.ValorICMSSubstituicao;
			}
		}

		public override Decimal ValorTotalImpostoImportacao
		{
			get
			{
				return 0;
			}
		}

		public override Decimal ValorTotalIPI
		{
			get
			{
				return this.NotaFiscal.ValorTotalIPI;
			}
		}

		public override Decimal ValorTotalProdutos
		{
			get
			{
				// Sums ValorTotal of the product items only; service items are totalled separately
				// in ValorTotalServicos.
				Decimal total = 0;
				foreach (ItemNFSProduto item in this.NotaFiscal.NotaFiscalDoItem)
				{
					total += item.ValorTotal;
				}
				return total;
			}
		}

		public override Decimal ValorTotalSeguro
		{
			get
			{
				return this.NotaFiscal.ValorSeguro;
			}
		}

		public override Decimal ValorTotalServicos
		{
			get
			{
				// Sums ValorTotal of the service items, so a conjugated invoice reports products
				// and services apart.
				Decimal total = 0;
				foreach (ItemNFSServico item in this.NotaFiscal.NotaFiscalDoItemServico)
				{
					total += item.ValorTotal;
				}
				return total;
			}
		}

		public override String VersaoProcessoEmissao
		{
			get
			{
				// Loads the global parameter row on every call, without caching.
				ParametroGlobal paramGlobal = new ParametroGlobal(this.brabevexPb);
				paramGlobal.Load();

				return paramGlobal.VersaoBase;
			}
		}

		#endregion

		#region Atualizar Informação

		protected override void SalvarChaveAcessoNFe(string chave)
		{
			// Writes through a separately loaded instance found by AutoId, using Load, Edit and
			// then Update. The cached _notaFiscal object is not modified by this method.
			NotaFiscalSaida notaFiscal = new NotaFiscalSaida(this.brabevexPb);
			notaFiscal.AutoId = this.NotaFiscal.AutoId;
			notaFiscal.Load();
			notaFiscal.Edit();
			notaFiscal.ChaveAcessoNFe = chave;
			notaFiscal.Update();
		}

		protected override void SalvarContingencia(DateTime dataHora, string justificativa)
		{
			// Both values must be set: a DateTime.MinValue date or an empty justification skips
			// the write. The defaults left by the first constructor therefore never overwrite
			// stored contingency data.
			if (dataHora != DateTime.MinValue && justificativa != string.Empty)
			{
				NotaFiscalSaida notaFiscal = new NotaFiscalSaida(this.brabevexPb);
				notaFiscal.AutoId = this.NotaFiscal.AutoId;
				notaFiscal.Load();
				notaFiscal.Edit();
				notaFiscal.ContingenciaData = dataHora;
				notaFiscal.ContingenciaJustificativa = justificativa;
				notaFiscal.Update();
			}
		}
	
		#endregion
    }
}
