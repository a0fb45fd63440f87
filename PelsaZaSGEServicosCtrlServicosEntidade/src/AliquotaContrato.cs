/*
 * Stores one rate row joining a Contrato to an ImpostoNaFonte, with the rate held as a decimal in
 * Valor. Each property reads and writes through the base class using the name constants below, and
 * the persistent definition is one static object shared by every instance and returned by both
 * MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Alíquota de um imposto num contrato (tabela aliquotascontrato).</summary>
	public class AliquotaContrato : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string Imposto_Name = "Imposto";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AliquotasContrato");

		public AliquotaContrato(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public ImpostoNaFonte Imposto { get { return GetObject<ImpostoNaFonte>(Imposto_Name); } set { SetObject(Imposto_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
