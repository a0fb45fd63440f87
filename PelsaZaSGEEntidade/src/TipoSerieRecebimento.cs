/*
 * Stores a row of the TiposSeriesRecebimentos table: Codigo and Descricao strings, an int
 * Periodicidade, and three flags, Financiamento, Entrada and Intermediacao. Each is read and
 * written through the base class under its constant name, and its one static definition, without a
 * key, is returned by MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de série de um grupo de recebimento; Periodicidade em meses (tabela tiposseriesrecebimentos).</summary>
	public class TipoSerieRecebimento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Periodicidade_Name = "Periodicidade";
		public const string Financiamento_Name = "Financiamento";
		public const string Entrada_Name = "Entrada";
		public const string Intermediacao_Name = "Intermediacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposSeriesRecebimentos");

		public TipoSerieRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The setter accepts any int, zero and negatives included; a value of 3, for example, is
		/// stored as 3, with no conversion to days or dates in this class.
		/// </summary>
		public int Periodicidade { get { return GetInt(Periodicidade_Name); } set { SetSProperty(Periodicidade_Name, value); } }
		public bool Financiamento { get { return GetBool(Financiamento_Name); } set { SetSProperty(Financiamento_Name, value); } }
		public bool Entrada { get { return GetBool(Entrada_Name); } set { SetSProperty(Entrada_Name, value); } }
		public bool Intermediacao { get { return GetBool(Intermediacao_Name); } set { SetSProperty(Intermediacao_Name, value); } }
	}
}
