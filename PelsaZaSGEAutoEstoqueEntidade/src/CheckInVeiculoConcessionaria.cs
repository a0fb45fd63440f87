/*
 * Maps one row of the CheckInsVeiculoConcessionaria table to an object whose properties read and
 * write named fields through the persistence base class. Each property's getter and setter use the
 * same *_Name constant. Plain values go through typed getters and SetSProperty. VeiculoEntrante,
 * Vaga and Conferente go through GetObject/SetObject as references to other persistent types. One
 * static definition, shared by every instance, names the table and its key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Check-in (entrada no pátio) de um veículo de concessionária (tabela checkinsveiculoconcessionaria).</summary>
	public class CheckInVeiculoConcessionaria : BrabevexPersistentObject
	{
		/// <summary>
		/// These strings are the field keys used by the properties below and by the filters in
		/// CheckInsVeiculoConcessionaria, so changing one renames that field for both at once.
		/// </summary>
		public const string NumeroOrdemServico_Name = "NumeroOrdemServico";
		public const string VeiculoEntrante_Name = "VeiculoEntrante";
		public const string DataEntrada_Name = "DataEntrada";
		public const string HoraEntrada_Name = "HoraEntrada";
		public const string Vaga_Name = "Vaga";
		public const string Aberto_Name = "Aberto";
		public const string CarenciaDefinida_Name = "CarenciaDefinida";
		public const string OcorrenciaServicoColeta_Name = "OcorrenciaServicoColeta";
		public const string ValorServicoColeta_Name = "ValorServicoColeta";
		public const string CheckInOk_Name = "CheckInOk";
		public const string Conferente_Name = "Conferente";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// Built once and shared by all instances; the key is the inherited AutoId_Name field, so a
		/// check-in is identified by its generated id rather than by vehicle, date or order number.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CheckInsVeiculoConcessionaria").Key(AutoId_Name);

		public CheckInVeiculoConcessionaria(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the same static definition that Def returns.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int NumeroOrdemServico { get { return GetInt(NumeroOrdemServico_Name); } set { SetSProperty(NumeroOrdemServico_Name, value); } }
		/// <summary>
		/// Stored as a reference to a VeiculoConcessionaria;
		/// CheckInsVeiculoConcessionaria.FilterByVeiculoEntrante filters on this field.
		/// </summary>
		public VeiculoConcessionaria VeiculoEntrante { get { return GetObject<VeiculoConcessionaria>(VeiculoEntrante_Name); } set { SetObject(VeiculoEntrante_Name, value); } }
		public DateTime DataEntrada { get { return GetDate(DataEntrada_Name); } set { SetSProperty(DataEntrada_Name, value); } }
		/// <summary>
		/// The time is a string kept apart from DataEntrada; nothing here combines the two into one
		/// DateTime.
		/// </summary>
		public string HoraEntrada { get { return GetString(HoraEntrada_Name); } set { SetSProperty(HoraEntrada_Name, value); } }
		public VagaEstacionamento Vaga { get { return GetObject<VagaEstacionamento>(Vaga_Name); } set { SetObject(Vaga_Name, value); } }
		/// <summary>
		/// The boolean that FilterByAberto in the collection filters on.
		/// </summary>
		public bool Aberto { get { return GetBool(Aberto_Name); } set { SetSProperty(Aberto_Name, value); } }
		/// <summary>
		/// A short, the same type as VeiculoConcessionaria.DiasCarencia, so a value copied from the
		/// vehicle fits without conversion.
		/// </summary>
		public short CarenciaDefinida { get { return GetShort(CarenciaDefinida_Name); } set { SetSProperty(CarenciaDefinida_Name, value); } }
		public bool OcorrenciaServicoColeta { get { return GetBool(OcorrenciaServicoColeta_Name); } set { SetSProperty(OcorrenciaServicoColeta_Name, value); } }
		public decimal ValorServicoColeta { get { return GetDecimal(ValorServicoColeta_Name); } set { SetSProperty(ValorServicoColeta_Name, value); } }
		public bool CheckInOk { get { return GetBool(CheckInOk_Name); } set { SetSProperty(CheckInOk_Name, value); } }
		public Responsavel Conferente { get { return GetObject<Responsavel>(Conferente_Name); } set { SetObject(Conferente_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
