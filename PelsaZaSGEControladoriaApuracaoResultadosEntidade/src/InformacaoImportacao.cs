/*
 * Persistent record that holds a company key as a string, three dates and a responsible-person
 * string, with no references to other entities. Each property reads through GetString or GetDate
 * and writes through SetSProperty under its name constant. Its collection, InformacoesImportacao,
 * declares no filter helpers, so there is no typed shortcut for querying these records by company
 * or date.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Última importação da apuração de uma empresa (tabela informacoesimportacao).</summary>
	public class InformacaoImportacao : BrabevexPersistentObject
	{
		public const string EmpresaInfImportacao_Name = "EmpresaInfImportacao";
		public const string DataInicialObtencao_Name = "DataInicialObtencao";
		public const string DataUltimoProcessamento_Name = "DataUltimoProcessamento";
		public const string DataLimiteLancamento_Name = "DataLimiteLancamento";
		public const string Responsavel_Name = "Responsavel";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InformacoesImportacao");

		public InformacaoImportacao(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the shared static definition; the thread argument is not used.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The company is kept as a plain string, not as an Empresa reference as in the parameter
		/// entities.
		/// </summary>
		public string EmpresaInfImportacao { get { return GetString(EmpresaInfImportacao_Name); } set { SetSProperty(EmpresaInfImportacao_Name, value); } }
		public DateTime DataInicialObtencao { get { return GetDate(DataInicialObtencao_Name); } set { SetSProperty(DataInicialObtencao_Name, value); } }
		public DateTime DataUltimoProcessamento { get { return GetDate(DataUltimoProcessamento_Name); } set { SetSProperty(DataUltimoProcessamento_Name, value); } }
		public DateTime DataLimiteLancamento { get { return GetDate(DataLimiteLancamento_Name); } set { SetSProperty(DataLimiteLancamento_Name, value); } }
		public string Responsavel { get { return GetString(Responsavel_Name); } set { SetSProperty(Responsavel_Name, value); } }
	}
}
