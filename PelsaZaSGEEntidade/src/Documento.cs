/*
 * Persistent entity for a document owed to a creditor, with issue and receipt dates, amounts,
 * substitute and cancelled flags, and links to Credor, TipoDocumento, Natureza, CondicaoPagamento,
 * Responsavel and Pedido. As in the other entities, each field is read through a typed getter and
 * written through SetSProperty or SetObject under its _Name constant. The company is held as
 * FiltroEmpresa text, tied by the definition to Empresa's code. ListaCompromissos is the one
 * member that does more than map a field: it builds and loads a Compromissos collection for this
 * document.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a pagar de um credor (tabela documentos).</summary>
	public class Documento : BrabevexPersistentObject
	{
		public const string NumeroDocumento_Name = "NumeroDocumento";
		public const string DataEmissao_Name = "DataEmissao";
		public const string DataRecebimentoDocto_Name = "DataRecebimentoDocto";
		public const string CredorDocumento_Name = "CredorDocumento";
		public const string TipoDocDocumento_Name = "TipoDocDocumento";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string ValorDocumento_Name = "ValorDocumento";
		public const string Substituto_Name = "Substituto";
		public const string Cancelado_Name = "Cancelado";
		public const string NaturezaDocumento_Name = "NaturezaDocumento";
		public const string Desconto_Name = "Desconto";
		public const string Total_Name = "Total";
		public const string ObsComplementar_Name = "ObsComplementar";
		public const string CondicaoPgtoDocumento_Name = "CondicaoPgtoDocumento";
		public const string Autorizantecompromisso_Name = "Autorizantecompromisso";
		public const string TotalLancadoApuracao_Name = "TotalLancadoApuracao";

		public const string DataPrimeiroPagamento_Name = "DataPrimeiroPagamento";
		public const string DataFixa_Name = "DataFixa";
		public const string PedidoVenda_Name = "PedidoVenda";
		public const string Serie_Name = "Serie";
		public const string NFEOrigemId_Name = "NFEOrigemId";
		/// <summary>
		/// Built once and shared by all instances; the Reference call pairs FiltroEmpresa with
		/// Empresa.Codigo_Name, as in DadoComercialProduto.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Documentos").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public Documento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumeroDocumento { get { return GetString(NumeroDocumento_Name); } set { SetSProperty(NumeroDocumento_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		public DateTime DataRecebimentoDocto { get { return GetDate(DataRecebimentoDocto_Name); } set { SetSProperty(DataRecebimentoDocto_Name, value); } }
		public Credor CredorDocumento { get { return GetObject<Credor>(CredorDocumento_Name); } set { SetObject(CredorDocumento_Name, value); } }
		public TipoDocumento TipoDocDocumento { get { return GetObject<TipoDocumento>(TipoDocDocumento_Name); } set { SetObject(TipoDocDocumento_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// ValorDocumento, Desconto and Total are stored independently; nothing in this class
		/// derives Total from the other two.
		/// </summary>
		public decimal ValorDocumento { get { return GetDecimal(ValorDocumento_Name); } set { SetSProperty(ValorDocumento_Name, value); } }
		/// <summary>
		/// Substituto and Cancelado are plain flags; setting Cancelado here does nothing to the
		/// linked compromissos.
		/// </summary>
		public bool Substituto { get { return GetBool(Substituto_Name); } set { SetSProperty(Substituto_Name, value); } }
		public bool Cancelado { get { return GetBool(Cancelado_Name); } set { SetSProperty(Cancelado_Name, value); } }
		public Natureza NaturezaDocumento { get { return GetObject<Natureza>(NaturezaDocumento_Name); } set { SetObject(NaturezaDocumento_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal Total { get { return GetDecimal(Total_Name); } set { SetSProperty(Total_Name, value); } }
		public string ObsComplementar { get { return GetString(ObsComplementar_Name); } set { SetSProperty(ObsComplementar_Name, value); } }
		public CondicaoPagamento CondicaoPgtoDocumento { get { return GetObject<CondicaoPagamento>(CondicaoPgtoDocumento_Name); } set { SetObject(CondicaoPgtoDocumento_Name, value); } }
		public Responsavel Autorizantecompromisso { get { return GetObject<Responsavel>(Autorizantecompromisso_Name); } set { SetObject(Autorizantecompromisso_Name, value); } }
		/// <summary>
		/// Each read builds a new Compromissos on this document's broker, filters it by this
		/// document, sorts it by parcela and loads it, so repeated reads repeat the load and return
		/// distinct instances.
		/// </summary>
		public Compromissos ListaCompromissos
		{
			get
			{
				Compromissos compromissos = new Compromissos(brabevexPb);
				// Filter and sort are set before LoadSet so that the load brings only this
				// document's compromissos, in parcela order.
				compromissos.FilterByDocumentoCompromisso(this);
				compromissos.SortByParcela();
				compromissos.LoadSet();
				return compromissos;
			}
		}
		/// <summary>
		/// A decimal kept apart from Total; no code here keeps the two equal.
		/// </summary>
		public decimal TotalLancadoApuracao { get { return GetDecimal(TotalLancadoApuracao_Name); } set { SetSProperty(TotalLancadoApuracao_Name, value); } }
		public DateTime DataPrimeiroPagamento { get { return GetDate(DataPrimeiroPagamento_Name); } set { SetSProperty(DataPrimeiroPagamento_Name, value); } }
		/// <summary>
		/// DataFixa is an int read with GetInt, not a DateTime like DataPrimeiroPagamento above.
		/// </summary>
		public int DataFixa { get { return GetInt(DataFixa_Name); } set { SetSProperty(DataFixa_Name, value); } }
		public Pedido PedidoVenda { get { return GetObject<Pedido>(PedidoVenda_Name); } set { SetObject(PedidoVenda_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		/// <summary>
		/// NFEOrigemId holds an int id rather than an object reference, so it is not resolved
		/// through GetObject.
		/// </summary>
		public int NFEOrigemId { get { return GetInt(NFEOrigemId_Name); } set { SetSProperty(NFEOrigemId_Name, value); } }
	}
}
