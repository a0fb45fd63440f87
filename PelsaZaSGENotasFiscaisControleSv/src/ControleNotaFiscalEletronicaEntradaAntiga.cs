/*
 * Turns one stored incoming note record into the many protected values that the base
 * ControleNotaFiscalEletronicaAntiga reads. Each value is computed on demand from the record found
 * in the constructor. Related lookups are cached in fields on first use: the ticket replica, the
 * other party and its address, the item controller, the social contribution tax and the referenced
 * notes. Issuer data comes from the note's company. The other party comes from the supplier or the
 * company. Carrier data comes from the note's carrier or the ticket replica's driver.
 * SalvarChaveAcessoNFe is the only member that writes back to the database.
 */
using System;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>
	/// Apart from FormaEmissao, whose value is given to the constructor, every property is derived
	/// from the note. The fields below start null and act as caches.
	/// </summary>
	public class ControleNotaFiscalEletronicaEntradaAntiga : ControleNotaFiscalEletronicaAntiga
	{
		/// <summary>
		/// Stays null when the constructor finds no record with the given id; the NotaFiscal
		/// property then throws on every access.
		/// </summary>
		private								NotaFiscalEntrada				_notaFiscal;
		private								ReplicaDadosFiscaisTicket		_replicaDadosFiscaisTicket;
		private								Pessoa							_destinatarioRemetente;
		private								Endereco						_enderecoDestinatarioRemetente;
		private								ControleItemProdutoNotaFiscalEletronicaEntradaAntiga 	_ctrlItem;
		private								ImpostoNaFonte					_contribuicaoSocial;
		private								NotasFiscaisEntrada				_notasFiscaisReferenciadas;
		private								ControleNotaFiscalEletronicaDuplicata _duplicata;
		/// <summary>
		/// Holds the emission form from the constructor as text; for example, 1 becomes "1".
		/// </summary>
		private								string							_formaEmissao;
		private								ControleNotaFiscalEletronicaReferencia _notaFiscalReferencia;
		

		public ControleNotaFiscalEletronicaEntradaAntiga ( BrabevexPersistenceBroker tpb, int idNotaFiscalEntrada, int formaEmissao ) : base( tpb )
		{
			_notaFiscal							= null;
			_replicaDadosFiscaisTicket			= null;
			_destinatarioRemetente				= null;
			_enderecoDestinatarioRemetente		= null; 
			_ctrlItem 							= null;
			_contribuicaoSocial 				= null;
			_notasFiscaisReferenciadas			= null;
			_duplicata 							= null;
			_formaEmissao						= null;
			_notaFiscalReferencia				= null;

			// Only an existence check runs here. An entity with AutoID set is probed with Exists,
			// and only a found record is kept.
			NotaFiscalEntrada notaFiscalEntrada = new NotaFiscalEntrada( brabevexPb );
			notaFiscalEntrada.AutoID = idNotaFiscalEntrada;
			if( notaFiscalEntrada.Exists() )
			{
				_notaFiscal = notaFiscalEntrada;
			}

			// Goes through the overridden property setter, so the value lands in _formaEmissao
			// after the fields above have been reset.
			FormaEmissao						= formaEmissao.ToString(); 
		}

		private NotaFiscalEntrada NotaFiscal
		{
			get
			{
				// Every note-based property passes through this check. A missing record therefore
				// surfaces as ArgumentNullException on first use, not at construction.
				if( _notaFiscal == null )
				{
					throw new ArgumentNullException("Nota Fiscal de Entrada.");
				}

				return _notaFiscal;								
			}
		}
				
		private ReplicaDadosFiscaisTicket ReplicaTicket
		{
			get
			{
				// When no replica is found the field stays null, so the filtered query runs again
				// on every later read.
				if( _replicaDadosFiscaisTicket == null )
				{	
					// Filters ticket replicas by this note and keeps the current object of the
					// loaded set.
					ReplicasDadosFiscaisTickets replicas = new ReplicasDadosFiscaisTickets( brabevexPb );
					replicas.FilterByNFEntrada( NotaFiscal );
					replicas.LoadSet();
					if( replicas.HasObjects )
					{
						_replicaDadosFiscaisTicket = replicas.CurrentObject;
					}
				}

				return _replicaDadosFiscaisTicket;								
			}
		}
				
		private Pessoa DestinarioRemetente
		{
			get
			{
				if( _destinatarioRemetente == null )
				{	
					// When the note type is "T" and the supplier has an incoming print model, the
					// other party is the note's own company. Otherwise it is the supplier's
					// creditor person. The result is cached, so later changes to the note are not
					// seen.
					if( NotaFiscal.TipoNFE == "T" && NotaFiscal.Fornecedor.ModeloImpressaoNFEntrada != null )
					{
						_destinatarioRemetente = NotaFiscal.EmpresaNota.Pessoa;
					}
					else
					{
						_destinatarioRemetente = NotaFiscal.Fornecedor.PessoaCredor;
					}
				}

				return _destinatarioRemetente;								
			}
		}
		
		private Endereco EnderecoDestinatarioRemetente
		{
			get
			{
				if( _enderecoDestinatarioRemetente == null )
				{	
					// An address stored on the note for the supplier takes precedence over the
					// person's registered address.
					if( NotaFiscal.EnderecoFornecedor != null )
					{
						_enderecoDestinatarioRemetente = NotaFiscal.EnderecoFornecedor;
					}
					else
					{
						_enderecoDestinatarioRemetente = DestinarioRemetente.EnderecoPessoa;
					}
				}

				return _enderecoDestinatarioRemetente;								
			}
		}

		protected override ControleItemNotaFiscalEletronicaAntiga Itens
		{
			get
			{
				if( _ctrlItem == null )
				{
					// Built once with the note and the base's xmlNFe. The xmlNFe reference in
					// effect at the first read of Itens is the one the controller keeps.
					_ctrlItem = new ControleItemProdutoNotaFiscalEletronicaEntradaAntiga( brabevexPb, NotaFiscal, xmlNFe );
				}
				return _ctrlItem;
			}
		}

		private ImpostoNaFonte ContribuicaoSocial
		{
			get
			{
				if( _contribuicaoSocial == null )
				{	
					// Reads the charcoal configuration of the company returned by EmpresaCorrente.
					// When no configuration exists the cache stays null, and the three
					// RetencaoPrevidenciaSocial properties then report false and 0.
					ConfiguracaoCarvao configuracaoCarvao = new ConfiguracaoCarvao( brabevexPb );
					configuracaoCarvao.EmpresaConfigurada = new ControleEmpresa( brabevexPb ).EmpresaCorrente;

					if ( configuracaoCarvao.Exists() )
					{
						_contribuicaoSocial = configuracaoCarvao.ContribuicaoSocial;
					}
				}

				return _contribuicaoSocial;
			}
		}

		private NotasFiscaisEntrada NotasFiscaisReferenciadas
		{
			get
			{
				if( _notasFiscaisReferenciadas == null )
				{
					// Reference rows are first narrowed to those in which this note is the
					// complementary one.
					NotasFiscaisEntradaReferencia notasFiscaisEntradaReferencias = new NotasFiscaisEntradaReferencia( brabevexPb );
					notasFiscaisEntradaReferencias.FilterByNotaFiscalComplementar( NotaFiscal );
					
					_notasFiscaisReferenciadas = new NotasFiscaisEntrada( brabevexPb );
					// Entry notes are then joined by AutoID to the NotaFiscalReferencia column of
					// those rows. The loaded set is cached even when empty, so the query runs
					// once.
					_notasFiscaisReferenciadas.BrabevexFilterBy( 0, "", 0, NotaFiscalEntrada.AutoID_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.LEFT_JOIN, notasFiscaisEntradaReferencias, NotaFiscalEntradaReferencia.NotaFiscalReferencia_Name, 0 );
					_notasFiscaisReferenciadas.LoadSet();
				}

				return _notasFiscaisReferenciadas;
			}
		}

		protected override string Backup
		{
			get
			{
				// Nothing is cached here: the company's backup path parameter is looked up on
				// every read, and an empty string is returned when it is absent.
				ParametroInterno parametro = new ParametroInterno( brabevexPb );
				parametro.NomeParametro = "NFE_PATH_BACKUP_ENTRADA";
				parametro.FiltroEmpresa = new ControleEmpresa( brabevexPb ).EmpresaCorrente.Codigo;
				if ( parametro.Exists() )
				{
					return parametro.Valor;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		protected override decimal BaseCalculoICMS
		{
			get
			{
				return NotaFiscal.BaseCalculoICMS;
			}
		}

		protected override decimal BaseCalculoICMSSubstituiçãoTributaria
		{
			get
			{
				return NotaFiscal.BaseSubstituicaoTributaria;
			}
		}

		protected override decimal OutrasDespesasAcessorias
		{
			get
			{
				// Adds each credit ("C") complementary entry to the note's expenses. For example,
				// expenses of 10.00 with credits of 5.00 and 2.50 and a debit of 3.00 give 17.50.
				decimal despesa = NotaFiscal.Despesas;
				if( NotaFiscal.CreditosDebitosNFE.HasObjects )
				{
					// The collection is rewound with MoveFirst before it is enumerated.
					NotaFiscal.CreditosDebitosNFE.MoveFirst();
					foreach( CreditoDebitoComplementarNFE creditoDebito in NotaFiscal.CreditosDebitosNFE )
					{
						if( creditoDebito.TipoCreditoDebito == "C" )
						{
							despesa += creditoDebito.Valor;
						}
					}
				}

				return despesa;
			}
		}

		protected override string ClienteSUFRAMA
		{
			get
			{
				return string.Empty;
			}
		}

		protected override string CodigoMunicipioGeradorICMS
		{
			get
			{
				// The ICMS generating municipality is the issuing company's city, not the other
				// party's.
				return NotaFiscal.EmpresaNota.Pessoa.EnderecoPessoa.Cidade.CodigoIBGE;
			}
		}

		protected override bool Conjugada
		{
			get
			{
				// True only when the note has both product items and service items; either list
				// being empty gives false.
				if( NotaFiscal.ItensNotaFiscalEntrada.HasObjects && NotaFiscal.NotaFiscalDoItemServico.HasObjects )
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		protected override ControleNotaFiscalEletronicaDuplicata Duplicata
		{
			get
			{
				return _duplicata;
			}
		}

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
				// The entry/exit date is the note's receipt date, not its issue date.
				return NotaFiscal.DataRecebimento;
			}
		}

		protected override string DescricaoNaturezaOperacao
		{
			get
			{
				return NotaFiscal.DescricaoCFOP;
			}
		}
				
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
		
		protected override string DestinatarioCNPJ
		{
			get
			{
				// CNPJ and CPF read the same CNP field, split by person type. "J" fills only CNPJ,
				// "F" fills only CPF, and any other type leaves both empty.
				if( DestinarioRemetente.Tipo == "J" )
				{
					return DestinarioRemetente.CNP;
				}
				else
				{
					return string.Empty;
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
				if( DestinarioRemetente.Tipo == "F" )
				{
					return DestinarioRemetente.CNP;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		protected override string DestinatarioEmail
		{
			get
			{
				return DestinarioRemetente.Email;
			}
		}

		protected override string DestinatarioInscricaoEstadual
		{
			get
			{
				// Delegates to ControleNotaFiscal and removes every space; for example, "123 456
				// 789" becomes "123456789".
				return new ControleNotaFiscal( brabevexPb ).ObterInscricaoEstadual( NotaFiscal ).Replace(" ", string.Empty);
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
		
		protected override string DestinatarioMunicipioNome
		{
			get
			{
				// A city whose IBGE code is 9999999 is reported with the literal name "Exterior"
				// instead of its stored name.
				if( EnderecoDestinatarioRemetente.Cidade.CodigoIBGE != "9999999" )
				{
					return EnderecoDestinatarioRemetente.Cidade.Nome;
				}
				else
				{
					return "Exterior";
				}
			}
		}
		
		protected override string DestinatarioNomeRazaoSocial
		{
			get
			{
				string nome = DestinarioRemetente.RazaoSocial;
				// Falls back to Nome only when RazaoSocial is exactly the empty string.
				if( nome == string.Empty )
				{
					nome = DestinarioRemetente.Nome;
				}

				return nome;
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

		protected override string DestinatarioTelefone
		{
			get
			{				
				string telefone = string.Empty;
				// Only the first phone is used, because the loop breaks after it; a person with no
				// phones yields an empty string.
				foreach( Telefone tel in DestinarioRemetente.TelefonesPessoa )
				{
					// The DDD must be non-zero and have at most two digits. A failure is reported
					// through Thread.Exception and then thrown.
					if( tel.DDD == 0 || tel.DDD.ToString().Length > 2 )
					{
						Thread.Exception.Raise( "OfficeManager", (int) OfficeManagerResourceErrors.ERRO_NOTA_FISCAL, "O DDD do 1° telefone cadastrado para o destinatário está incorreto." );
						throw new Exception( "O DDD do 1° telefone cadastrado para o destinatário está incorreto." );
					}
					
					string t = ManipuladorString.RetornaTextoSemFormatacao( tel.Numero );
					t	= t.Replace( " ", string.Empty );
					
					// After formatting removal and space stripping, the number may have at most 8
					// characters.
					if( t.Length > 8 )
					{
						Thread.Exception.Raise( "OfficeManager", (int) OfficeManagerResourceErrors.ERRO_NOTA_FISCAL, "O número do 1° telefone cadastrado para o destinatário está incorreto." );
						throw new Exception( "O número do 1° telefone cadastrado para o destinatário está incorreto." );
					}
					
					// The DDD is not padded. For example, DDD 31 with "33334444" gives
					// "3133334444", while DDD 5 gives "533334444".
					telefone	= tel.DDD.ToString() + t; 
					break;
				}
				return telefone;
			}
		}

		protected override string DestinatarioUF
		{
			get
			{
				// A state IBGE code of 99 is reported as "EX" instead of the state abbreviation.
				if( EnderecoDestinatarioRemetente.EstadoEndereco.CodigoIBGE != "99" )
				{
					return EnderecoDestinatarioRemetente.EstadoEndereco.Sigla;
				}
				else
				{
					return "EX";
				}
			}
		}

		protected override bool Devolucao
		{
			get
			{
				// Fixed to false for every note handled here.
				return false;
			}
		}

		protected override string EmbarqueLocal
		{
			get
			{
				return string.Empty;
			}
		}

		protected override string EmbarqueUF
		{
			get
			{
				return string.Empty;
			}
		}
		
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

		protected override string EmitenteInscricaoEstadualSubstitutoTributario
		{
			get
			{
				// Looks up a substitution registration for the pair formed by the note's company
				// and the other party's state. When there is no match the result is empty.
				InfSubstTributaria infSubstituicaoTributaria = new InfSubstTributaria( brabevexPb );
				infSubstituicaoTributaria.EmpresaSubstituicao = NotaFiscal.EmpresaNota;
				infSubstituicaoTributaria.EstadoDestino = EnderecoDestinatarioRemetente.EstadoEndereco;
				if( infSubstituicaoTributaria.Exists() )
				{
					return infSubstituicaoTributaria.InscEstSubstTrib;
				}
				else
				{
					return string.Empty;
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
 
		protected override string EmitenteTelefone
		{
			get
			{
				string telefone = string.Empty;
				// Applies the same first-phone rules as DestinatarioTelefone, but to the note
				// company's person and with issuer wording in the messages.
				foreach( Telefone tel in NotaFiscal.EmpresaNota.Pessoa.TelefonesPessoa )
				{
					if( tel.DDD == 0 || tel.DDD.ToString().Length > 2 )
					{
						Thread.Exception.Raise( "OfficeManager", (int) OfficeManagerResourceErrors.ERRO_NOTA_FISCAL, "O DDD do 1° telefone cadastrado para o emitente está incorreto." );
						throw new Exception( "O DDD do 1° telefone cadastrado para o emitente está incorreto." );
					}
					
					string t = ManipuladorString.RetornaTextoSemFormatacao( tel.Numero );
					t	= t.Replace( " ", string.Empty );
					
					if( t.Length > 8 )
					{
						Thread.Exception.Raise( "OfficeManager", (int) OfficeManagerResourceErrors.ERRO_NOTA_FISCAL, "O número do 1° telefone cadastrado para o emitente está incorreto." );
						throw new Exception( "O número do 1° telefone cadastrado para o emitente está incorreto." );
					}
					
					telefone	= tel.DDD.ToString() + t; 
					break;
				}
				return telefone;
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
		/// All delivery-address values from here to EnderecoUF are empty, and
		/// EnderecoEntregaDiferenteEnderecoDestinatario reports false.
		/// </summary>
		protected override string EnderecoBairro
		{
			get
			{
				return string.Empty;
			}
		}

		protected override string EnderecoComplemento
		{
			get
			{
				return string.Empty;
			}
		}

		protected override bool EnderecoEntregaDiferenteEnderecoDestinatario
		{
			get
			{
				return false;
			}
		}

		protected override string EnderecoLogradouro
		{
			get
			{
				return string.Empty;
			}
		}
		
		protected override string EnderecoMunicipioCodigoIBGE
		{
			get
			{
				return string.Empty;
			}
		}
		
		protected override string EnderecoMunicipioNome
		{
			get
			{
				return string.Empty;
			}
		}
	
		protected override string EnderecoNumero
		{
			get
			{
				return string.Empty;
			}
		}
		
		protected override string EnderecoUF
		{
			get
			{
				return string.Empty;
			}
		}

		protected override string FinalidadeEmissao
		{
			get
			{
				// The purpose is taken from the note's operation type, rendered with ToString.
				return NotaFiscal.TipoOperacaoNota.FinalidadeEmissao.ToString();
			}
		}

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

		protected override string FormaPagamento
		{
			get
			{
				// Condition code "SP" is compared after ToUpper, so "sp" matches as well, and it
				// returns "2".
				if( NotaFiscal.CondicaoPagamentoNota.Codigo.ToUpper() == "SP" ) 
				{
					return "2";
				}
				else
				{
					ParcelasCondicaoPagamento parcelas = new ParcelasCondicaoPagamento( brabevexPb );
					parcelas.FilterByCondicaoPgto( NotaFiscal.CondicaoPagamentoNota );
					parcelas.LoadSet();
					
					int qtdDias = 0;
					// Sums the day counts of the condition's installments. For example,
					// installments of 0 and 30 days sum to 30 and give "1". A condition with no
					// installments sums to 0 and gives "0".
					foreach( ParcelaCondicaoPagamento parcela in parcelas )
					{
						qtdDias += parcela.NumeroDias;
					}

					if( qtdDias == 0 )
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

		protected override string FormatoImpressaoDANFE
		{
			get
			{
				ControleConfiguracaoNotasFiscais ctrlConfiguracaoNF = new ControleConfiguracaoNotasFiscais( brabevexPb );
				// The DANFE format comes from the current company's fiscal-note configuration, not
				// from the note's company.
				return ctrlConfiguracaoNF.ConfiguracaoNotasFiscaisEmpresaCorrente.FormatoImpressaoDANFE.ToString();
			}
		}

		protected override string IdentificacaoAmbiente
		{
			get
			{
				ParametroInterno ambiente = new ParametroInterno( brabevexPb );
				ambiente.FiltroEmpresa = NotaFiscal.EmpresaNota.Codigo;
				ambiente.NomeParametro = "IdentificacaoAmbiente";
				// The parameter is filtered by the note's company. Without it, an error is raised
				// and NotImplementedException is thrown, so no value is produced.
				if( !ambiente.Exists() )
				{
					Thread.Exception.Raise( "OfficeManager", (int) OfficeManagerResourceErrors.ERRO_NOTA_FISCAL, "Parâmetro Identificação Ambiente não Implementado." );
					throw new NotImplementedException( "Parâmetro Identificação Ambiente não Implementado." );
				}
				
				return ambiente.Valor;
			}
		}

		protected override string InformacoesAdicionaisContribuinte
		{
			get
			{
				// The note's Observacao passes through ControleNotaFiscalEletronica.Formatar
				// before it is returned.
				return ControleNotaFiscalEletronica.Formatar( NotaFiscal.Observacao );
			}
		}

		protected override string Modelo
		{
			get
			{
				// Modelo 1 de NFP ficou descontinuado. Atualmente, seu uso é permitido apenas como Modelo 1/1A.
				// Para preenchimento do campo "Modelo" da NFP devemos usar o valor 55 (cinquenta e cinco), 
				// que é o modelo da NF-e, nos termos do Ajuste SINIEF de 07/05. A distinção ente NFe e NFP é feita pelo uso do campo operação.
				return "55";
			}
		}

		protected override bool Motorista
		{
			get
			{
				// Each read goes through ReplicaTicket, which queries again when no replica was
				// found earlier.
				return ( (ReplicaTicket != null) && (ReplicaTicket.Motorista != null) );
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

		protected override ControleNotaFiscalEletronicaReferencia NotaFiscalReferencia
		{
			get
			{
				if( _notaFiscalReferencia == null )
				{
					// Built only when at least one referenced note exists. Otherwise the field
					// stays null and the cached set is checked again on each read.
					if( NotasFiscaisReferenciadas.HasObjects )
					{
						_notaFiscalReferencia = new ControleNotaFiscalEletronicaReferenciaEntrada( brabevexPb, NotasFiscaisReferenciadas );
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

		protected override bool RetencaoPrevidenciaSocial
		{
			get
			{
				if( ContribuicaoSocial != null )
				{
					// Scans the note's taxes for the one whose AutoId equals the configured social
					// contribution. The first match returns true, and the base and value
					// properties below repeat the same search to return that tax's figures.
					foreach( ImpostoNFE impostoNFE in NotaFiscal.ImpostoDaNFE )
					{
						if( impostoNFE.ImpostoNota.AutoId == ContribuicaoSocial.AutoId )
						{
							return true;
						}
					}
				}

				return false;
			}
		}

		protected override decimal RetencaoPrevidenciaSocialBaseCalculo
		{
			get
			{
				if( ContribuicaoSocial != null )
				{
					foreach( ImpostoNFE impostoNFE in NotaFiscal.ImpostoDaNFE )
					{
						if( impostoNFE.ImpostoNota.AutoId == ContribuicaoSocial.AutoId )
						{
							return impostoNFE.ValorBaseCalculo;
						}
					}
				}
			
				return 0.00M;
			}
		}
	
		protected override decimal RetencaoPrevidenciaSocialValor
		{
			get
			{
				if( ContribuicaoSocial != null )
				{
					foreach( ImpostoNFE impostoNFE in NotaFiscal.ImpostoDaNFE )
					{
						if( impostoNFE.ImpostoNota.AutoId == ContribuicaoSocial.AutoId )
						{
							return impostoNFE.Valor;
						}
					}
				}
			
				return 0.00M;				
			}
		}

		protected override string Serie
		{
			get
			{
				return NotaFiscal.Serie;
			}
		}

		protected override string Tipo
		{
			get
			{
				return "0";
			}
		}

		protected override bool Transportador
		{
			get
			{
				// When the note has no carrier, the carrier-based Transportador properties below
				// return empty strings.
				return( NotaFiscal.TransportadorNota != null );
			}
		}

		protected override string TransportadorBairro
		{
			get
			{
				string transportadorBairro = string.Empty;
				if( Transportador )
				{
					transportadorBairro = NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Bairro;
				}

				return transportadorBairro;
			}
		}

		protected override string TransportadorCNPJ
		{
			get
			{
				string transportadorCNP = string.Empty;
				if( Transportador )
				{
					if( NotaFiscal.TransportadorNota.PessoaCredor.Tipo == "J" )
					{
						transportadorCNP = NotaFiscal.TransportadorNota.PessoaCredor.CNP;
					}
				}

				return transportadorCNP;
			}
		}

		protected override string TransportadorComplemento
		{
			get
			{
				string transportadorComplemento = string.Empty;
				if( Transportador )
				{
					transportadorComplemento = NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Complemento;
				}

				return transportadorComplemento;
			}
		}

		protected override string TransportadorCPF
		{
			get
			{
				string transportadorCNP = string.Empty;
				// A ticket driver takes priority over the note's carrier. When Motorista is true
				// the carrier is not consulted, and a driver whose type is not "F" yields an empty
				// string.
				if( Motorista )
				{
					if( ReplicaTicket.Motorista.PessoaMotorista.Tipo == "F" )
					{
						transportadorCNP = ReplicaTicket.Motorista.PessoaMotorista.CNP;
					}					
				}
				else
				{
					if( Transportador )
					{
						if( NotaFiscal.TransportadorNota.PessoaCredor.Tipo == "F" )
						{
							transportadorCNP = NotaFiscal.TransportadorNota.PessoaCredor.CNP;
						}					
					}
				}

				return transportadorCNP;
			}
		}
		
		protected override string TransportadorInscricaoEstadual
		{
			get
			{
				string transportadorIE = string.Empty;
				if( Transportador )
				{
					transportadorIE = NotaFiscal.TransportadorNota.PessoaCredor.InscrEstadual;
				}

				return transportadorIE;
			}
		}
		
		protected override string TransportadorLogradouro
		{
			get
			{
				string transportadorLogradouro = string.Empty;
				if( Transportador )
				{
					transportadorLogradouro = NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Logradouro;
				}

				return transportadorLogradouro;
			}
		}

		protected override string TransportadorMunicipioNome
		{
			get
			{
				string transportadorMunicipio = string.Empty;
				if( Transportador )
				{
					transportadorMunicipio = NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Cidade.Nome;
				}

				return transportadorMunicipio;
			}
		}

		protected override string TransportadorNomeRazaoSocial
		{
			get
			{
				string transportadorNome = string.Empty;
				// Order of preference: when a driver exists, the driver's RazaoSocial, then Nome.
				// Otherwise the name typed on the note, then the carrier's RazaoSocial, then the
				// carrier's Nome.
				if( Motorista )
				{
					transportadorNome = ReplicaTicket.Motorista.PessoaMotorista.RazaoSocial;
					if( transportadorNome == string.Empty ) 
					{
						transportadorNome = ReplicaTicket.Motorista.PessoaMotorista.Nome;
					}					
				}
				else
				{
					// Without a carrier, the name typed on the note is returned as it is, even
					// when empty.
					transportadorNome = NotaFiscal.TransportadorNome;
					if( Transportador )
					{
						if( transportadorNome == string.Empty )
						{
							transportadorNome = NotaFiscal.TransportadorNota.PessoaCredor.RazaoSocial;
							if( transportadorNome == string.Empty ) 
							{
								transportadorNome = NotaFiscal.TransportadorNota.PessoaCredor.Nome;
							}
						}
					}
				}

				return transportadorNome;
			}
		}
				
		protected override string TransportadorNumero
		{
			get
			{
				string transportadorNumero = string.Empty;
				if( Transportador )
				{
					transportadorNumero = NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.Numero.ToString();
				}

				return transportadorNumero;
			}
		}
		
		protected override string TransportadorUF
		{
			get
			{
				string transportadorUF = string.Empty;
				if( Transportador )
				{
					transportadorUF = NotaFiscal.TransportadorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla;
				}

				return transportadorUF;
			}
		}

		protected override string TransporteModalidadeFrete
		{
			get
			{
				// ResponsavelFrete "1" or "4" maps to "1"; every other value, including an empty
				// one, maps to "0".
				if( NotaFiscal.ResponsavelFrete == "1" || NotaFiscal.ResponsavelFrete == "4" )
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
				// The plate passes through FormatarPlaca, while the plate's UF below is returned
				// unchanged.
				return FormatarPlaca( NotaFiscal.PlacaTransportador ); 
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
		
		protected override string TransporteVolumePesoBruto
		{
			get
			{
				// A weight of zero or less gives an empty string. A positive weight uses the
				// pattern "#,###0.000"; for example, 1234.5 gives "1,234.500" under a culture with
				// comma grouping and a dot decimal.
				if( NotaFiscal.PesoBruto > 0 )
				{
					return NotaFiscal.PesoBruto.ToString( "#,###0.000" );
				}
				else
				{
					return string.Empty;
				}
			}
		}
		
		protected override string TransporteVolumePesoLiquido
		{
			get
			{
				// Same rule and pattern as the gross weight above.
				if( NotaFiscal.PesoLiquido > 0 ) 
				{
					return NotaFiscal.PesoLiquido.ToString( "#,###0.000" );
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
				// Returned as the plain ToString of the stored quantity, so 0 gives "0" rather
				// than an empty string.
				return NotaFiscal.QuantidadeVolumes.ToString();
			}
		}

		protected override decimal ValorCOFINS
		{
			get
			{
				return NotaFiscal.ValorCofins;
			}
		}

		protected override decimal ValorPIS
		{
			get
			{
				return NotaFiscal.ValorPIS;
			}
		}

		protected override decimal ValorTotal
		{
			get
			{
				return NotaFiscal.ValorTotal;
			}
		}

		protected override decimal ValorTotalDesconto
		{
			get
			{
				// Mirrors OutrasDespesasAcessorias but for debits: the note's discount plus each
				// "D" entry. For example, a discount of 4.00 with a debit of 1.50 and a credit of
				// 2.00 gives 5.50.
				decimal valorDesconto = NotaFiscal.Desconto;
				if( NotaFiscal.CreditosDebitosNFE.HasObjects )
				{
					NotaFiscal.CreditosDebitosNFE.MoveFirst();
					foreach( CreditoDebitoComplementarNFE creditoDebito in NotaFiscal.CreditosDebitosNFE )
					{
						if( creditoDebito.TipoCreditoDebito == "D" )
						{
							valorDesconto += creditoDebito.Valor;
						}
					}
				}
				
				return valorDesconto;
			}
		}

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
				return NotaFiscal.ValorICMS;
			}
		}

		protected override decimal ValorTotalICMSSubstituicaoTributaria
		{
			get
			{
				return NotaFiscal.ValorSubstituicaoTributaria;
			}
		}

		protected override decimal ValorTotalImpostoImportação
		{
			get
			{
				// Fixed at zero for every note handled here.
				return 0M;
			}
		}

		protected override decimal ValorTotalIPI
		{
			get
			{
				return NotaFiscal.ValorIPI;
			}
		}

		protected override decimal ValorTotalProdutos
		{
			get
			{
                decimal valorProdutos = 0M;
				// Summed from the product item totals rather than read from a note field; a note
				// without product items gives 0.
				foreach( ItemNFEProduto item in NotaFiscal.ItensNotaFiscalEntrada )
				{
					valorProdutos += item.ValorTotal;
				}

				return valorProdutos;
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
                decimal valorServico = 0M;
				// Summed from the service item totals in the same way; a note without service
				// items gives 0.
				foreach( ItemNFEServico item in NotaFiscal.NotaFiscalDoItemServico )
				{
					valorServico += item.ValorTotal;
				}

				return valorServico;
			}
		}

		protected override string VersaoProcessoEmissao
		{
			get
			{
				// The global parameter record is loaded on every read, and its VersaoBase is
				// returned.
				ParametroGlobal parametroGlobal = new ParametroGlobal( brabevexPb );
				parametroGlobal.Load();
				return parametroGlobal.VersaoBase;
			}
		}

		protected override void SalvarChaveAcessoNFe( string chave )
		{
			// Loads a separate instance of the same record by AutoID, edits it and updates it.
			// This code does not change the cached _notaFiscal, which keeps the access key value
			// it had when it was loaded.
			NotaFiscalEntrada notaFiscalEntrada = new NotaFiscalEntrada( brabevexPb );
			notaFiscalEntrada.AutoID = NotaFiscal.AutoID;
			notaFiscalEntrada.Load();
			notaFiscalEntrada.Edit();
			notaFiscalEntrada.ChaveAcessoNFe = chave;
			notaFiscalEntrada.Update();
		}
	}
}
