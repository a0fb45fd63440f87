/*
 * Records one directional conversion between two Unidade references and the decimal factor linking
 * them. All three are read and written through the base accessors keyed by the _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Fator de conversão de uma unidade para outra (tabela conversoesunidades).</summary>
	public class ConversaoUnidades : BrabevexPersistentObject
	{
		public const string UnidadeOrigem_Name = "UnidadeOrigem";
		public const string UnidadeDestino_Name = "UnidadeDestino";
		public const string FatorConversao_Name = "FatorConversao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConversoesUnidades");

		public ConversaoUnidades(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Origem and Destino are separate fields. Nothing here derives the reverse pair or rejects
		/// the same unit on both sides.
		/// </summary>
		public Unidade UnidadeOrigem { get { return GetObject<Unidade>(UnidadeOrigem_Name); } set { SetObject(UnidadeOrigem_Name, value); } }
		public Unidade UnidadeDestino { get { return GetObject<Unidade>(UnidadeDestino_Name); } set { SetObject(UnidadeDestino_Name, value); } }
		/// <summary>
		/// Stored as given; the setter does not check for a zero factor.
		/// </summary>
		public decimal FatorConversao { get { return GetDecimal(FatorConversao_Name); } set { SetSProperty(FatorConversao_Name, value); } }
	}
}
