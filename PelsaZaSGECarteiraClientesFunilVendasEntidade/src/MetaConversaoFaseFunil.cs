/*
 * Maps a persistent object whose definition is named MetasConversoesFasesFunis and which holds a
 * decimal percentage tied to a FaseFunilVenda. Each property reads and writes through the base
 * class by the name in its matching constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Meta de conversão de uma fase do funil (tabela metasconversoesfasesfunis).</summary>
	public class MetaConversaoFaseFunil : BrabevexPersistentObject
	{
		public const string FaseFunil_Name = "FaseFunil";
		public const string MetaPercentual_Name = "MetaPercentual";

		/// <summary>
		/// Shared by every instance. Unlike the description-only lookups in this namespace, no Key
		/// call is made on it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("MetasConversoesFasesFunis");

		public MetaConversaoFaseFunil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public FaseFunilVenda FaseFunil { get { return GetObject<FaseFunilVenda>(FaseFunil_Name); } set { SetObject(FaseFunil_Name, value); } }
		public decimal MetaPercentual { get { return GetDecimal(MetaPercentual_Name); } set { SetSProperty(MetaPercentual_Name, value); } }
	}
}
