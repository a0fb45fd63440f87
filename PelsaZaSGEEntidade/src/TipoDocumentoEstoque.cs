/*
 * Stores a row of the TiposDocumentosEstoques table: Codigo, Descricao, TipoMovimento and
 * ClassificacaoProducao as strings, plus the InterfaceApuracao flag. Each is read and written
 * through the base class under its constant name, and the one static definition, with no key, is
 * returned by both MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de documento de estoque: movimento E/S e classificação de produção P, AP, AC (tabela tiposdocumentosestoques).</summary>
	public class TipoDocumentoEstoque : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string TipoMovimento_Name = "TipoMovimento";
		public const string ClassificacaoProducao_Name = "ClassificacaoProducao";
		public const string InterfaceApuracao_Name = "InterfaceApuracao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposDocumentosEstoques");

		public TipoDocumentoEstoque(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// TipoMovimento and ClassificacaoProducao are plain strings, so the codes listed in the
		/// summary are not enforced here: any string passes through the setter unchanged by this
		/// class.
		/// </summary>
		public string TipoMovimento { get { return GetString(TipoMovimento_Name); } set { SetSProperty(TipoMovimento_Name, value); } }
		public string ClassificacaoProducao { get { return GetString(ClassificacaoProducao_Name); } set { SetSProperty(ClassificacaoProducao_Name, value); } }
		public bool InterfaceApuracao { get { return GetBool(InterfaceApuracao_Name); } set { SetSProperty(InterfaceApuracao_Name, value); } }
	}
}
