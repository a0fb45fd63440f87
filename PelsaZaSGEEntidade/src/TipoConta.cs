using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de conta caixa; MutuoComFilhas = partilhada com as filiais (tabela tiposconta).</summary>
	public class TipoConta : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string MutuoComFilhas_Name = "MutuoComFilhas";
		public const string Descricao_Name = "Descricao";
		public const string GerarFluxo_Name = "GerarFluxo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposConta");

		public TipoConta(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public bool MutuoComFilhas { get { return GetBool(MutuoComFilhas_Name); } set { SetSProperty(MutuoComFilhas_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool GerarFluxo { get { return GetBool(GerarFluxo_Name); } set { SetSProperty(GerarFluxo_Name, value); } }
	}
}
