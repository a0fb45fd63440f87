/*
 * Persistent phase for relationship cases: a sequence number, a code and a description, read and
 * written by key through one static definition named FasesRelacionamentos. Unlike FaseFunilVenda,
 * the code key here is CodigoFase rather than Codigo.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Fase do atendimento de relacionamento (tabela fasesrelacionamentos).</summary>
	public class FaseRelacionamento : BrabevexPersistentObject
	{
		public const string Sequencial_Name = "Sequencial";
		public const string CodigoFase_Name = "CodigoFase";
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FasesRelacionamentos");

		public FaseRelacionamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// A 16-bit short with no uniqueness check. FasesRelacionamentos can filter on it but
		/// offers no sort helper.
		/// </summary>
		public short Sequencial { get { return GetShort(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		public string CodigoFase { get { return GetString(CodigoFase_Name); } set { SetSProperty(CodigoFase_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
