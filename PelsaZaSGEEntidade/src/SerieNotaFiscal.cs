/*
 * Defines one invoice series record: its series text, the configuration it belongs to, an
 * entry/exit marker and an automatic-numbering flag. Values pass through the base class under the
 * name constants. SeriesNotasFiscais filters on three of these constants and sorts on a fourth.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Série de notas fiscais de saída.</summary>
	public class SerieNotaFiscal : BrabevexPersistentObject
	{
		public const string Serie_Name = "Serie";
		public const string ConfiguracaoNotaFiscal_Name = "ConfiguracaoNotaFiscal";
		public const string EntradaSaida_Name = "EntradaSaida";
		public const string NumeradorAutomatico_Name = "NumeradorAutomatico";

		/// <summary>
		/// Keyed on the base class's AutoId rather than on Serie, so nothing in this class keeps
		/// the Serie text unique across records.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SeriesNotasFiscais").Key(AutoId_Name);

		public SerieNotaFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public ConfiguracaoNotasFiscais ConfiguracaoNotaFiscal { get { return GetObject<ConfiguracaoNotasFiscais>(ConfiguracaoNotaFiscal_Name); } set { SetObject(ConfiguracaoNotaFiscal_Name, value); } }
		/// <summary>
		/// A plain string with no allowed-value check here. FilterByEntradaSaida in the collection
		/// compares against this field.
		/// </summary>
		public string EntradaSaida { get { return GetString(EntradaSaida_Name); } set { SetSProperty(EntradaSaida_Name, value); } }
		public bool NumeradorAutomatico { get { return GetBool(NumeradorAutomatico_Name); } set { SetSProperty(NumeradorAutomatico_Name, value); } }
	}
}
