/*
 * Persistent entity for the OrdensCompra definition that maps each named field to a typed
 * property. Scalar fields use GetInt, GetDate, GetString, GetBool or GetDecimal with SetSProperty.
 * Links to other entities, such as the supplier, payment terms, cost centre, purchase process,
 * sector, the two responsible people and the currency, use GetObject and SetObject. Situacao is
 * meant to hold the NOVA or AUTORIZADA code, but the class never checks or changes it; any move
 * between them is up to callers.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ordem de compra a um fornecedor; seus itens são ItemOrdemCompra (tabela ordenscompra).</summary>
	public class OrdemCompra : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Fornecedor_Name = "Fornecedor";
		public const string Data_Name = "Data";
		public const string Situacao_Name = "Situacao";
		public const string CondicaoPagamento_Name = "CondicaoPagamento";
		public const string CentroResultado_Name = "CentroResultado";
		public const string ProcessoCompra_Name = "ProcessoCompra";
		public const string Setor_Name = "Setor";
		public const string Comprador_Name = "Comprador";
		public const string Autorizante_Name = "Autorizante";
		public const string DataAutorizacao_Name = "DataAutorizacao";
		public const string Observacao_Name = "Observacao";
		public const string FreteItens_Name = "FreteItens";
		public const string DescontoGlobalAbsoluto_Name = "DescontoGlobalAbsoluto";
		public const string MoedaCompra_Name = "MoedaCompra";
		/// <summary>Situacao: N = nova (aguarda autorização, itens editáveis), A = autorizada (006).</summary>
		public const string NOVA = "N", AUTORIZADA = "A";

		/// <summary>
		/// One definition shared by every instance and returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OrdensCompra");

		public OrdemCompra(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// The supplier is typed as Credor; there is no separate supplier type.
		/// </summary>
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// Compare against NOVA or AUTORIZADA instead of literals; the setter accepts any string,
		/// including ones outside those two codes.
		/// </summary>
		public string Situacao { get { return GetString(Situacao_Name); } set { SetSProperty(Situacao_Name, value); } }
		public CondicaoPagamento CondicaoPagamento { get { return GetObject<CondicaoPagamento>(CondicaoPagamento_Name); } set { SetObject(CondicaoPagamento_Name, value); } }
		public CentroResultado CentroResultado { get { return GetObject<CentroResultado>(CentroResultado_Name); } set { SetObject(CentroResultado_Name, value); } }
		public ProcessoCompra ProcessoCompra { get { return GetObject<ProcessoCompra>(ProcessoCompra_Name); } set { SetObject(ProcessoCompra_Name, value); } }
		public Setor Setor { get { return GetObject<Setor>(Setor_Name); } set { SetObject(Setor_Name, value); } }
		/// <summary>
		/// Comprador and Autorizante share the Responsavel type but are stored in separate fields.
		/// </summary>
		public Responsavel Comprador { get { return GetObject<Responsavel>(Comprador_Name); } set { SetObject(Comprador_Name, value); } }
		/// <summary>
		/// Setting Autorizante does not fill DataAutorizacao, and setting DataAutorizacao does not
		/// fill Autorizante; the two are written independently.
		/// </summary>
		public Responsavel Autorizante { get { return GetObject<Responsavel>(Autorizante_Name); } set { SetObject(Autorizante_Name, value); } }
		public DateTime DataAutorizacao { get { return GetDate(DataAutorizacao_Name); } set { SetSProperty(DataAutorizacao_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public bool FreteItens { get { return GetBool(FreteItens_Name); } set { SetSProperty(FreteItens_Name, value); } }
		/// <summary>
		/// Stored as a single decimal for the whole order; nothing here spreads it over the items.
		/// </summary>
		public decimal DescontoGlobalAbsoluto { get { return GetDecimal(DescontoGlobalAbsoluto_Name); } set { SetSProperty(DescontoGlobalAbsoluto_Name, value); } }
		/// <summary>
		/// Moeda comes from the PelsaZa.OfficeManager.Entidade namespace, so its full name is
		/// written out.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Moeda MoedaCompra { get { return GetObject<PelsaZa.OfficeManager.Entidade.Moeda>(MoedaCompra_Name); } set { SetObject(MoedaCompra_Name, value); } }
	}
}
