/*
 * Holds one chemical element band of a production lot together with the average of its analyses.
 * The lot and the element are references, and the average, minimum and maximum are decimals. Each
 * is read and written by the base accessors under its _Name key, with one shared static
 * definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa de um elemento químico no lote, com a média das análises (grade "Médias" de FrmLoteProducao; tabela faixaslote).</summary>
	public class FaixaLote : BrabevexPersistentObject
	{
		public const string LoteFaixa_Name = "LoteFaixa";
		public const string ElementoQuimicoFaixaLote_Name = "ElementoQuimicoFaixaLote";
		public const string MediaElemento_Name = "MediaElemento";
		public const string MinimoLote_Name = "MinimoLote";
		public const string MaximoLote_Name = "MaximoLote";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FaixasLote");

		public FaixaLote(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public LoteProducao LoteFaixa { get { return GetObject<LoteProducao>(LoteFaixa_Name); } set { SetObject(LoteFaixa_Name, value); } }
		public ElementoQuimico ElementoQuimicoFaixaLote { get { return GetObject<ElementoQuimico>(ElementoQuimicoFaixaLote_Name); } set { SetObject(ElementoQuimicoFaixaLote_Name, value); } }
		/// <summary>
		/// MediaElemento is stored, not computed: nothing here derives it from the analyses, so it
		/// changes only when a caller sets it. This class does not keep it between MinimoLote and
		/// MaximoLote.
		/// </summary>
		public decimal MediaElemento { get { return GetDecimal(MediaElemento_Name); } set { SetSProperty(MediaElemento_Name, value); } }
		public decimal MinimoLote { get { return GetDecimal(MinimoLote_Name); } set { SetSProperty(MinimoLote_Name, value); } }
		public decimal MaximoLote { get { return GetDecimal(MaximoLote_Name); } set { SetSProperty(MaximoLote_Name, value); } }
	}
}
