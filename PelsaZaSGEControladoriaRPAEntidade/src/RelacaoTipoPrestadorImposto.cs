/*
 * Persistent link pairing one provider type with one tax table, both held as typed object
 * references through base-class accessors. RelacoesTiposPrestadoresImpostos filters these links by
 * either side.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Imposto calculado para um tipo de prestador (tabela relacoestiposprestadoresimpostos).</summary>
	public class RelacaoTipoPrestadorImposto : BrabevexPersistentObject
	{
		public const string TipoPrestador_Name = "TipoPrestador";
		public const string TabImposto_Name = "TabImposto";

		/// <summary>
		/// Unlike the company-filtered RPA entities, this definition declares no Reference, and the
		/// link carries no company field.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RelacoesTiposPrestadoresImpostos");

		public RelacaoTipoPrestadorImposto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public TipoPrestadorServico TipoPrestador { get { return GetObject<TipoPrestadorServico>(TipoPrestador_Name); } set { SetObject(TipoPrestador_Name, value); } }
		public TabelaImposto TabImposto { get { return GetObject<TabelaImposto>(TabImposto_Name); } set { SetObject(TabImposto_Name, value); } }
	}
}
