/*
 * Holds one pending accounting entry raised from a DocumentoBancos: the result center, apuração
 * account and project it goes to, a history text and a decimal value. FiltroEmpresa and
 * ValidadorContrapartida are plain strings rather than references, so the code that reads them
 * decides what they encode. Like the other entities, each property only forwards to the base class
 * accessors under its name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento contábil de um documento bancário (tabela prelancsbcapuracao).</summary>
	public class PreLancBCApuracao : BrabevexPersistentObject
	{
		public const string DocumentoApuracao_Name = "DocumentoApuracao";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string CentroApuracao_Name = "CentroApuracao";
		public const string ContaApuracao_Name = "ContaApuracao";
		public const string Historico_Name = "Historico";
		public const string Projeto_Name = "Projeto";
		public const string Valor_Name = "Valor";
		public const string ValidadorContrapartida_Name = "ValidadorContrapartida";

		/// <summary>
		/// Definition built from the table name alone, with no Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancsBCApuracao");

		public PreLancBCApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentoBancos DocumentoApuracao { get { return GetObject<DocumentoBancos>(DocumentoApuracao_Name); } set { SetObject(DocumentoApuracao_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public CentroResultado CentroApuracao { get { return GetObject<CentroResultado>(CentroApuracao_Name); } set { SetObject(CentroApuracao_Name, value); } }
		public ContaDeApuracao ContaApuracao { get { return GetObject<ContaDeApuracao>(ContaApuracao_Name); } set { SetObject(ContaApuracao_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
		public ProjetoApuracao Projeto { get { return GetObject<ProjetoApuracao>(Projeto_Name); } set { SetObject(Projeto_Name, value); } }
		/// <summary>
		/// Valor is a plain decimal; this class accepts any sign or zero and leaves its meaning to
		/// the callers.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public string ValidadorContrapartida { get { return GetString(ValidadorContrapartida_Name); } set { SetSProperty(ValidadorContrapartida_Name, value); } }
	}
}
