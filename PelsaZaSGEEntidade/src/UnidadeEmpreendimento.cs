using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Unidade de um empreendimento (tabela unidadesempreendimento).</summary>
	public class UnidadeEmpreendimento : BrabevexPersistentObject
	{
		public const string Empreendimento_Name = "Empreendimento";
		public const string Identificacao_Name = "Identificacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("UnidadesEmpreendimento");

		public UnidadeEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empreendimento Empreendimento { get { return GetObject<Empreendimento>(Empreendimento_Name); } set { SetObject(Empreendimento_Name, value); } }
		public string Identificacao { get { return GetString(Identificacao_Name); } set { SetSProperty(Identificacao_Name, value); } }
	}
}
