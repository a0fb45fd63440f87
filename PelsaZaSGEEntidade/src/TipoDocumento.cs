/*
 * Wraps a row of the TiposDocumentos table: a string Codigo and Descricao plus eight boolean
 * switches, each read with GetBool and written with SetSProperty under the matching constant name.
 * The definition registers no key column and is built once, so MetaDef and Def return the same
 * instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de documento a pagar/receber: adiantamento, previsão (tabela tiposdocumentos).</summary>
	public class TipoDocumento : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the stored field name used by both the getter and the setter of its
		/// property. Because a const value is copied into any other assembly that uses it, changing
		/// one means rebuilding those callers too.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string AdiantamentoTipoDocumento_Name = "AdiantamentoTipoDocumento";
		public const string Previsao_Name = "Previsao";
		public const string GerarFluxoCaixa_Name = "GerarFluxoCaixa";
		public const string PermiteSubstituicao_Name = "PermiteSubstituicao";
		public const string GerarApuracao_Name = "GerarApuracao";
		public const string GerarSoPrevistoRealizadoAR_Name = "GerarSoPrevistoRealizadoAR";
		public const string OrcamentoApuracao_Name = "OrcamentoApuracao";
		public const string GeraInterfaceContabil_Name = "GeraInterfaceContabil";

		/// <summary>
		/// Static and readonly, so the definition is created once when the type initializes and is
		/// shared by every TipoDocumento object; the thread argument of MetaDef is not used to
		/// choose it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposDocumentos");

		public TipoDocumento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The setters apply no rules between flags: Previsao and AdiantamentoTipoDocumento, for
		/// example, can both be set true here, so any exclusion has to be enforced by the caller.
		/// </summary>
		public bool AdiantamentoTipoDocumento { get { return GetBool(AdiantamentoTipoDocumento_Name); } set { SetSProperty(AdiantamentoTipoDocumento_Name, value); } }
		public bool Previsao { get { return GetBool(Previsao_Name); } set { SetSProperty(Previsao_Name, value); } }
		public bool GerarFluxoCaixa { get { return GetBool(GerarFluxoCaixa_Name); } set { SetSProperty(GerarFluxoCaixa_Name, value); } }
		public bool PermiteSubstituicao { get { return GetBool(PermiteSubstituicao_Name); } set { SetSProperty(PermiteSubstituicao_Name, value); } }
		public bool GerarApuracao { get { return GetBool(GerarApuracao_Name); } set { SetSProperty(GerarApuracao_Name, value); } }
		public bool GerarSoPrevistoRealizadoAR { get { return GetBool(GerarSoPrevistoRealizadoAR_Name); } set { SetSProperty(GerarSoPrevistoRealizadoAR_Name, value); } }
		public bool OrcamentoApuracao { get { return GetBool(OrcamentoApuracao_Name); } set { SetSProperty(OrcamentoApuracao_Name, value); } }
		public bool GeraInterfaceContabil { get { return GetBool(GeraInterfaceContabil_Name); } set { SetSProperty(GeraInterfaceContabil_Name, value); } }
	}
}
