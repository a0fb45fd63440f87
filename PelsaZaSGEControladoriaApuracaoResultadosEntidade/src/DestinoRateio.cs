/*
 * Persistent entity that pairs an OrigemRateio with a destination CentroResultado, a destination
 * ContaDeApuracao and a decimal share. Each getter and setter goes through the base class
 * accessors, keyed by the public name constants. DestinosRateios uses one of these constants to
 * filter rows by origin.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Destino e percentual de um rateio (tabela destinosrateios).</summary>
	public class DestinoRateio : BrabevexPersistentObject
	{
		/// <summary>
		/// Changing any of these strings changes the key used both by the accessors below and by
		/// DestinosRateios.FilterByOrigem.
		/// </summary>
		public const string Origem_Name = "Origem";
		public const string CentroDestino_Name = "CentroDestino";
		public const string ContaDestino_Name = "ContaDestino";
		public const string PorcentagemRateada_Name = "PorcentagemRateada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DestinosRateios");

		public DestinoRateio(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is not read; every caller gets the same static definition that Def
		/// returns.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public OrigemRateio Origem { get { return GetObject<OrigemRateio>(Origem_Name); } set { SetObject(Origem_Name, value); } }
		public CentroResultado CentroDestino { get { return GetObject<CentroResultado>(CentroDestino_Name); } set { SetObject(CentroDestino_Name, value); } }
		public ContaDeApuracao ContaDestino { get { return GetObject<ContaDeApuracao>(ContaDestino_Name); } set { SetObject(ContaDestino_Name, value); } }
		public decimal PorcentagemRateada { get { return GetDecimal(PorcentagemRateada_Name); } set { SetSProperty(PorcentagemRateada_Name, value); } }
	}
}
