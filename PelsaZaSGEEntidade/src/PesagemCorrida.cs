/*
 * Records one weighing of a corrida taken to a production lot. It holds the people and equipment
 * involved (vehicle, driver, container, two balanceiros), when it happened, the weights, and flags
 * for automatic exit weighing, closing the corrida and cancellation. Each property only reads with
 * a typed getter and writes with SetSProperty or SetObject under its _Name key, so the class
 * computes and validates nothing. Dates are DateTime values while times are separate strings, so
 * one moment is split over two fields.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pesagem de corrida (gusa) levada a um lote; Cancelado com MotivoCancelamento (tabela pesagenscorrida).</summary>
	public class PesagemCorrida : BrabevexPersistentObject
	{
		/// <summary>
		/// EmpresaPesagemCorrida is a plain string, not a reference; together with NumeroPesagem it
		/// is one of the fields PesagensCorrida can filter on.
		/// </summary>
		public const string EmpresaPesagemCorrida_Name = "EmpresaPesagemCorrida";
		public const string NumeroPesagem_Name = "NumeroPesagem";
		public const string CorridaPesagem_Name = "CorridaPesagem";
		public const string LoteDestino_Name = "LoteDestino";
		public const string RecipientePesagem_Name = "RecipientePesagem";
		public const string VeiculoPesagem_Name = "VeiculoPesagem";
		public const string MotoristaPesagem_Name = "MotoristaPesagem";
		public const string BalanceiroPesagem_Name = "BalanceiroPesagem";
		public const string BalanceiroSaida_Name = "BalanceiroSaida";
		/// <summary>
		/// Each Data…Motorista constant has a Hora constant with the same suffix, and HoraPesagem
		/// sits beside DataPesagem; HoraEntrada has no date constant of its own.
		/// </summary>
		public const string DataPesagem_Name = "DataPesagem";
		public const string HoraPesagem_Name = "HoraPesagem";
		public const string HoraEntrada_Name = "HoraEntrada";
		public const string DataChegadaMotorista_Name = "DataChegadaMotorista";
		public const string HoraChegadaMotorista_Name = "HoraChegadaMotorista";
		public const string DataSaidaMotorista_Name = "DataSaidaMotorista";
		public const string HoraSaidaMotorista_Name = "HoraSaidaMotorista";
		public const string PesoBruto_Name = "PesoBruto";
		public const string TaraPesagem_Name = "TaraPesagem";
		/// <summary>
		/// PesoLiquido is stored on its own rather than derived. With PesoBruto 30000 and
		/// TaraPesagem 12000 it reads 18000 only if the caller wrote 18000, so code that changes
		/// either weight must update it too.
		/// </summary>
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string PesagemSaidaAuto_Name = "PesagemSaidaAuto";
		public const string FecharCorrida_Name = "FecharCorrida";
		public const string Cancelado_Name = "Cancelado";
		public const string MotivoCancelamento_Name = "MotivoCancelamento";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// Definition built from the table name alone, shared by all instances through MetaDef and
		/// Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PesagensCorrida");

		public PesagemCorrida(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string EmpresaPesagemCorrida { get { return GetString(EmpresaPesagemCorrida_Name); } set { SetSProperty(EmpresaPesagemCorrida_Name, value); } }
		public int NumeroPesagem { get { return GetInt(NumeroPesagem_Name); } set { SetSProperty(NumeroPesagem_Name, value); } }
		public Corrida CorridaPesagem { get { return GetObject<Corrida>(CorridaPesagem_Name); } set { SetObject(CorridaPesagem_Name, value); } }
		public LoteProducao LoteDestino { get { return GetObject<LoteProducao>(LoteDestino_Name); } set { SetObject(LoteDestino_Name, value); } }
		public Recipiente RecipientePesagem { get { return GetObject<Recipiente>(RecipientePesagem_Name); } set { SetObject(RecipientePesagem_Name, value); } }
		public Veiculo VeiculoPesagem { get { return GetObject<Veiculo>(VeiculoPesagem_Name); } set { SetObject(VeiculoPesagem_Name, value); } }
		public Motorista MotoristaPesagem { get { return GetObject<Motorista>(MotoristaPesagem_Name); } set { SetObject(MotoristaPesagem_Name, value); } }
		/// <summary>
		/// BalanceiroPesagem and BalanceiroSaida are separate Responsavel references, so the
		/// weighing and exit balanceiros may be different records and are set independently.
		/// </summary>
		public Responsavel BalanceiroPesagem { get { return GetObject<Responsavel>(BalanceiroPesagem_Name); } set { SetObject(BalanceiroPesagem_Name, value); } }
		public Responsavel BalanceiroSaida { get { return GetObject<Responsavel>(BalanceiroSaida_Name); } set { SetObject(BalanceiroSaida_Name, value); } }
		public DateTime DataPesagem { get { return GetDate(DataPesagem_Name); } set { SetSProperty(DataPesagem_Name, value); } }
		/// <summary>
		/// Times are strings with no enforced format, so comparing them as text matches time order
		/// only when every value uses the same fixed width. For example, 09:05 sorts before 10:30,
		/// but 9:05 sorts after it.
		/// </summary>
		public string HoraPesagem { get { return GetString(HoraPesagem_Name); } set { SetSProperty(HoraPesagem_Name, value); } }
		public string HoraEntrada { get { return GetString(HoraEntrada_Name); } set { SetSProperty(HoraEntrada_Name, value); } }
		public DateTime DataChegadaMotorista { get { return GetDate(DataChegadaMotorista_Name); } set { SetSProperty(DataChegadaMotorista_Name, value); } }
		public string HoraChegadaMotorista { get { return GetString(HoraChegadaMotorista_Name); } set { SetSProperty(HoraChegadaMotorista_Name, value); } }
		public DateTime DataSaidaMotorista { get { return GetDate(DataSaidaMotorista_Name); } set { SetSProperty(DataSaidaMotorista_Name, value); } }
		public string HoraSaidaMotorista { get { return GetString(HoraSaidaMotorista_Name); } set { SetSProperty(HoraSaidaMotorista_Name, value); } }
		/// <summary>
		/// Weights are int, so any fractional reading must be converted before it reaches these
		/// setters.
		/// </summary>
		public int PesoBruto { get { return GetInt(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public int TaraPesagem { get { return GetInt(TaraPesagem_Name); } set { SetSProperty(TaraPesagem_Name, value); } }
		public int PesoLiquido { get { return GetInt(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public bool PesagemSaidaAuto { get { return GetBool(PesagemSaidaAuto_Name); } set { SetSProperty(PesagemSaidaAuto_Name, value); } }
		public bool FecharCorrida { get { return GetBool(FecharCorrida_Name); } set { SetSProperty(FecharCorrida_Name, value); } }
		/// <summary>
		/// Cancelado is a flag beside MotivoCancelamento, and nothing here requires a reason when
		/// it is true; PesagensCorrida.FilterByCancelado can leave cancelled weighings out.
		/// </summary>
		public bool Cancelado { get { return GetBool(Cancelado_Name); } set { SetSProperty(Cancelado_Name, value); } }
		public string MotivoCancelamento { get { return GetString(MotivoCancelamento_Name); } set { SetSProperty(MotivoCancelamento_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
	}
}
