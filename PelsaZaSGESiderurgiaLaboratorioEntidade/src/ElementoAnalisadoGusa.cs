/*
 * Holds one element's measured value within a chemical analysis. The AnaliseElemento reference
 * points back to the analysis; FrmAnaliseQuimica's grid and ElementosAnalisadosGusa use it to
 * gather that analysis's rows. As with the other entities, one static definition serves all
 * instances, and every property goes through typed base accessors keyed by its _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Valor de um elemento numa análise química do gusa (tabela elementosanalisadosgusa).</summary>
	public class ElementoAnalisadoGusa : BrabevexPersistentObject
	{
		/// <summary>
		/// AnaliseElemento must equal the link-field string that FrmAnaliseQuimica's grid and the
		/// hidden field in FrmElementoAnalisadoGusa pass.
		/// </summary>
		public const string AnaliseElemento_Name = "AnaliseElemento";
		public const string Elemento_Name = "Elemento";
		public const string Valor_Name = "Valor";
		public const string Metodo_Name = "Metodo";
		public const string Valida_Name = "Valida";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ElementosAnalisadosGusa");

		public ElementoAnalisadoGusa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AnaliseQuimica AnaliseElemento { get { return GetObject<AnaliseQuimica>(AnaliseElemento_Name); } set { SetObject(AnaliseElemento_Name, value); } }
		public ElementoQuimico Elemento { get { return GetObject<ElementoQuimico>(Elemento_Name); } set { SetObject(Elemento_Name, value); } }
		/// <summary>
		/// GetDecimal reads the value, while writes use the same SetSProperty as the string, date
		/// and boolean fields.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public MetodoAnalise Metodo { get { return GetObject<MetodoAnalise>(Metodo_Name); } set { SetObject(Metodo_Name, value); } }
		public bool Valida { get { return GetBool(Valida_Name); } set { SetSProperty(Valida_Name, value); } }
	}
}
