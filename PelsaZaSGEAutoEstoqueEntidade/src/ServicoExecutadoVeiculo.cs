/*
 * Maps a row of ServicosExecutadosVeiculo to one service line of a check-in. It holds a reference
 * back to its CheckInVeiculoConcessionaria, the ServicoPadronizado performed and a Responsavel as
 * executor. It also stores decimal unit value, quantity and total, plus a status string.
 * FrmServicoExecutadoVeiculo edits these same fields by SourceName.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Serviço executado no veículo durante o check-in (tabela servicosexecutadosveiculo).</summary>
	public class ServicoExecutadoVeiculo : BrabevexPersistentObject
	{
		public const string CheckIn_Name = "CheckIn";
		public const string ServicoExecutado_Name = "ServicoExecutado";
		public const string Executante_Name = "Executante";
		public const string ValorUnitario_Name = "ValorUnitario";
		public const string Quantidade_Name = "Quantidade";
		public const string ValorTotal_Name = "ValorTotal";
		public const string Situacao_Name = "Situacao";

		/// <summary>
		/// Keyed on the generated AutoId, so the same service can appear more than once for one
		/// check-in.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ServicosExecutadosVeiculo").Key(AutoId_Name);

		public ServicoExecutadoVeiculo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Links the line to its check-in; FrmServicoExecutadoVeiculo binds this field hidden and
		/// required.
		/// </summary>
		public CheckInVeiculoConcessionaria CheckIn { get { return GetObject<CheckInVeiculoConcessionaria>(CheckIn_Name); } set { SetObject(CheckIn_Name, value); } }
		public ServicoPadronizado ServicoExecutado { get { return GetObject<ServicoPadronizado>(ServicoExecutado_Name); } set { SetObject(ServicoExecutado_Name, value); } }
		public Responsavel Executante { get { return GetObject<Responsavel>(Executante_Name); } set { SetObject(Executante_Name, value); } }
		/// <summary>
		/// ValorUnitario, Quantidade and ValorTotal are each stored as set; this class never
		/// derives the total. A unit value of 25.00 with quantity 2 pairs with a total of 50.00
		/// only if the caller sets it so.
		/// </summary>
		public decimal ValorUnitario { get { return GetDecimal(ValorUnitario_Name); } set { SetSProperty(ValorUnitario_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		/// <summary>Situação do serviço ("Pendente" quando vem da seleção do check-in).</summary>
		public string Situacao { get { return GetString(Situacao_Name); } set { SetSProperty(Situacao_Name, value); } }
	}
}
