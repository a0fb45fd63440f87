using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de documento a pagar/receber: adiantamento, previsão (tabela tiposdocumentos).</summary>
	public class TipoDocumento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string AdiantamentoTipoDocumento_Name = "AdiantamentoTipoDocumento";
		public const string Previsao_Name = "Previsao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposDocumentos");

		public TipoDocumento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool AdiantamentoTipoDocumento { get { return GetBool(AdiantamentoTipoDocumento_Name); } set { SetSProperty(AdiantamentoTipoDocumento_Name, value); } }
		public bool Previsao { get { return GetBool(Previsao_Name); } set { SetSProperty(Previsao_Name, value); } }
	}
}
