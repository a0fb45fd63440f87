/*
 * Stores one ICMS tax lookup row keyed on Codigo, with a description and a link to a Tributacao
 * from the escrita fiscal namespace. All values go through the base class under the name
 * constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tributação pelo ICMS (dois últimos dígitos do CST, ou CSOSN de três).</summary>
	public class SituacaoTributariaB : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string TributacaoGerada_Name = "TributacaoGerada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SituacoesTributariasB").Key(Codigo_Name);

		public SituacaoTributariaB(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Held as an object link, separate from Codigo. Changing Codigo does not change which
		/// Tributacao is linked.
		/// </summary>
		public Tributacao TributacaoGerada { get { return GetObject<Tributacao>(TributacaoGerada_Name); } set { SetObject(TributacaoGerada_Name, value); } }
	}
}
