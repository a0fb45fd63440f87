/*
 * Persistent vehicle record holding the plate, city, tare, RNTRC, body dimensions, a default
 * driver, and a ban flag with its reason. Each property reads and writes the value under its
 * *_Name constant. Scalar values use the typed getters and SetSProperty, while the driver and city
 * use GetObject/SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Veículo: dimensões em metros, banimento e motorista padrão (tabela veiculos).</summary>
	public class Veiculo : BrabevexPersistentObject
	{
		public const string Banido_Name = "Banido";
		public const string MotivoBanimento_Name = "MotivoBanimento";
		public const string MotoristaPadrao_Name = "MotoristaPadrao";
		public const string Altura_Name = "Altura";
		public const string Largura_Name = "Largura";
		public const string Comprimento_Name = "Comprimento";
		public const string Placa_Name = "Placa";
		public const string Cidade_Name = "Cidade";
		public const string Tara_Name = "Tara";
		public const string RNTRC_Name = "RNTRC";

		/// <summary>
		/// Placa is declared as the definition's key. The other entity definitions in this document
		/// declare no key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Veiculos").Key(Placa_Name);

		public Veiculo(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is not used, and the same static definition is always returned.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public bool Banido { get { return GetBool(Banido_Name); } set { SetSProperty(Banido_Name, value); } }
		public string MotivoBanimento { get { return GetString(MotivoBanimento_Name); } set { SetSProperty(MotivoBanimento_Name, value); } }
		public Motorista MotoristaPadrao { get { return GetObject<Motorista>(MotoristaPadrao_Name); } set { SetObject(MotoristaPadrao_Name, value); } }
		public decimal Altura { get { return GetDecimal(Altura_Name); } set { SetSProperty(Altura_Name, value); } }
		public decimal Largura { get { return GetDecimal(Largura_Name); } set { SetSProperty(Largura_Name, value); } }
		public decimal Comprimento { get { return GetDecimal(Comprimento_Name); } set { SetSProperty(Comprimento_Name, value); } }
		public string Placa { get { return GetString(Placa_Name); } set { SetSProperty(Placa_Name, value); } }
		/// <summary>
		/// Written fully qualified because Municipio lives in the OfficeManager entity namespace,
		/// which this file does not import.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Municipio Cidade { get { return GetObject<PelsaZa.OfficeManager.Entidade.Municipio>(Cidade_Name); } set { SetObject(Cidade_Name, value); } }
		/// <summary>
		/// Tara is an integer while the dimensions are decimal, so fractional values are kept only
		/// for Altura, Largura and Comprimento.
		/// </summary>
		public int Tara { get { return GetInt(Tara_Name); } set { SetSProperty(Tara_Name, value); } }
		public string RNTRC { get { return GetString(RNTRC_Name); } set { SetSProperty(RNTRC_Name, value); } }
	}
}
