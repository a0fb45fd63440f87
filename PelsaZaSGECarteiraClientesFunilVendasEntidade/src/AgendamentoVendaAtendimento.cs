/*
 * Persistent entity for one sales-funnel appointment, bound to the broker given at construction
 * and described by a single static definition for the AgendamentosVendasAtendimentos store. Each
 * property reads and writes through the base class by its name constant: links to other entities
 * go through GetObject and SetObject, plain values through typed getters and SetSProperty.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Agendamento de um funil; TipoAgendamento é o código (VS, ST, RA, SF, MT...) (tabela agendamentosvendasatendimentos).</summary>
	public class AgendamentoVendaAtendimento : BrabevexPersistentObject
	{
		/// <summary>
		/// Each accessor below passes one of these constants to the base class, so a getter and its
		/// setter always use the same key.
		/// </summary>
		public const string Atendimento_Name = "Atendimento";
		public const string ResponsavelAgendamento_Name = "ResponsavelAgendamento";
		public const string FunilVenda_Name = "FunilVenda";
		public const string TipoAgendamento_Name = "TipoAgendamento";
		public const string DataAgendamento_Name = "DataAgendamento";
		public const string HoraAgendamento_Name = "HoraAgendamento";
		public const string AgendamentoConfirmado_Name = "AgendamentoConfirmado";
		public const string VisitaConfirmada_Name = "VisitaConfirmada";
		public const string Corretor_Name = "Corretor";

		/// <summary>
		/// Built once and shared by every instance; Def and MetaDef both return this same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AgendamentosVendasAtendimentos");

		public AgendamentoVendaAtendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not used; every caller gets the same definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AtendimentoRelacionamento Atendimento { get { return GetObject<AtendimentoRelacionamento>(Atendimento_Name); } set { SetObject(Atendimento_Name, value); } }
		public Responsavel ResponsavelAgendamento { get { return GetObject<Responsavel>(ResponsavelAgendamento_Name); } set { SetObject(ResponsavelAgendamento_Name, value); } }
		public FunilVendaEmpreendimento FunilVenda { get { return GetObject<FunilVendaEmpreendimento>(FunilVenda_Name); } set { SetObject(FunilVenda_Name, value); } }
		/// <summary>
		/// Stored as a plain string with no check here against the known codes.
		/// </summary>
		public string TipoAgendamento { get { return GetString(TipoAgendamento_Name); } set { SetSProperty(TipoAgendamento_Name, value); } }
		public DateTime DataAgendamento { get { return GetDate(DataAgendamento_Name); } set { SetSProperty(DataAgendamento_Name, value); } }
		/// <summary>
		/// The time is kept as a string apart from DataAgendamento, so nothing here combines the
		/// two values or checks their format.
		/// </summary>
		public string HoraAgendamento { get { return GetString(HoraAgendamento_Name); } set { SetSProperty(HoraAgendamento_Name, value); } }
		public bool AgendamentoConfirmado { get { return GetBool(AgendamentoConfirmado_Name); } set { SetSProperty(AgendamentoConfirmado_Name, value); } }
		public bool VisitaConfirmada { get { return GetBool(VisitaConfirmada_Name); } set { SetSProperty(VisitaConfirmada_Name, value); } }
		public AgenteComercial Corretor { get { return GetObject<AgenteComercial>(Corretor_Name); } set { SetObject(Corretor_Name, value); } }
	}
}
