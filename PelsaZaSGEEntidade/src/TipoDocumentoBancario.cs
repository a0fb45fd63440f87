/*
 * Carries a row of the TiposDocumentoBancario table: string codes, three boolean switches and
 * three links to other records. Two links point back to this same type, for the contrapartida and
 * estorno documents, and one points to Natureza. Scalar values go through GetString and GetBool,
 * links through GetObject and SetObject, all keyed by the constant names, and one static
 * definition without a key column serves MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de documento bancário; Documento = sigla (ex. BD borderô) (tabela tiposdocumentobancario).</summary>
	public class TipoDocumentoBancario : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Documento_Name = "Documento";
		public const string Descricao_Name = "Descricao";
		public const string TipoDocumentoContrapartida_Name = "TipoDocumentoContrapartida";
		public const string Movimento_Name = "Movimento";
		public const string TipoDocumentoEstorno_Name = "TipoDocumentoEstorno";
		public const string NaturezaTipoDocumento_Name = "NaturezaTipoDocumento";
		public const string GeraApuracao_Name = "GeraApuracao";
		public const string NumeracaoAutomatica_Name = "NumeracaoAutomatica";
		public const string GeraContabilidade_Name = "GeraContabilidade";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposDocumentoBancario");

		public TipoDocumentoBancario(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Documento { get { return GetString(Documento_Name); } set { SetSProperty(Documento_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The link is typed as this class, so the getter returns another TipoDocumentoBancario
		/// obtained through GetObject. Walking a chain of contrapartida or estorno documents goes
		/// back through the base class at each step.
		/// </summary>
		public TipoDocumentoBancario TipoDocumentoContrapartida { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoContrapartida_Name); } set { SetObject(TipoDocumentoContrapartida_Name, value); } }
		/// <summary>
		/// Movimento is a free string; nothing in this class limits which values the setter
		/// accepts.
		/// </summary>
		public string Movimento { get { return GetString(Movimento_Name); } set { SetSProperty(Movimento_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoEstorno { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoEstorno_Name); } set { SetObject(TipoDocumentoEstorno_Name, value); } }
		/// <summary>
		/// NaturezaTipoDocumento links a Natureza record, the same type TipoOperacaoNF uses for
		/// NaturezaFinanceira.
		/// </summary>
		public Natureza NaturezaTipoDocumento { get { return GetObject<Natureza>(NaturezaTipoDocumento_Name); } set { SetObject(NaturezaTipoDocumento_Name, value); } }
		public bool GeraApuracao { get { return GetBool(GeraApuracao_Name); } set { SetSProperty(GeraApuracao_Name, value); } }
		public bool NumeracaoAutomatica { get { return GetBool(NumeracaoAutomatica_Name); } set { SetSProperty(NumeracaoAutomatica_Name, value); } }
		public bool GeraContabilidade { get { return GetBool(GeraContabilidade_Name); } set { SetSProperty(GeraContabilidade_Name, value); } }
	}
}
