/*
 * Maps one commission entry in a commercial agent's current account: the agent, a sequence number,
 * a cancelled flag, the document date, history text, the movement type and the amount. Optional
 * origin references point to the client, outgoing invoice, receivable document or receipt that
 * produced the entry. Scalars go through typed getters and SetSProperty, and references go through
 * GetObject and SetObject. Each is keyed by a name constant that the MovimentosCCAgenteComercial
 * filters also use.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Movimento de comissão da conta corrente de agente comercial (tabela movimentosccagentecomercial).</summary>
	public class MovimentoCCAgenteComercial : BrabevexPersistentObject
	{
		public const string AgenteComercialMovimento_Name = "AgenteComercialMovimento";
		public const string Sequencial_Name = "Sequencial";
		public const string Cancelado_Name = "Cancelado";
		public const string DataDocumento_Name = "DataDocumento";
		public const string Historico_Name = "Historico";
		public const string NumDocumento_obsoleto_Name = "NumDocumento_obsoleto";
		public const string TipoDoMovimento_Name = "TipoDoMovimento";
		public const string Valor_Name = "Valor";
		public const string Cliente_Name = "Cliente";
		public const string NFSOrigem_Name = "NFSOrigem";
		public const string DocumentoReceberOrigem_Name = "DocumentoReceberOrigem";
		public const string RecebimentoOrigem_Name = "RecebimentoOrigem";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MovimentosCCAgenteComercial");

		public MovimentoCCAgenteComercial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AgenteComercial AgenteComercialMovimento { get { return GetObject<AgenteComercial>(AgenteComercialMovimento_Name); } set { SetObject(AgenteComercialMovimento_Name, value); } }
		/// <summary>
		/// Sequencial is a long and is one of the two sort keys offered by
		/// MovimentosCCAgenteComercial; the other is DataDocumento.
		/// </summary>
		public long Sequencial { get { return GetLong(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		/// <summary>
		/// Cancelado is stored as a plain flag, and MovimentosCCAgenteComercial can filter on it.
		/// </summary>
		public bool Cancelado { get { return GetBool(Cancelado_Name); } set { SetSProperty(Cancelado_Name, value); } }
		public DateTime DataDocumento { get { return GetDate(DataDocumento_Name); } set { SetSProperty(DataDocumento_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
		public string NumDocumento_obsoleto { get { return GetString(NumDocumento_obsoleto_Name); } set { SetSProperty(NumDocumento_obsoleto_Name, value); } }
		/// <summary>
		/// The movement type is a reference to a TipoMovtoCCAgenteComercial record, not a text code
		/// like the Tipo field in the client and credor account entries.
		/// </summary>
		public TipoMovtoCCAgenteComercial TipoDoMovimento { get { return GetObject<TipoMovtoCCAgenteComercial>(TipoDoMovimento_Name); } set { SetObject(TipoDoMovimento_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public Cliente Cliente { get { return GetObject<Cliente>(Cliente_Name); } set { SetObject(Cliente_Name, value); } }
		public NotaFiscalSaida NFSOrigem { get { return GetObject<NotaFiscalSaida>(NFSOrigem_Name); } set { SetObject(NFSOrigem_Name, value); } }
		/// <summary>
		/// DocumentoReceberOrigem is typed as DocumentosReceber, the same type that
		/// MovimentoCCCliente uses for its field of the same name.
		/// </summary>
		public DocumentosReceber DocumentoReceberOrigem { get { return GetObject<DocumentosReceber>(DocumentoReceberOrigem_Name); } set { SetObject(DocumentoReceberOrigem_Name, value); } }
		public Recebimento RecebimentoOrigem { get { return GetObject<Recebimento>(RecebimentoOrigem_Name); } set { SetObject(RecebimentoOrigem_Name, value); } }
	}
}
