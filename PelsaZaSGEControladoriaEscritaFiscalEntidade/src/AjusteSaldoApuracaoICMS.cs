/*
 * Catalogue entry for an ICMS adjustment type, holding a code, a description and a usage
 * indicator, all read and written through the base object by name. AjusteApuracaoICMS rows
 * reference these entries.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Tipo de ajuste da apuração do ICMS; IndicadorUtilizacao 0 outros débitos, 1 estorno de créditos, 2 outros créditos, 3 estorno de débitos, 4 deduções (tabela ajustessaldosapuracaoicms).</summary>
	public class AjusteSaldoApuracaoICMS : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string IndicadorUtilizacao_Name = "IndicadorUtilizacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AjustesSaldosApuracaoICMS");

		public AjusteSaldoApuracaoICMS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Held as a string, so the summary's codes are the text "0" to "4";
		/// FilterByIndicadorUtilizacao in AjustesSaldosApuracaoICMS filters on this field.
		/// </summary>
		public string IndicadorUtilizacao { get { return GetString(IndicadorUtilizacao_Name); } set { SetSProperty(IndicadorUtilizacao_Name, value); } }
	}
}
