/*
 * Links one Corrida to one LoteProducao and holds the quantity requested for that lot. Both links
 * and the amount go through the base accessors keyed by the _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Quantidade de uma corrida destinada a um lote de produção (tabela corridaslotes).</summary>
	public class CorridaLote : BrabevexPersistentObject
	{
		public const string CorridaCorridaLote_Name = "CorridaCorridaLote";
		public const string LoteCorridaLote_Name = "LoteCorridaLote";
		public const string QuantidadeSolicitada_Name = "QuantidadeSolicitada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CorridasLotes");

		public CorridaLote(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Corrida CorridaCorridaLote { get { return GetObject<Corrida>(CorridaCorridaLote_Name); } set { SetObject(CorridaCorridaLote_Name, value); } }
		public LoteProducao LoteCorridaLote { get { return GetObject<LoteProducao>(LoteCorridaLote_Name); } set { SetObject(LoteCorridaLote_Name, value); } }
		/// <summary>
		/// Stored as given. Nothing here checks it against the Corrida or sums the rows that share
		/// one Corrida.
		/// </summary>
		public decimal QuantidadeSolicitada { get { return GetDecimal(QuantidadeSolicitada_Name); } set { SetSProperty(QuantidadeSolicitada_Name, value); } }
	}
}
