using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Ajuste de um contrato a partir de uma data; TaxaComplementar em fração (0,025 = 2,5%) (tabela ajustescontratuais).</summary>
	public class AjusteContratual : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string Data_Name = "Data";
		public const string TaxaComplementar_Name = "TaxaComplementar";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AjustesContratuais");

		public AjusteContratual(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public decimal TaxaComplementar { get { return GetDecimal(TaxaComplementar_Name); } set { SetSProperty(TaxaComplementar_Name, value); } }
	}
}
