/*
 * Persists one reading of a control point on an equipment application, together with fields for
 * the refueling done with it. The reading side holds the application and control-point links, a
 * date plus a string time, and four decimal values. The refueling side links an attendant, a
 * driver and a nozzle, and keeps the accumulated pump value and the ticket numbers.
 * ApontamentosDeControle filters on the control-point and nozzle links by the same name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Apontamento (leitura) de um ponto de controle de uma aplicação patrimonial, e o abastecimento feito nele (tabela apontamentosdecontrole).</summary>
	public class ApontamentoDeControle : BrabevexPersistentObject
	{
		public const string Aplicacao_Name = "Aplicacao";
		public const string PontoControleApontamento_Name = "PontoControleApontamento";
		public const string Data_Name = "Data";
		public const string Hora_Name = "Hora";
		public const string Valor_Name = "Valor";
		public const string ValorReferenciaHistorico_Name = "ValorReferenciaHistorico";
		public const string ValorRealizado_Name = "ValorRealizado";
		public const string ValorUltimaLeitura_Name = "ValorUltimaLeitura";
		public const string Abastecimento_Name = "Abastecimento";
		public const string TrocaPontoControle_Name = "TrocaPontoControle";
		public const string ProximaManutUtilizarValorAcumu_Name = "ProximaManutUtilizarValorAcumu";
		public const string Frentista_Name = "Frentista";
		public const string MotoristaResponsavel_Name = "MotoristaResponsavel";
		public const string BicoApontamento_Name = "BicoApontamento";
		public const string AcumuladoBombaLancado_Name = "AcumuladoBombaLancado";
		public const string TicketAbastecimento_Name = "TicketAbastecimento";
		public const string LeituraAutomatica_Name = "LeituraAutomatica";
		public const string TicketLubrificacao_Name = "TicketLubrificacao";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// Key is given the inherited AutoId_Name rather than any field declared in this class.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ApontamentosDeControle").Key(AutoId_Name);

		public ApontamentoDeControle(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AplicacaoPatrimonial Aplicacao { get { return GetObject<AplicacaoPatrimonial>(Aplicacao_Name); } set { SetObject(Aplicacao_Name, value); } }
		public PontoControleAplicacao PontoControleApontamento { get { return GetObject<PontoControleAplicacao>(PontoControleApontamento_Name); } set { SetObject(PontoControleApontamento_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// Hora is a string kept separate from Data, so sorting or comparing by time of day works
		/// on its text.
		/// </summary>
		public string Hora { get { return GetString(Hora_Name); } set { SetSProperty(Hora_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		/// <summary>
		/// ValorReferenciaHistorico, ValorRealizado and ValorUltimaLeitura are stored alongside
		/// Valor, and no formula ties them together in this class.
		/// </summary>
		public decimal ValorReferenciaHistorico { get { return GetDecimal(ValorReferenciaHistorico_Name); } set { SetSProperty(ValorReferenciaHistorico_Name, value); } }
		public decimal ValorRealizado { get { return GetDecimal(ValorRealizado_Name); } set { SetSProperty(ValorRealizado_Name, value); } }
		public decimal ValorUltimaLeitura { get { return GetDecimal(ValorUltimaLeitura_Name); } set { SetSProperty(ValorUltimaLeitura_Name, value); } }
		/// <summary>
		/// Abastecimento, TrocaPontoControle and ProximaManutUtilizarValorAcumu are independent
		/// flags; none is derived from the other fields here.
		/// </summary>
		public bool Abastecimento { get { return GetBool(Abastecimento_Name); } set { SetSProperty(Abastecimento_Name, value); } }
		public bool TrocaPontoControle { get { return GetBool(TrocaPontoControle_Name); } set { SetSProperty(TrocaPontoControle_Name, value); } }
		public bool ProximaManutUtilizarValorAcumu { get { return GetBool(ProximaManutUtilizarValorAcumu_Name); } set { SetSProperty(ProximaManutUtilizarValorAcumu_Name, value); } }
		public Funcionario Frentista { get { return GetObject<Funcionario>(Frentista_Name); } set { SetObject(Frentista_Name, value); } }
		public Motorista MotoristaResponsavel { get { return GetObject<Motorista>(MotoristaResponsavel_Name); } set { SetObject(MotoristaResponsavel_Name, value); } }
		/// <summary>
		/// BicoApontamento is the link used by FilterByBicoApontamento in ApontamentosDeControle.
		/// </summary>
		public Bico BicoApontamento { get { return GetObject<Bico>(BicoApontamento_Name); } set { SetObject(BicoApontamento_Name, value); } }
		/// <summary>
		/// AcumuladoBombaLancado is a decimal kept apart from Valor.
		/// </summary>
		public decimal AcumuladoBombaLancado { get { return GetDecimal(AcumuladoBombaLancado_Name); } set { SetSProperty(AcumuladoBombaLancado_Name, value); } }
		/// <summary>
		/// TicketAbastecimento and TicketLubrificacao are ints read with GetInt.
		/// </summary>
		public int TicketAbastecimento { get { return GetInt(TicketAbastecimento_Name); } set { SetSProperty(TicketAbastecimento_Name, value); } }
		/// <summary>
		/// LeituraAutomatica is only stored; nothing here sets it from how the reading arrived.
		/// </summary>
		public bool LeituraAutomatica { get { return GetBool(LeituraAutomatica_Name); } set { SetSProperty(LeituraAutomatica_Name, value); } }
		public int TicketLubrificacao { get { return GetInt(TicketLubrificacao_Name); } set { SetSProperty(TicketLubrificacao_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
