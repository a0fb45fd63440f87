/*
 * Persistent record that ties one PeriodoApuracao to one Empresa and keeps when that pairing was
 * last processed and by whom, as a date and a text value. The two references are read and written
 * as objects through GetObject and SetObject, and the scalars through the typed getters and
 * SetSProperty. PeriodosProcessadosApuracao filters on the period and company constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Processamento de um período numa empresa (tabela periodosprocessadosapuracao).</summary>
	public class PeriodoProcessadoApuracao : BrabevexPersistentObject
	{
		public const string PeriodoProcessadoEmpresa_Name = "PeriodoProcessadoEmpresa";
		public const string EmpresaProcessada_Name = "EmpresaProcessada";
		public const string DataUltimoProc_Name = "DataUltimoProc";
		public const string ResponsavelUltimoProc_Name = "ResponsavelUltimoProc";

		/// <summary>
		/// Shared definition, returned by MetaDef for any thread and by Def for every instance.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosProcessadosApuracao");

		public PeriodoProcessadoApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracao PeriodoProcessadoEmpresa { get { return GetObject<PeriodoApuracao>(PeriodoProcessadoEmpresa_Name); } set { SetObject(PeriodoProcessadoEmpresa_Name, value); } }
		public Empresa EmpresaProcessada { get { return GetObject<Empresa>(EmpresaProcessada_Name); } set { SetObject(EmpresaProcessada_Name, value); } }
		public DateTime DataUltimoProc { get { return GetDate(DataUltimoProc_Name); } set { SetSProperty(DataUltimoProc_Name, value); } }
		public string ResponsavelUltimoProc { get { return GetString(ResponsavelUltimoProc_Name); } set { SetSProperty(ResponsavelUltimoProc_Name, value); } }
	}
}
