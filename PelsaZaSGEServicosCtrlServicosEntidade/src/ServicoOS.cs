/*
 * Records one service performed within a SolicitacaoOS under the definition "ServicosOS": which
 * ServicoPadronizado, when, where, by whom, in what quantity and at what value. References use
 * GetObject and SetObject, the date uses GetDate, the times use GetString and the amounts use
 * GetDecimal, each keyed by the constants below.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Serviço prestado numa ordem de serviço (tabela servicosos).</summary>
	public class ServicoOS : BrabevexPersistentObject
	{
		public const string OS_Name = "OS";
		public const string Servico_Name = "Servico";
		public const string Data_Name = "Data";
		public const string HoraInicio_Name = "HoraInicio";
		public const string HoraFim_Name = "HoraFim";
		public const string Tempo_Name = "Tempo";
		public const string Local_Name = "Local";
		public const string Responsavel_Name = "Responsavel";
		public const string Quantidade_Name = "Quantidade";
		public const string ValorServico_Name = "ValorServico";
		public const string ValorTotal_Name = "ValorTotal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ServicosOS");

		public ServicoOS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public SolicitacaoOS OS { get { return GetObject<SolicitacaoOS>(OS_Name); } set { SetObject(OS_Name, value); } }
		public ServicoPadronizado Servico { get { return GetObject<ServicoPadronizado>(Servico_Name); } set { SetObject(Servico_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// Start hour, end hour and Tempo are kept as strings. Nothing here parses them or checks
		/// that Tempo matches the gap between HoraInicio and HoraFim.
		/// </summary>
		public string HoraInicio { get { return GetString(HoraInicio_Name); } set { SetSProperty(HoraInicio_Name, value); } }
		public string HoraFim { get { return GetString(HoraFim_Name); } set { SetSProperty(HoraFim_Name, value); } }
		public string Tempo { get { return GetString(Tempo_Name); } set { SetSProperty(Tempo_Name, value); } }
		/// <summary>
		/// Local holds a LocalServico reference, separate from the LocalizacaoEquipamento records
		/// kept per contract.
		/// </summary>
		public LocalServico Local { get { return GetObject<LocalServico>(Local_Name); } set { SetObject(Local_Name, value); } }
		public Responsavel Responsavel { get { return GetObject<Responsavel>(Responsavel_Name); } set { SetObject(Responsavel_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal ValorServico { get { return GetDecimal(ValorServico_Name); } set { SetSProperty(ValorServico_Name, value); } }
		/// <summary>
		/// Stored independently of the other amounts. Quantidade 3 and ValorServico 20 give a
		/// ValorTotal of 60 only if a caller writes 60 here.
		/// </summary>
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		/// <summary>
		/// Exposes the inherited AutoId as AutoID, reading and writing the same value, in the same
		/// pattern CronogramaMedicao uses.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
	}
}
