/*
 * Maps one record of the TiposServico definition to a typed object whose properties are stored in
 * the base object under the _Name constants; the static def is shared by every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de serviço de pagamento eletrônico do borderô (tabela tiposservico).</summary>
	public class TipoServico : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposServico");

		public TipoServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Codigo is read with GetShort, so it is numeric here, unlike the string codes of
		/// TipoVeiculo and Unidade.
		/// </summary>
		public short Codigo { get { return GetShort(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
