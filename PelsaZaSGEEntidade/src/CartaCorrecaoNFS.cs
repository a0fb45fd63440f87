/*
 * Persistent record of one correction letter for an outgoing invoice, mapped by a static def to
 * CartasCorrecoesNFS. Each correctable item is held as a pair of properties, a plain one and an
 * Original-prefixed one, and each reads and writes its own named field. Scalars go through
 * GetString, GetInt or GetDecimal and SetSProperty. CFOp, CondicaoPagamento and Credor items go
 * through GetObject and SetObject. The item list mirrors CartaCorrecaoNFE with these differences:
 * the CFOP field names differ in case, QuantidadeVolumes is a string, the plate and observation
 * fields have other names, and OrdemCompraCliente exists only here.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Carta de correção de uma nota fiscal de saída: valores corrigidos e originais (tabela cartascorrecoesnfs).</summary>
	public class CartaCorrecaoNFS : BrabevexPersistentObject
	{
		/// <summary>
		/// These are the field-name keys for the properties below. CfopNota here and CFOPNota in
		/// CartaCorrecaoNFE differ in letter case, so names written for one letter type are not the
		/// same strings as the other's.
		/// </summary>
		public const string Sequencial_Name = "Sequencial";
		public const string CfopNota_Name = "CfopNota";
		public const string OriginalCfopNota_Name = "OriginalCfopNota";
		public const string CondicaoPagamentoNota_Name = "CondicaoPagamentoNota";
		public const string OriginalCondicaoPagamentoNota_Name = "OriginalCondicaoPagamentoNota";
		public const string TransportadorNome_Name = "TransportadorNome";
		public const string OriginalTransportadorNome_Name = "OriginalTransportadorNome";
		public const string TransportadorNota_Name = "TransportadorNota";
		public const string OriginalTransportadorNota_Name = "OriginalTransportadorNota";
		public const string ResponsavelFrete_Name = "ResponsavelFrete";
		public const string OriginalResponsavelFrete_Name = "OriginalResponsavelFrete";
		public const string Especie_Name = "Especie";
		public const string OriginalEspecie_Name = "OriginalEspecie";
		public const string Marca_Name = "Marca";
		public const string OriginalMarca_Name = "OriginalMarca";
		public const string NumeroVolumes_Name = "NumeroVolumes";
		public const string OriginalNumeroVolumes_Name = "OriginalNumeroVolumes";
		public const string QuantidadeVolumes_Name = "QuantidadeVolumes";
		public const string OriginalQuantidadeVolumes_Name = "OriginalQuantidadeVolumes";
		public const string PesoBruto_Name = "PesoBruto";
		public const string OriginalPesoBruto_Name = "OriginalPesoBruto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string OriginalPesoLiquido_Name = "OriginalPesoLiquido";
		public const string Placa_Name = "Placa";
		public const string OriginalPlaca_Name = "OriginalPlaca";
		public const string UFPlacaTransportador_Name = "UFPlacaTransportador";
		public const string OriginalUFPlacaTransportador_Name = "OriginalUFPlacaTransportador";
		public const string OrdemCompraCliente_Name = "OrdemCompraCliente";
		public const string OriginalOrdemCompraCliente_Name = "OriginalOrdemCompraCliente";
		public const string Observacoes_Name = "Observacoes";
		public const string OriginalObservacoes_Name = "OriginalObservacoes";

		/// <summary>
		/// No Key call, so the def names only the CartasCorrecoesNFS table. The same static
		/// instance is shared by all letters of this type.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CartasCorrecoesNFS");

		public CartaCorrecaoNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the shared def that Def also returns.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Sequencial { get { return GetInt(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		/// <summary>
		/// Reference pair: GetObject&lt;CFOp&gt; resolves the operation code and SetObject stores
		/// it, for both the corrected field and the Original field.
		/// </summary>
		public CFOp CfopNota { get { return GetObject<CFOp>(CfopNota_Name); } set { SetObject(CfopNota_Name, value); } }
		public CFOp OriginalCfopNota { get { return GetObject<CFOp>(OriginalCfopNota_Name); } set { SetObject(OriginalCfopNota_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoNota { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoNota_Name); } set { SetObject(CondicaoPagamentoNota_Name, value); } }
		public CondicaoPagamento OriginalCondicaoPagamentoNota { get { return GetObject<CondicaoPagamento>(OriginalCondicaoPagamentoNota_Name); } set { SetObject(OriginalCondicaoPagamentoNota_Name, value); } }
		public string TransportadorNome { get { return GetString(TransportadorNome_Name); } set { SetSProperty(TransportadorNome_Name, value); } }
		public string OriginalTransportadorNome { get { return GetString(OriginalTransportadorNome_Name); } set { SetSProperty(OriginalTransportadorNome_Name, value); } }
		/// <summary>
		/// The carrier exists as a Credor reference here and as the separate text field
		/// TransportadorNome above. Each has its own Original copy, and nothing here links the two.
		/// </summary>
		public Credor TransportadorNota { get { return GetObject<Credor>(TransportadorNota_Name); } set { SetObject(TransportadorNota_Name, value); } }
		public Credor OriginalTransportadorNota { get { return GetObject<Credor>(OriginalTransportadorNota_Name); } set { SetObject(OriginalTransportadorNota_Name, value); } }
		public string ResponsavelFrete { get { return GetString(ResponsavelFrete_Name); } set { SetSProperty(ResponsavelFrete_Name, value); } }
		public string OriginalResponsavelFrete { get { return GetString(OriginalResponsavelFrete_Name); } set { SetSProperty(OriginalResponsavelFrete_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		public string OriginalEspecie { get { return GetString(OriginalEspecie_Name); } set { SetSProperty(OriginalEspecie_Name, value); } }
		public string Marca { get { return GetString(Marca_Name); } set { SetSProperty(Marca_Name, value); } }
		public string OriginalMarca { get { return GetString(OriginalMarca_Name); } set { SetSProperty(OriginalMarca_Name, value); } }
		public string NumeroVolumes { get { return GetString(NumeroVolumes_Name); } set { SetSProperty(NumeroVolumes_Name, value); } }
		public string OriginalNumeroVolumes { get { return GetString(OriginalNumeroVolumes_Name); } set { SetSProperty(OriginalNumeroVolumes_Name, value); } }
		/// <summary>
		/// QuantidadeVolumes is a string here but an int in CartaCorrecaoNFE. A value such as "12"
		/// stays text in this class and must be parsed before it can go into the other one.
		/// </summary>
		public string QuantidadeVolumes { get { return GetString(QuantidadeVolumes_Name); } set { SetSProperty(QuantidadeVolumes_Name, value); } }
		public string OriginalQuantidadeVolumes { get { return GetString(OriginalQuantidadeVolumes_Name); } set { SetSProperty(OriginalQuantidadeVolumes_Name, value); } }
		/// <summary>
		/// Weights are decimals, read through GetDecimal and written through SetSProperty, as on
		/// the incoming-invoice letter.
		/// </summary>
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal OriginalPesoBruto { get { return GetDecimal(OriginalPesoBruto_Name); } set { SetSProperty(OriginalPesoBruto_Name, value); } }
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public decimal OriginalPesoLiquido { get { return GetDecimal(OriginalPesoLiquido_Name); } set { SetSProperty(OriginalPesoLiquido_Name, value); } }
		/// <summary>
		/// Here the field is named Placa, where CartaCorrecaoNFE uses PlacaTransportador. The state
		/// field below keeps the name UFPlacaTransportador in both classes.
		/// </summary>
		public string Placa { get { return GetString(Placa_Name); } set { SetSProperty(Placa_Name, value); } }
		public string OriginalPlaca { get { return GetString(OriginalPlaca_Name); } set { SetSProperty(OriginalPlaca_Name, value); } }
		public string UFPlacaTransportador { get { return GetString(UFPlacaTransportador_Name); } set { SetSProperty(UFPlacaTransportador_Name, value); } }
		public string OriginalUFPlacaTransportador { get { return GetString(OriginalUFPlacaTransportador_Name); } set { SetSProperty(OriginalUFPlacaTransportador_Name, value); } }
		/// <summary>
		/// The customer's purchase-order reference is kept as text and appears only on this
		/// outgoing-invoice letter.
		/// </summary>
		public string OrdemCompraCliente { get { return GetString(OrdemCompraCliente_Name); } set { SetSProperty(OrdemCompraCliente_Name, value); } }
		public string OriginalOrdemCompraCliente { get { return GetString(OriginalOrdemCompraCliente_Name); } set { SetSProperty(OriginalOrdemCompraCliente_Name, value); } }
		/// <summary>
		/// Plural Observacoes here, against Observacao in CartaCorrecaoNFE.
		/// </summary>
		public string Observacoes { get { return GetString(Observacoes_Name); } set { SetSProperty(Observacoes_Name, value); } }
		public string OriginalObservacoes { get { return GetString(OriginalObservacoes_Name); } set { SetSProperty(OriginalObservacoes_Name, value); } }
	}
}
