/*
 * Maps a row of VeiculosConcessionaria to a vehicle identified by Chassi, with a description, a
 * Pessoa reference for the concessionária and a day count. Plain fields go through
 * GetString/GetShort and SetSProperty. The Pessoa goes through GetObject/SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Veículo de uma concessionária guardado no pátio; DiasCarencia é a carência sugerida no check-in (tabela veiculosconcessionaria).</summary>
	public class VeiculoConcessionaria : BrabevexPersistentObject
	{
		public const string Chassi_Name = "Chassi";
		public const string Descricao_Name = "Descricao";
		public const string Concessionaria_Name = "Concessionaria";
		public const string DiasCarencia_Name = "DiasCarencia";

		/// <summary>
		/// Keyed on Chassi, so each chassi string identifies at most one vehicle record.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("VeiculosConcessionaria").Key(Chassi_Name);

		public VeiculoConcessionaria(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Chassi { get { return GetString(Chassi_Name); } set { SetSProperty(Chassi_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Concessionaria is a Pessoa from PelsaZa.OfficeManager.Entidade, not a type of this
		/// module.
		/// </summary>
		public Pessoa Concessionaria { get { return GetObject<Pessoa>(Concessionaria_Name); } set { SetObject(Concessionaria_Name, value); } }
		/// <summary>
		/// A short, the same type as CheckInVeiculoConcessionaria.CarenciaDefinida, so stored
		/// values lie between -32768 and 32767.
		/// </summary>
		public short DiasCarencia { get { return GetShort(DiasCarencia_Name); } set { SetSProperty(DiasCarencia_Name, value); } }
	}
}
