/*
 * Keeps one fiscal document as mutable in-memory state: header identifiers, dates, transport data,
 * weights, tax totals and six child lists. Every field starts at a neutral default (empty string,
 * zero, DateTime.MinValue or a null list). After construction, callers change it only through the
 * property setters and through the lists the getters hand out. Nothing is computed, checked or
 * cross-validated. Totals, dates and indicators hold exactly what callers assign, and no property
 * derives its value from another. The two constructor arguments go into fields that no setter
 * writes, so they stay fixed for the life of the instance.
 */
#region Using
using System;
using System.Collections;
using PelsaZa.SGE.Controladoria.Contabilidade.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
#endregion

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// Holds one fiscal document's header data, totals and child lists. Equals is not overridden,
	/// so collections compare instances by reference.
	/// </summary>
	public class DocumentoFiscal
	{
		#region Atributos
		/// <summary>
		/// The list fields start null and are created on first read of their property, so the
		/// getters never return null.
		/// </summary>
		private System.Collections.ArrayList _ajustes = null;
		private int _autoID = 0;
		/// <summary>
		/// The string fields start as String.Empty, but every setter stores its value as given,
		/// null included. A reader cannot assume a non-null string just because the default is
		/// empty.
		/// </summary>
		private string _chaveNFe = String.Empty;
		private string _conhecimentoTransporteConsignatario = String.Empty;
		private string _conhecimentoTransporteDestinatarioCNPJCPF = String.Empty;
		private string _conhecimentoTransporteDestinatarioInscricaoEstadual = String.Empty;
		private string _conhecimentoTransporteDestinatarioUF = String.Empty;
		private string _conhecimentoTransporteMunicipioCodigoIBGEOrigem = String.Empty;
		private string _conhecimentoTransporteMunicipioCodigoIBGEDestino = String.Empty;
		private string _conhecimentoTransporteRedespachante = String.Empty;
		private string _conhecimentoTransporteRemetenteCNPJCPF = String.Empty;
		private string _conhecimentoTransporteRemetenteInscricaoEstadual = String.Empty;
		private string _conhecimentoTransporteRemetenteUF = String.Empty;
		/// <summary>
		/// These transport amounts are kept as text, unlike the decimal totals further down. Any
		/// number format, parsing or rounding is left to whoever sets and reads them, and an empty
		/// string is their unset state.
		/// </summary>
		private string _conhecimentoTransporteValorDespacho = String.Empty;
		private string _conhecimentoTransporteValorOutros = String.Empty;
		private string _conhecimentoTransporteValorPedagio = String.Empty;
		private string _conhecimentoTransporteValorSecCat = String.Empty;
		/// <summary>
		/// DateTime.MinValue means "not set". Code that writes these dates should check for it
		/// rather than format it.
		/// </summary>
		private DateTime _dataEmissao = DateTime.MinValue;
		private DateTime _dataEntradaSaida = DateTime.MinValue;
		/// <summary>
		/// The remaining list fields follow the same lazy pattern as _ajustes. They are untyped
		/// ArrayLists, so any object can be added and readers must cast each element back to what
		/// they expect.
		/// </summary>
		private System.Collections.ArrayList _documentosFiscaisReferenciados = null;
		private System.Collections.ArrayList _documentosImportacao = null;
		private System.Collections.ArrayList _faturas = null;
		private string _indicadorEmitente = String.Empty;
		private string _indicadorOperacao = String.Empty;
		private string _indicadorTipoFrete = String.Empty;
		private string _indicadorTipoPagamento = String.Empty;
		private string _informacaoComplementar = String.Empty;
		private System.Collections.ArrayList _itens = null;
		private string _localColetaMunicipioCodigoIBGE = String.Empty;
		private string _localEntregaMunicipioCodigoIBGE = String.Empty;
		private string _modelo = String.Empty;
		private string _numero = String.Empty;
		private string _observacao = String.Empty;
		private string _participante = String.Empty;
		/// <summary>
		/// The decimal fields default to 0, so an amount never assigned and an amount explicitly
		/// set to zero look the same to a reader.
		/// </summary>
		private decimal _pesoBruto = 0;
		private decimal _pesoLiquido = 0;
		/// <summary>
		/// The volume count is a string, while both weights are decimals. A value such as "12" is
		/// stored as text and never converted here.
		/// </summary>
		private string _quantidadeVolumes = String.Empty;
		private System.Collections.ArrayList _registrosAnaliticos = null;
		private string _serie = String.Empty;
		private string _situacao = String.Empty;
		private string _tipoOperacao = String.Empty;
		private string _transportador = String.Empty;
		private decimal _valorAbatimentoNaoTributado = 0;
		private decimal _valorBaseCalculoICMS = 0;
		private decimal _valorBaseCalculoICMSST = 0;
		private decimal _valorBaseCalculoIRRF = 0;
		private decimal _valorBaseCalculoISSQN = 0;
		private decimal _valorBaseCalculoPrevidenciaSocial = 0;
		private decimal _valorCOFINS = 0;
		private decimal _valorCOFINSST = 0;
		private decimal _valorDesconto = 0;
		private decimal _valorFrete = 0;
		private decimal _valorICMS = 0;
		private decimal _valorICMSST = 0;
		private decimal _valorIPI = 0;
		private decimal _valorIRRF = 0;
		private decimal _valorISSQN = 0;
		private decimal _valorMercadorias = 0;
		private decimal _valorOutrasDespesasAcessorias = 0;
		private decimal _valorPIS = 0;
		private decimal _valorPISST = 0;
		private decimal _valorPrevidenciaSocial = 0;
		private decimal _valorSeguro = 0;
		private decimal _valorServicosNaoTributados = 0;
		private decimal _valorServicosTributados = 0;
		private decimal _valorTerceiros = 0;
		/// <summary>
		/// This total is a stored value like the others and is never recalculated when the
		/// component amounts change.
		/// </summary>
		private decimal _valorTotal = 0;
		private string _veiculo = String.Empty;
		private string _veiculoUF = String.Empty;
		#endregion Atributos

		#region Construtores
		/// <summary>
		/// The operation indicator can only be set here; its property has no setter.
		/// </summary>
		public DocumentoFiscal(int autoID, string indicadorOperacao)
		{
			// Both arguments are stored without checks. A null indicadorOperacao makes
			// IndicadorOperacao return null for the whole life of the object, because no setter
			// can replace it.
			_autoID = autoID;
			_indicadorOperacao = indicadorOperacao;
		}
		#endregion Construtores

		#region Propriedades
		/// <summary>
		/// The list is created on first access. Callers add to the returned instance directly,
		/// since there is no setter.
		/// </summary>
		public System.Collections.ArrayList Ajustes
		{
			get
			{
				if (_ajustes == null)
				{
					_ajustes = new System.Collections.ArrayList();
				}
				return _ajustes;
			}
		}
		/// <summary>
		/// The key is stored as given, with no length, digit or checksum test. Whether it matches
		/// Modelo, Serie and Numero is not checked here.
		/// </summary>
		public string ChaveNFe
		{
			get 
			{
				return _chaveNFe;
			}
			set 
			{
				_chaveNFe = value;
			}
		}
		/// <summary>
		/// The transport-document properties below are plain pass-throughs. Setting one has no
		/// effect on any other field, and the sender and receiver groups are not required to be
		/// filled together.
		/// </summary>
		public string ConhecimentoTransporteConsignatario
		{
			get 
			{
				return _conhecimentoTransporteConsignatario;
			}
			set 
			{
				_conhecimentoTransporteConsignatario = value;
			}
		}
		public string ConhecimentoTransporteDestinatarioCNPJCPF
		{
			get 
			{
				return _conhecimentoTransporteDestinatarioCNPJCPF;
			}
			set 
			{
				_conhecimentoTransporteDestinatarioCNPJCPF = value;
			}
		}
		public string ConhecimentoTransporteDestinatarioInscricaoEstadual
		{
			get 
			{
				return _conhecimentoTransporteDestinatarioInscricaoEstadual;
			}
			set 
			{
				_conhecimentoTransporteDestinatarioInscricaoEstadual = value;
			}
		}
		public string ConhecimentoTransporteDestinatarioUF
		{
			get 
			{
				return _conhecimentoTransporteDestinatarioUF;
			}
			set 
			{
				_conhecimentoTransporteDestinatarioUF = value;
			}
		}
		public string ConhecimentoTransporteMunicipioCodigoIBGEDestino
		{
			get 
			{
				return _conhecimentoTransporteMunicipioCodigoIBGEDestino;
			}
			set 
			{
				_conhecimentoTransporteMunicipioCodigoIBGEDestino = value;
			}
		}
		public string ConhecimentoTransporteMunicipioCodigoIBGEOrigem
		{
			get 
			{
				return _conhecimentoTransporteMunicipioCodigoIBGEOrigem;
			}
			set 
			{
				_conhecimentoTransporteMunicipioCodigoIBGEOrigem = value;
			}
		}
		public string ConhecimentoTransporteRedespachante
		{
			get 
			{
				return _conhecimentoTransporteRedespachante;
			}
			set 
			{
				_conhecimentoTransporteRedespachante = value;
			}
		}
		public string ConhecimentoTransporteRemetenteCNPJCPF
		{
			get 
			{
				return _conhecimentoTransporteRemetenteCNPJCPF;
			}
			set 
			{
				_conhecimentoTransporteRemetenteCNPJCPF = value;
			}
		}
		public string ConhecimentoTransporteRemetenteInscricaoEstadual
		{
			get 
			{
				return _conhecimentoTransporteRemetenteInscricaoEstadual;
			}
			set 
			{
				_conhecimentoTransporteRemetenteInscricaoEstadual = value;
			}
		}
		public string ConhecimentoTransporteRemetenteUF
		{
			get 
			{
				return _conhecimentoTransporteRemetenteUF;
			}
			set 
			{
				_conhecimentoTransporteRemetenteUF = value;
			}
		}
		public string ConhecimentoTransporteValorDespacho
		{
			get 
			{
				return _conhecimentoTransporteValorDespacho;
			}
			set 
			{
				_conhecimentoTransporteValorDespacho = value;
			}
		}
		public string ConhecimentoTransporteValorOutros
		{
			get 
			{
				return _conhecimentoTransporteValorOutros;
			}
			set 
			{
				_conhecimentoTransporteValorOutros = value;
			}
		}
		public string ConhecimentoTransporteValorPedagio
		{
			get 
			{
				return _conhecimentoTransporteValorPedagio;
			}
			set 
			{
				_conhecimentoTransporteValorPedagio = value;
			}
		}
		public string ConhecimentoTransporteValorSecCat
		{
			get 
			{
				return _conhecimentoTransporteValorSecCat;
			}
			set 
			{
				_conhecimentoTransporteValorSecCat = value;
			}
		}
		/// <summary>
		/// No ordering rule is kept between the two dates. DataEntradaSaida may be earlier than
		/// DataEmissao, or either may remain DateTime.MinValue while the other is set.
		/// </summary>
		public DateTime DataEmissao
		{
			get 
			{
				return _dataEmissao;
			}
			set 
			{
				_dataEmissao = value;
			}
		}
		public DateTime DataEntradaSaida
		{
			get 
			{
				return _dataEntradaSaida;
			}
			set 
			{
				_dataEntradaSaida = value;
			}
		}
		/// <summary>
		/// Like the other list getters, this returns the live list. Removing or clearing elements
		/// through it changes the document itself, and later reads see the same instance.
		/// </summary>
		public System.Collections.ArrayList DocumentosFiscaisReferenciados
		{
			get
			{
				if (_documentosFiscaisReferenciados == null)
				{
					_documentosFiscaisReferenciados = new System.Collections.ArrayList();
				}
				return _documentosFiscaisReferenciados;
			}
		}
		public System.Collections.ArrayList DocumentosImportacao
		{
			get
			{
				if (_documentosImportacao == null)
				{
					_documentosImportacao = new System.Collections.ArrayList();
				}
				return _documentosImportacao;
			}
		}
		public System.Collections.ArrayList Faturas
		{
			get
			{
				if (_faturas == null)
				{
					_faturas = new System.Collections.ArrayList();
				}
				return _faturas;
			}
		}
		/// <summary>
		/// The indicator properties accept any string. No code here limits them to a set of codes
		/// or ties IndicadorEmitente to IndicadorOperacao.
		/// </summary>
		public string IndicadorEmitente
		{
			get 
			{
				return _indicadorEmitente;
			}
			set 
			{
				_indicadorEmitente = value;
			}
		}
		/// <summary>
		/// Read-only, fixed at construction.
		/// </summary>
		public string IndicadorOperacao
		{
			get 
			{
				return _indicadorOperacao;
			}
		}
		public string IndicadorTipoFrete
		{
			get 
			{
				return _indicadorTipoFrete;
			}
			set 
			{
				_indicadorTipoFrete = value;
			}
		}
		public string IndicadorTipoPagamento
		{
			get 
			{
				return _indicadorTipoPagamento;
			}
			set 
			{
				_indicadorTipoPagamento = value;
			}
		}
		public string InformacaoComplementar
		{
			get 
			{
				return _informacaoComplementar;
			}
			set 
			{
				_informacaoComplementar = value;
			}
		}
		/// <summary>
		/// Items added here do not update any total. ValorMercadorias, ValorTotal and the tax
		/// amounts keep whatever was assigned, whether or not they match the items' sum.
		/// </summary>
		public System.Collections.ArrayList Itens
		{
			get
			{
				if (_itens == null)
				{
					_itens = new System.Collections.ArrayList();
				}
				return _itens;
			}
		}
		public string LocalColetaMunicipioCodigoIBGE
		{
			get 
			{
				return _localColetaMunicipioCodigoIBGE;
			}
			set 
			{
				_localColetaMunicipioCodigoIBGE = value;
			}
		}
		public string LocalEntregaMunicipioCodigoIBGE
		{
			get 
			{
				return _localEntregaMunicipioCodigoIBGE;
			}
			set 
			{
				_localEntregaMunicipioCodigoIBGE = value;
			}
		}
		/// <summary>
		/// Modelo, Serie and Numero are strings, so a number such as "000123" keeps its leading
		/// zeros exactly as given.
		/// </summary>
		public string Modelo
		{
			get 
			{
				return _modelo;
			}
			set 
			{
				_modelo = value;
			}
		}
		public string Numero
		{
			get 
			{
				return _numero;
			}
			set 
			{
				_numero = value;
			}
		}
		public string Observacao
		{
			get 
			{
				return _observacao;
			}
			set 
			{
				_observacao = value;
			}
		}
		/// <summary>
		/// Participante and Transportador hold only the text assigned to them. No lookup or
		/// existence check happens when they are set.
		/// </summary>
		public string Participante
		{
			get 
			{
				return _participante;
			}
			set 
			{
				_participante = value;
			}
		}
		/// <summary>
		/// The two weights are independent: nothing requires PesoLiquido to be at most PesoBruto,
		/// and negative values are stored as given.
		/// </summary>
		public decimal PesoBruto
		{
			get 
			{
				return _pesoBruto;
			}
			set 
			{
				_pesoBruto = value;
			}
		}
		public decimal PesoLiquido
		{
			get 
			{
				return _pesoLiquido;
			}
			set 
			{
				_pesoLiquido = value;
			}
		}
		public string QuantidadeVolumes
		{
			get 
			{
				return _quantidadeVolumes;
			}
			set 
			{
				_quantidadeVolumes = value;
			}
		}
		/// <summary>
		/// Analytic records are not built from Itens. They stay empty until a caller adds to this
		/// list.
		/// </summary>
		public System.Collections.ArrayList RegistrosAnaliticos
		{
			get
			{
				if (_registrosAnaliticos == null)
				{
					_registrosAnaliticos = new System.Collections.ArrayList();
				}
				return _registrosAnaliticos;
			}
		}
		public string Serie
		{
			get 
			{
				return _serie;
			}
			set 
			{
				_serie = value;
			}
		}
		public string Situacao
		{
			get 
			{
				return _situacao;
			}
			set 
			{
				_situacao = value;
			}
		}
		public string TipoOperacao
		{
			get 
			{
				return _tipoOperacao;
			}
			set 
			{
				_tipoOperacao = value;
			}
		}
		public string Transportador
		{
			get 
			{
				return _transportador;
			}
			set 
			{
				_transportador = value;
			}
		}
		/// <summary>
		/// Each tax amount below is independent of its calculation base. For example, setting
		/// ValorBaseCalculoICMS to 1000 leaves ValorICMS at its previous value, 0 by default, until
		/// it is set too.
		/// </summary>
		public decimal ValorAbatimentoNaoTributado
		{
			get 
			{
				return _valorAbatimentoNaoTributado;
			}
			set 
			{
				_valorAbatimentoNaoTributado = value;
			}
		}
		public decimal ValorBaseCalculoICMS
		{
			get 
			{
				return _valorBaseCalculoICMS;
			}
			set 
			{
				_valorBaseCalculoICMS = value;
			}
		}
		public decimal ValorBaseCalculoICMSST
		{
			get 
			{
				return _valorBaseCalculoICMSST;
			}
			set 
			{
				_valorBaseCalculoICMSST = value;
			}
		}
		public decimal ValorBaseCalculoIRRF
		{
			get 
			{
				return _valorBaseCalculoIRRF;
			}
			set 
			{
				_valorBaseCalculoIRRF = value;
			}
		}
		public decimal ValorBaseCalculoISSQN
		{
			get 
			{
				return _valorBaseCalculoISSQN;
			}
			set 
			{
				_valorBaseCalculoISSQN = value;
			}
		}
		public decimal ValorBaseCalculoPrevidenciaSocial
		{
			get 
			{
				return _valorBaseCalculoPrevidenciaSocial;
			}
			set 
			{
				_valorBaseCalculoPrevidenciaSocial = value;
			}
		}
		public decimal ValorCOFINS
		{
			get 
			{
				return _valorCOFINS;
			}
			set 
			{
				_valorCOFINS = value;
			}
		}
		public decimal ValorCOFINSST
		{
			get 
			{
				return _valorCOFINSST;
			}
			set 
			{
				_valorCOFINSST = value;
			}
		}
		public decimal ValorDesconto
		{
			get 
			{
				return _valorDesconto;
			}
			set 
			{
				_valorDesconto = value;
			}
		}
		public decimal ValorFrete
		{
			get 
			{
				return _valorFrete;
			}
			set 
			{
				_valorFrete = value;
			}
		}
		public decimal ValorICMS
		{
			get 
			{
				return _valorICMS;
			}
			set 
			{
				_valorICMS = value;
			}
		}
		public decimal ValorICMSST
		{
			get 
			{
				return _valorICMSST;
			}
			set 
			{
				_valorICMSST = value;
			}
		}
		public decimal ValorIPI
		{
			get 
			{
				return _valorIPI;
			}
			set 
			{
				_valorIPI = value;
			}
		}
		public decimal ValorIRRF
		{
			get 
			{
				return _valorIRRF;
			}
			set 
			{
				_valorIRRF = value;
			}
		}
		public decimal ValorISSQN
		{
			get 
			{
				return _valorISSQN;
			}
			set 
			{
				_valorISSQN = value;
			}
		}
		/// <summary>
		/// Merchandise value is not summed from Itens. For example, with two items of 50 and 70 it
		/// stays 0 until a caller sets it to 120.
		/// </summary>
		public decimal ValorMercadorias
		{
			get 
			{
				return _valorMercadorias;
			}
			set 
			{
				_valorMercadorias = value;
			}
		}
		public decimal ValorOutrasDespesasAcessorias
		{
			get 
			{
				return _valorOutrasDespesasAcessorias;
			}
			set 
			{
				_valorOutrasDespesasAcessorias = value;
			}
		}
		public decimal ValorPIS
		{
			get 
			{
				return _valorPIS;
			}
			set 
			{
				_valorPIS = value;
			}
		}
		public decimal ValorPISST
		{
			get 
			{
				return _valorPISST;
			}
			set 
			{
				_valorPISST = value;
			}
		}
		public decimal ValorPrevidenciaSocial
		{
			get 
			{
				return _valorPrevidenciaSocial;
			}
			set 
			{
				_valorPrevidenciaSocial = value;
			}
		}
		public decimal ValorSeguro
		{
			get 
			{
				return _valorSeguro;
			}
			set 
			{
				_valorSeguro = value;
			}
		}
		/// <summary>
		/// The singular property name maps to the plural field.
		/// </summary>
		public decimal ValorServicoNaoTributado
		{
			get 
			{
				return _valorServicosNaoTributados;
			}
			set 
			{
				_valorServicosNaoTributados = value;
			}
		}
		/// <summary>
		/// Same singular-property, plural-field pairing as ValorServicoNaoTributado.
		/// </summary>
		public decimal ValorServicoTributado
		{
			get 
			{
				return _valorServicosTributados;
			}
			set 
			{
				_valorServicosTributados = value;
			}
		}
		public decimal ValorTerceiros
		{
			get 
			{
				return _valorTerceiros;
			}
			set 
			{
				_valorTerceiros = value;
			}
		}
		/// <summary>
		/// For example, goods 100, freight 10 and discount 5 leave ValorTotal at 0 until a caller
		/// stores 105 or another figure. No formula is applied.
		/// </summary>
		public decimal ValorTotal
		{
			get 
			{
				return _valorTotal;
			}
			set 
			{
				_valorTotal = value;
			}
		}
		public string Veiculo
		{
			get 
			{
				return _veiculo;
			}
			set 
			{
				_veiculo = value;
			}
		}
		/// <summary>
		/// VeiculoUF is not tied to Veiculo. Either may be set without the other.
		/// </summary>
		public string VeiculoUF
		{
			get 
			{
				return _veiculoUF;
			}
			set 
			{
				_veiculoUF = value;
			}
		}
		#endregion Propriedades
	}

}
