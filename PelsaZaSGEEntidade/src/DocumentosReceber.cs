/*
 * Maps one receivable document to a persistent record. Each property reads or writes a named field
 * through the base class getters and setters, and references to other entities are held as
 * objects. A shared static definition names the table and a four-part key, and every instance
 * returns that definition. RenegociacaoDocumento queries the renegotiations that point at this
 * document each time it is read. AlterarStatusParaPendente looks up a status record by its code
 * and stores it. Totals and balances are plain stored values that nothing here recalculates.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a receber de um cliente (tabela documentosreceber).</summary>
	public class DocumentosReceber : BrabevexPersistentObject
	{
		/// <summary>
		/// Every getter and setter below uses these constants as field names, and so do the
		/// collection classes' filter, select and sort helpers, so renaming one changes the field
		/// that all those calls address.
		/// </summary>
		public const string NumeroDocumento_Name = "NumeroDocumento";
		public const string TipoDocumentoDocumento_Name = "TipoDocumentoDocumento";
		public const string AgenteComercialDocumento_Name = "AgenteComercialDocumento";
		public const string ClienteDocumento_Name = "ClienteDocumento";
		public const string ValorDocumentoReceber_Name = "ValorDocumentoReceber";
		public const string TotalPrincipalRecebido_Name = "TotalPrincipalRecebido";
		public const string EmpresaDocumento_Name = "EmpresaDocumento";
		public const string StatusDocumento_Name = "StatusDocumento";
		public const string DataVencimentoDocumento_Name = "DataVencimentoDocumento";
		public const string TotalaReceber_Name = "TotalaReceber";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataQuitacao_Name = "DataQuitacao";
		public const string Desconto_Name = "Desconto";
		public const string TotalaReceberRenegociado_Name = "TotalaReceberRenegociado";
		public const string TotalRecebido_Name = "TotalRecebido";
		public const string ValorDebitadoAdiantamento_Name = "ValorDebitadoAdiantamento";
		public const string SaldoSubstituido_Name = "SaldoSubstituido";
		public const string ValorUtilizadoSubstituicao_Name = "ValorUtilizadoSubstituicao";
		public const string NumeroDocBanco_Name = "NumeroDocBanco";
		public const string Serie_Name = "Serie";
		public const string ObsComplementar_Name = "ObsComplementar";
		public const string InstrucaoBancaria_Name = "InstrucaoBancaria";
		public const string FiltroAgenteRecebedor_Name = "FiltroAgenteRecebedor";
		public const string FiltroBordero_Name = "FiltroBordero";
		public const string FiltroRenegociacao_Name = "FiltroRenegociacao";
		public const string FiltroTipoRecebimento_Name = "FiltroTipoRecebimento";
		public const string NaturezaDocumentosReceber_Name = "NaturezaDocumentosReceber";
		public const string DataMedicao_Name = "DataMedicao";
		public const string AliquotaPresuncao_Name = "AliquotaPresuncao";
		public const string DataPrevista_Name = "DataPrevista";
		public const string ServicoOrigemCarteira_Name = "ServicoOrigemCarteira";
		public const string DocumentoAntecipacao_Name = "DocumentoAntecipacao";

		/// <summary>
		/// Built once and shared by all instances. The key is company, document type, number and
		/// series, in that order, so documents with the same number are told apart by the other
		/// three parts.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosReceber").Key(EmpresaDocumento_Name, TipoDocumentoDocumento_Name, NumeroDocumento_Name, Serie_Name);

		public DocumentosReceber(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is not used; every caller gets the same shared definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		/// <summary>
		/// Returns the same static object as MetaDef.
		/// </summary>
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// String and number fields are written with SetSProperty and entity references with
		/// SetObject. EmpresaDocumento, TipoDocumentoDocumento, NumeroDocumento and Serie are the
		/// key parts.
		/// </summary>
		public string NumeroDocumento { get { return GetString(NumeroDocumento_Name); } set { SetSProperty(NumeroDocumento_Name, value); } }
		public TipoDocumento TipoDocumentoDocumento { get { return GetObject<TipoDocumento>(TipoDocumentoDocumento_Name); } set { SetObject(TipoDocumentoDocumento_Name, value); } }
		public AgenteComercial AgenteComercialDocumento { get { return GetObject<AgenteComercial>(AgenteComercialDocumento_Name); } set { SetObject(AgenteComercialDocumento_Name, value); } }
		public Cliente ClienteDocumento { get { return GetObject<Cliente>(ClienteDocumento_Name); } set { SetObject(ClienteDocumento_Name, value); } }
		/// <summary>
		/// ValorDocumentoReceber, TotalPrincipalRecebido, TotalaReceber, Desconto and the other
		/// amounts are each stored alone. Setting one does not adjust any other, so code that
		/// records a receipt has to write every total it affects.
		/// </summary>
		public decimal ValorDocumentoReceber { get { return GetDecimal(ValorDocumentoReceber_Name); } set { SetSProperty(ValorDocumentoReceber_Name, value); } }
		public decimal TotalPrincipalRecebido { get { return GetDecimal(TotalPrincipalRecebido_Name); } set { SetSProperty(TotalPrincipalRecebido_Name, value); } }
		public string EmpresaDocumento { get { return GetString(EmpresaDocumento_Name); } set { SetSProperty(EmpresaDocumento_Name, value); } }
		public StatusDocumentosReceber StatusDocumento { get { return GetObject<StatusDocumentosReceber>(StatusDocumento_Name); } set { SetObject(StatusDocumento_Name, value); } }
		public DateTime DataVencimentoDocumento { get { return GetDate(DataVencimentoDocumento_Name); } set { SetSProperty(DataVencimentoDocumento_Name, value); } }
		public decimal TotalaReceber { get { return GetDecimal(TotalaReceber_Name); } set { SetSProperty(TotalaReceber_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public DateTime DataQuitacao { get { return GetDate(DataQuitacao_Name); } set { SetSProperty(DataQuitacao_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal TotalaReceberRenegociado { get { return GetDecimal(TotalaReceberRenegociado_Name); } set { SetSProperty(TotalaReceberRenegociado_Name, value); } }
		public decimal TotalRecebido { get { return GetDecimal(TotalRecebido_Name); } set { SetSProperty(TotalRecebido_Name, value); } }
		public decimal ValorDebitadoAdiantamento { get { return GetDecimal(ValorDebitadoAdiantamento_Name); } set { SetSProperty(ValorDebitadoAdiantamento_Name, value); } }
		public decimal SaldoSubstituido { get { return GetDecimal(SaldoSubstituido_Name); } set { SetSProperty(SaldoSubstituido_Name, value); } }
		public decimal ValorUtilizadoSubstituicao { get { return GetDecimal(ValorUtilizadoSubstituicao_Name); } set { SetSProperty(ValorUtilizadoSubstituicao_Name, value); } }
		public string NumeroDocBanco { get { return GetString(NumeroDocBanco_Name); } set { SetSProperty(NumeroDocBanco_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public string ObsComplementar { get { return GetString(ObsComplementar_Name); } set { SetSProperty(ObsComplementar_Name, value); } }
		public string InstrucaoBancaria { get { return GetString(InstrucaoBancaria_Name); } set { SetSProperty(InstrucaoBancaria_Name, value); } }
		/// <summary>
		/// The Filtro* references are stored like any other reference. DocumentosRecebidos has
		/// FilterBy helpers for the agent, bordero and receipt-type ones.
		/// </summary>
		public AgenteRecebedor FiltroAgenteRecebedor { get { return GetObject<AgenteRecebedor>(FiltroAgenteRecebedor_Name); } set { SetObject(FiltroAgenteRecebedor_Name, value); } }
		public BorderoRemessa FiltroBordero { get { return GetObject<BorderoRemessa>(FiltroBordero_Name); } set { SetObject(FiltroBordero_Name, value); } }
		public Renegociacao FiltroRenegociacao { get { return GetObject<Renegociacao>(FiltroRenegociacao_Name); } set { SetObject(FiltroRenegociacao_Name, value); } }
		public TipoRecebimento FiltroTipoRecebimento { get { return GetObject<TipoRecebimento>(FiltroTipoRecebimento_Name); } set { SetObject(FiltroTipoRecebimento_Name, value); } }
		public Natureza NaturezaDocumentosReceber { get { return GetObject<Natureza>(NaturezaDocumentosReceber_Name); } set { SetObject(NaturezaDocumentosReceber_Name, value); } }
		/// <summary>
		/// Not a stored field: each read runs a query over Renegociacoes filtered by this document.
		/// </summary>
		public Renegociacoes RenegociacaoDocumento
		{
			get
			{
				// A new collection is built on the same broker and loaded on every get, so
				// repeated reads query again and return different instances. Keep the result in a
				// local variable when you need it more than once.
				Renegociacoes renegociacoes = new Renegociacoes(brabevexPb);
				// The filter is set before LoadSet so that it applies to the load.
				renegociacoes.FilterByDocumentoReceberRenegociacao(this);
				renegociacoes.LoadSet();
				return renegociacoes;
			}
		}
		/// <summary>
		/// Replaces the status reference with the status record whose Codigo is "PD". Only the
		/// reference on this object changes, and nothing here saves the document.
		/// </summary>
		public void AlterarStatusParaPendente()
		{
			StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
			// Codigo is set before Load so the lookup uses it. The base class decides what Load
			// does when no status has this code.
			status.Codigo = "PD";
			status.Load();
			// The reference is assigned only after Load, so the document points at the loaded
			// record.
			StatusDocumento = status;
		}
		/// <summary>
		/// DataMedicao holds a CronogramaMedicao reference, not a DateTime.
		/// DocumentosRecebidos.FilterByDataMedicao filters on this reference.
		/// </summary>
		public PelsaZa.SGE.Servicos.CtrlServicos.Entidade.CronogramaMedicao DataMedicao { get { return GetObject<PelsaZa.SGE.Servicos.CtrlServicos.Entidade.CronogramaMedicao>(DataMedicao_Name); } set { SetObject(DataMedicao_Name, value); } }
		public decimal AliquotaPresuncao { get { return GetDecimal(AliquotaPresuncao_Name); } set { SetSProperty(AliquotaPresuncao_Name, value); } }
		public DateTime DataPrevista { get { return GetDate(DataPrevista_Name); } set { SetSProperty(DataPrevista_Name, value); } }
		public ContratacaoServicoCarteira ServicoOrigemCarteira { get { return GetObject<ContratacaoServicoCarteira>(ServicoOrigemCarteira_Name); } set { SetObject(ServicoOrigemCarteira_Name, value); } }
		/// <summary>Documento da antecipação que substituiu este (cancelado).</summary>
		public DocumentosReceber DocumentoAntecipacao { get { return GetObject<DocumentosReceber>(DocumentoAntecipacao_Name); } set { SetObject(DocumentoAntecipacao_Name, value); } }
	}
}
