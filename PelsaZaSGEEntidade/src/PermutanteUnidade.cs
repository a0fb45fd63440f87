/*
 * Links a Cliente, as permutante, to a UnidadeEmpreendimento through two reference properties
 * stored under the UnidadePermutante and ClientePermutante keys. Nothing in the class limits how
 * many clients one unit may have.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Cliente permutante de uma unidade de empreendimento (tabela permutantesunidades).</summary>
	public class PermutanteUnidade : BrabevexPersistentObject
	{
		public const string UnidadePermutante_Name = "UnidadePermutante";
		public const string ClientePermutante_Name = "ClientePermutante";

		/// <summary>
		/// One static definition is shared by every instance and returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PermutantesUnidades");

		public PermutanteUnidade(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public UnidadeEmpreendimento UnidadePermutante { get { return GetObject<UnidadeEmpreendimento>(UnidadePermutante_Name); } set { SetObject(UnidadePermutante_Name, value); } }
		public Cliente ClientePermutante { get { return GetObject<Cliente>(ClientePermutante_Name); } set { SetObject(ClientePermutante_Name, value); } }
	}
}
