/*
 * Persistent record of one correction letter for an incoming invoice, mapped by a static def to
 * CartasCorrecoesNFE. Each correctable item appears twice, as a plain property and as an
 * Original-prefixed property, and each reads and writes its own named field through the base
 * class's typed getters and setters. Scalar items go through SetSProperty. CFOp, CondicaoPagamento
 * and Credor items go through GetObject and SetObject as object references. No member of this
 * class copies a value into its Original partner, and no member compares the two.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Carta de correção de uma nota fiscal de entrada: valores corrigidos e originais (tabela cartascorrecoesnfe).</summary>
	public class CartaCorrecaoNFE : BrabevexPersistentObject
	{
		/// <summary>
		/// These are the field-name strings passed to the base getters and setters below. Each
		/// Original constant is its partner's name with the Original prefix added, e.g. PesoBruto
		/// and OriginalPesoBruto.
		/// </summary>
		public const string Sequencial_Name = "Sequencial";
		public const string CFOPNota_Name = "CFOPNota";
		public const string OriginalCFOPNota_Name = "OriginalCFOPNota";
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
		public const string PlacaTransportador_Name = "PlacaTransportador";
		public const string OriginalPlacaTransportador_Name = "OriginalPlacaTransportador";
		public const string UFPlacaTransportador_Name = "UFPlacaTransportador";
		public const string OriginalUFPlacaTransportador_Name = "OriginalUFPlacaTransportador";
		public const string Observacao_Name = "Observacao";
		public const string OriginalObservacao_Name = "OriginalObservacao";

		/// <summary>
		/// Unlike CanalAtendimento and Carteira, this def has no Key call, so it names only the
		/// CartasCorrecoesNFE table. One static instance serves every letter.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CartasCorrecoesNFE");

		public CartaCorrecaoNFE(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the static def, the same object that the Def
		/// override returns for each instance.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Sequencial is an int read through GetInt. CartaCorrecaoNFS uses the same field name and
		/// the same type.
		/// </summary>
		public int Sequencial { get { return GetInt(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		/// <summary>
		/// Reference property: the getter resolves a CFOp through GetObject&lt;CFOp&gt;, and the
		/// setter stores the object through SetObject rather than SetSProperty. The
		/// CondicaoPagamento and Credor pairs below work the same way.
		/// </summary>
		public CFOp CFOPNota { get { return GetObject<CFOp>(CFOPNota_Name); } set { SetObject(CFOPNota_Name, value); } }
		public CFOp OriginalCFOPNota { get { return GetObject<CFOp>(OriginalCFOPNota_Name); } set { SetObject(OriginalCFOPNota_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoNota { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoNota_Name); } set { SetObject(CondicaoPagamentoNota_Name, value); } }
		public CondicaoPagamento OriginalCondicaoPagamentoNota { get { return GetObject<CondicaoPagamento>(OriginalCondicaoPagamentoNota_Name); } set { SetObject(OriginalCondicaoPagamentoNota_Name, value); } }
		/// <summary>
		/// The carrier is held both as free text (TransportadorNome) and as a Credor reference
		/// (TransportadorNota). Each is a separate field with its own Original copy, and nothing in
		/// this class keeps the two in step.
		/// </summary>
		public string TransportadorNome { get { return GetString(TransportadorNome_Name); } set { SetSProperty(TransportadorNome_Name, value); } }
		public string OriginalTransportadorNome { get { return GetString(OriginalTransportadorNome_Name); } set { SetSProperty(OriginalTransportadorNome_Name, value); } }
		public Credor TransportadorNota { get { return GetObject<Credor>(TransportadorNota_Name); } set { SetObject(TransportadorNota_Name, value); } }
		public Credor OriginalTransportadorNota { get { return GetObject<Credor>(OriginalTransportadorNota_Name); } set { SetObject(OriginalTransportadorNota_Name, value); } }
		/// <summary>
		/// ResponsavelFrete is kept as a plain string, so this class checks no set of allowed
		/// values.
		/// </summary>
		public string ResponsavelFrete { get { return GetString(ResponsavelFrete_Name); } set { SetSProperty(ResponsavelFrete_Name, value); } }
		public string OriginalResponsavelFrete { get { return GetString(OriginalResponsavelFrete_Name); } set { SetSProperty(OriginalResponsavelFrete_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		public string OriginalEspecie { get { return GetString(OriginalEspecie_Name); } set { SetSProperty(OriginalEspecie_Name, value); } }
		public string Marca { get { return GetString(Marca_Name); } set { SetSProperty(Marca_Name, value); } }
		public string OriginalMarca { get { return GetString(OriginalMarca_Name); } set { SetSProperty(OriginalMarca_Name, value); } }
		/// <summary>
		/// NumeroVolumes is a string, while QuantidadeVolumes below is an int here but a string in
		/// CartaCorrecaoNFS. Moving that value between the two letter types therefore needs a
		/// conversion, e.g. the int 12 here becomes the text "12" there.
		/// </summary>
		public string NumeroVolumes { get { return GetString(NumeroVolumes_Name); } set { SetSProperty(NumeroVolumes_Name, value); } }
		public string OriginalNumeroVolumes { get { return GetString(OriginalNumeroVolumes_Name); } set { SetSProperty(OriginalNumeroVolumes_Name, value); } }
		public int QuantidadeVolumes { get { return GetInt(QuantidadeVolumes_Name); } set { SetSProperty(QuantidadeVolumes_Name, value); } }
		public int OriginalQuantidadeVolumes { get { return GetInt(OriginalQuantidadeVolumes_Name); } set { SetSProperty(OriginalQuantidadeVolumes_Name, value); } }
		/// <summary>
		/// Weights are decimals read through GetDecimal and written through SetSProperty, like the
		/// int fields. Only the reference fields use SetObject.
		/// </summary>
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal OriginalPesoBruto { get { return GetDecimal(OriginalPesoBruto_Name); } set { SetSProperty(OriginalPesoBruto_Name, value); } }
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public decimal OriginalPesoLiquido { get { return GetDecimal(OriginalPesoLiquido_Name); } set { SetSProperty(OriginalPesoLiquido_Name, value); } }
		/// <summary>
		/// Here this item is named PlacaTransportador, but in CartaCorrecaoNFS it is named Placa,
		/// so the field strings of the two tables differ. UFPlacaTransportador has the same name in
		/// both.
		/// </summary>
		public string PlacaTransportador { get { return GetString(PlacaTransportador_Name); } set { SetSProperty(PlacaTransportador_Name, value); } }
		public string OriginalPlacaTransportador { get { return GetString(OriginalPlacaTransportador_Name); } set { SetSProperty(OriginalPlacaTransportador_Name, value); } }
		public string UFPlacaTransportador { get { return GetString(UFPlacaTransportador_Name); } set { SetSProperty(UFPlacaTransportador_Name, value); } }
		public string OriginalUFPlacaTransportador { get { return GetString(OriginalUFPlacaTransportador_Name); } set { SetSProperty(OriginalUFPlacaTransportador_Name, value); } }
		/// <summary>
		/// Here the name is singular, Observacao, while CartaCorrecaoNFS uses Observacoes. Only
		/// that class also carries OrdemCompraCliente.
		/// </summary>
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public string OriginalObservacao { get { return GetString(OriginalObservacao_Name); } set { SetSProperty(OriginalObservacao_Name, value); } }
	}
}
