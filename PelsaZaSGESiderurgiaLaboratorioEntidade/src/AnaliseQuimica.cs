/*
 * Maps one chemical analysis onto the persistence framework. One static definition named
 * AnalisesQuimicas is shared by every instance. Each property reads and writes its field through
 * the base class's typed accessors, keyed by the matching _Name constant. AnalisesQuimicas filters
 * and sorts on those same constants, and the screens pass them as literal strings, so renaming a
 * constant means changing every one of these places.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Análise química do gusa de uma corrida (tabela analisesquimicas).</summary>
	public class AnaliseQuimica : BrabevexPersistentObject
	{
		/// <summary>
		/// These names are what GetString, GetObject and SetSProperty receive. They must match the
		/// field names the screens declare.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string CorridaAnalise_Name = "CorridaAnalise";
		public const string PesagemAnalise_Name = "PesagemAnalise";
		public const string Hora_Name = "Hora";
		public const string Observacao_Name = "Observacao";
		public const string Data_Name = "Data";

		/// <summary>
		/// The definition is built once for the type. Def and MetaDef both hand back this same
		/// instance.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AnalisesQuimicas");

		public AnaliseQuimica(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread and returns the shared definition, so it can be read without an
		/// instance.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// Reference fields go through GetObject/SetObject instead of the scalar setter.
		/// </summary>
		public Corrida CorridaAnalise { get { return GetObject<Corrida>(CorridaAnalise_Name); } set { SetObject(CorridaAnalise_Name, value); } }
		public PesagemCorrida PesagemAnalise { get { return GetObject<PesagemCorrida>(PesagemAnalise_Name); } set { SetObject(PesagemAnalise_Name, value); } }
		public string Hora { get { return GetString(Hora_Name); } set { SetSProperty(Hora_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		/// <summary>
		/// Data is read as a DateTime, while Hora stays a separate string field.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
	}
}
