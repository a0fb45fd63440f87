using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Centro de resultado; Estrutura hierárquica (ex. 1.02.003) (tabela centrosresultados).</summary>
	public class CentroResultado : BrabevexPersistentObject
	{
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";
		public const string CodigoReduzido_Name = "CodigoReduzido";
		public const string CentroPai_Name = "CentroPai";
		public const string Apelido_Name = "Apelido";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CentrosResultados");

		public CentroResultado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public int CodigoReduzido { get { return GetInt(CodigoReduzido_Name); } set { SetSProperty(CodigoReduzido_Name, value); } }
		public CentroResultado CentroPai { get { return GetObject<CentroResultado>(CentroPai_Name); } set { SetObject(CentroPai_Name, value); } }
		public string Apelido { get { return GetString(Apelido_Name); } set { SetSProperty(Apelido_Name, value); } }
	}
}
