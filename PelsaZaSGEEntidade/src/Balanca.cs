/*
 * Configuration record for a scale: a protocol name, timing values, two flags, and two mirrored
 * groups of serial-port settings, one for the input side and one for the output side. Each group
 * has a port number, baud rate, parity, data bits, stop bits, flow control and a timer. Ports and
 * timers are held as int and the line settings as strings, so whatever opens a port must convert
 * them first. Every property maps one-to-one onto the _Name constant with the same stem.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Balança e seus parâmetros de comunicação serial (tabela balancas).</summary>
	public class Balanca : BrabevexPersistentObject
	{
		/// <summary>
		/// These constants are the stored field names, so renaming one changes the column that its
		/// property reads and writes.
		/// </summary>
		public const string ProtocoloBalanca_Name = "ProtocoloBalanca";
		public const string TimeOut_Name = "TimeOut";
		public const string SugerirAuto_Name = "SugerirAuto";
		public const string MostraValidacao_Name = "MostraValidacao";
		public const string TemporizadorCarvao_Name = "TemporizadorCarvao";
		public const string TempoEstabilizacao_Name = "TempoEstabilizacao";
		/// <summary>
		/// Input-side serial settings start here, and the output side below repeats the same fields
		/// with the Out suffix.
		/// </summary>
		public const string PortaEntrada_Name = "PortaEntrada";
		public const string SettingsBitsPorSegundoIn_Name = "SettingsBitsPorSegundoIn";
		public const string SettingsParidadeIn_Name = "SettingsParidadeIn";
		public const string SettingsBitsDeDadosIn_Name = "SettingsBitsDeDadosIn";
		public const string SettingsBitsDeParadaIn_Name = "SettingsBitsDeParadaIn";
		public const string SettingsControleDeFluxoIn_Name = "SettingsControleDeFluxoIn";
		public const string TimerEntrada_Name = "TimerEntrada";
		public const string PortaSaida_Name = "PortaSaida";
		/// <summary>
		/// This name is spelled SettingBitsPorSegundoOut, without the s its input twin has, so code
		/// that builds names by pattern would not find it; refer to it through the constant.
		/// </summary>
		public const string SettingBitsPorSegundoOut_Name = "SettingBitsPorSegundoOut";
		public const string SettingsParidadeOut_Name = "SettingsParidadeOut";
		public const string SettingsBitsDeDadosOut_Name = "SettingsBitsDeDadosOut";
		public const string SettingsBitsDeParadaOut_Name = "SettingsBitsDeParadaOut";
		public const string SettingsControleDeFluxoOut_Name = "SettingsControleDeFluxoOut";
		public const string TimerSaida_Name = "TimerSaida";

		/// <summary>
		/// No Key is declared for Balancas.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Balancas");

		public Balanca(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string ProtocoloBalanca { get { return GetString(ProtocoloBalanca_Name); } set { SetSProperty(ProtocoloBalanca_Name, value); } }
		/// <summary>
		/// TimeOut and the other int timings are plain integers whose units this class does not
		/// fix.
		/// </summary>
		public int TimeOut { get { return GetInt(TimeOut_Name); } set { SetSProperty(TimeOut_Name, value); } }
		public bool SugerirAuto { get { return GetBool(SugerirAuto_Name); } set { SetSProperty(SugerirAuto_Name, value); } }
		public bool MostraValidacao { get { return GetBool(MostraValidacao_Name); } set { SetSProperty(MostraValidacao_Name, value); } }
		public int TemporizadorCarvao { get { return GetInt(TemporizadorCarvao_Name); } set { SetSProperty(TemporizadorCarvao_Name, value); } }
		public int TempoEstabilizacao { get { return GetInt(TempoEstabilizacao_Name); } set { SetSProperty(TempoEstabilizacao_Name, value); } }
		/// <summary>
		/// Port numbers are int here, while BombaCombustivel stores its controller port as a short.
		/// </summary>
		public int PortaEntrada { get { return GetInt(PortaEntrada_Name); } set { SetSProperty(PortaEntrada_Name, value); } }
		/// <summary>
		/// Baud rate, parity, data bits, stop bits and flow control are strings, so a baud of 9600
		/// arrives as the text "9600" and must be parsed before it is used.
		/// </summary>
		public string SettingsBitsPorSegundoIn { get { return GetString(SettingsBitsPorSegundoIn_Name); } set { SetSProperty(SettingsBitsPorSegundoIn_Name, value); } }
		public string SettingsParidadeIn { get { return GetString(SettingsParidadeIn_Name); } set { SetSProperty(SettingsParidadeIn_Name, value); } }
		public string SettingsBitsDeDadosIn { get { return GetString(SettingsBitsDeDadosIn_Name); } set { SetSProperty(SettingsBitsDeDadosIn_Name, value); } }
		public string SettingsBitsDeParadaIn { get { return GetString(SettingsBitsDeParadaIn_Name); } set { SetSProperty(SettingsBitsDeParadaIn_Name, value); } }
		public string SettingsControleDeFluxoIn { get { return GetString(SettingsControleDeFluxoIn_Name); } set { SetSProperty(SettingsControleDeFluxoIn_Name, value); } }
		public int TimerEntrada { get { return GetInt(TimerEntrada_Name); } set { SetSProperty(TimerEntrada_Name, value); } }
		public int PortaSaida { get { return GetInt(PortaSaida_Name); } set { SetSProperty(PortaSaida_Name, value); } }
		public string SettingBitsPorSegundoOut { get { return GetString(SettingBitsPorSegundoOut_Name); } set { SetSProperty(SettingBitsPorSegundoOut_Name, value); } }
		public string SettingsParidadeOut { get { return GetString(SettingsParidadeOut_Name); } set { SetSProperty(SettingsParidadeOut_Name, value); } }
		public string SettingsBitsDeDadosOut { get { return GetString(SettingsBitsDeDadosOut_Name); } set { SetSProperty(SettingsBitsDeDadosOut_Name, value); } }
		public string SettingsBitsDeParadaOut { get { return GetString(SettingsBitsDeParadaOut_Name); } set { SetSProperty(SettingsBitsDeParadaOut_Name, value); } }
		public string SettingsControleDeFluxoOut { get { return GetString(SettingsControleDeFluxoOut_Name); } set { SetSProperty(SettingsControleDeFluxoOut_Name, value); } }
		public int TimerSaida { get { return GetInt(TimerSaida_Name); } set { SetSProperty(TimerSaida_Name, value); } }
	}
}
