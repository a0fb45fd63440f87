using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de operação de nota fiscal; Comissao S = gera comissão (tabela tiposoperacoesnf).</summary>
	public class TipoOperacaoNF : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Comissao_Name = "Comissao";
		public const string CaracterizaVenda_Name = "CaracterizaVenda";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposOperacoesNF");

		public TipoOperacaoNF(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string Comissao { get { return GetString(Comissao_Name); } set { SetSProperty(Comissao_Name, value); } }
		public string CaracterizaVenda { get { return GetString(CaracterizaVenda_Name); } set { SetSProperty(CaracterizaVenda_Name, value); } }
	}
}
