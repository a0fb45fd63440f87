/*
 * Persists one adjustment line of a contribution period. It links to the period and to an
 * adjustment-code entity, and holds the type as a string, the amount as a decimal, a document
 * number, a description and a reference date. All of these are reached through the inherited typed
 * accessors keyed by the public name constants, which the collection class also uses to filter and
 * sort.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ajuste da contribuição previdenciária sobre a receita bruta (registro P210).</summary>
	public class AjusteContribPrevidenciaPISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string Codigo_Name = "Codigo";
		public const string Tipo_Name = "Tipo";
		public const string Valor_Name = "Valor";
		public const string NumeroDocumento_Name = "NumeroDocumento";
		public const string Descricao_Name = "Descricao";
		public const string DataReferencia_Name = "DataReferencia";

		/// <summary>
		/// Only the table name is given; no Key or Reference is chained on this def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AjustesContribPrevidenciaPISCOFINS");

		public AjusteContribPrevidenciaPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		/// <summary>
		/// Codigo here is a linked entity, not a string as in most classes of this namespace, so
		/// SortByCodigo in the collection sorts on this link field.
		/// </summary>
		public CodigoAjusteContribPrevidencia Codigo { get { return GetObject<CodigoAjusteContribPrevidencia>(Codigo_Name); } set { SetObject(Codigo_Name, value); } }
		public string Tipo { get { return GetString(Tipo_Name); } set { SetSProperty(Tipo_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public string NumeroDocumento { get { return GetString(NumeroDocumento_Name); } set { SetSProperty(NumeroDocumento_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public DateTime DataReferencia { get { return GetDate(DataReferencia_Name); } set { SetSProperty(DataReferencia_Name, value); } }
	}
}
