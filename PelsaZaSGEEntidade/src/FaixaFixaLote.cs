/*
 * Holds one fixed band typed in for a chemical element in a production lot. The lot and the
 * element are object references, and the lower and upper limits are decimals. Each value goes
 * through the base accessors by its _Name key, under a static definition shared by every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa fixa de um elemento químico digitada no lote (grade "Faixas" de FrmLoteProducao; tabela faixasfixaslote).</summary>
	public class FaixaFixaLote : BrabevexPersistentObject
	{
		public const string LoteFaixaFixa_Name = "LoteFaixaFixa";
		public const string ElementoQuimico_Name = "ElementoQuimico";
		/// <summary>
		/// The limit keys are spelled Minima and Maximo here, while FaixaItemOrdemCompra uses
		/// Minimo and Maximo. Code that copies values between the two types must use each type's
		/// own constant.
		/// </summary>
		public const string Minima_Name = "Minima";
		public const string Maximo_Name = "Maximo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FaixasFixasLote");

		public FaixaFixaLote(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public LoteProducao LoteFaixaFixa { get { return GetObject<LoteProducao>(LoteFaixaFixa_Name); } set { SetObject(LoteFaixaFixa_Name, value); } }
		public ElementoQuimico ElementoQuimico { get { return GetObject<ElementoQuimico>(ElementoQuimico_Name); } set { SetObject(ElementoQuimico_Name, value); } }
		public decimal Minima { get { return GetDecimal(Minima_Name); } set { SetSProperty(Minima_Name, value); } }
		public decimal Maximo { get { return GetDecimal(Maximo_Name); } set { SetSProperty(Maximo_Name, value); } }
	}
}
