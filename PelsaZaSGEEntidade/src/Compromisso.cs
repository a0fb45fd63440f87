using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Parcela (compromisso) de um documento a pagar; SaldoAdiantamento = saldo de um adiantamento (tabela compromissos).</summary>
	public class Compromisso : BrabevexPersistentObject
	{
		public const string DocumentoCompromisso_Name = "DocumentoCompromisso";
		public const string SaldoAdiantamento_Name = "SaldoAdiantamento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Compromissos");

		public Compromisso(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Documento DocumentoCompromisso { get { return GetObject<Documento>(DocumentoCompromisso_Name); } set { SetObject(DocumentoCompromisso_Name, value); } }
		public decimal SaldoAdiantamento { get { return GetDecimal(SaldoAdiantamento_Name); } set { SetSProperty(SaldoAdiantamento_Name, value); } }
	}
}
