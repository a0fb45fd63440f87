/*
 * Gives typed access to one row of mandatory-service pricing: a reference to a ServicoPadronizado
 * plus five decimal amounts. Each property passes its name constant to the base class getter or
 * setter. The static def is built once and returned both by the instance Def and by MetaDef, so
 * every instance and every MetaDef caller share one definition object.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Serviço obrigatório, com preço de tabela, markup e desconto (tabela servicosobrigatorios).</summary>
	public class ServicoObrigatorio : BrabevexPersistentObject
	{
		/// <summary>
		/// These constants are the keys handed to the base getters and setters.
		/// ServicosObrigatorios.FilterByServico passes Servico_Name too, so changing a value
		/// changes the property and the filter together.
		/// </summary>
		public const string Servico_Name = "Servico";
		public const string ValorTabela_Name = "ValorTabela";
		public const string PercentualMarkup_Name = "PercentualMarkup";
		public const string ValorComMarkup_Name = "ValorComMarkup";
		public const string Desconto_Name = "Desconto";
		public const string ValorFinal_Name = "ValorFinal";

		/// <summary>
		/// The table name given here is the one shared definition returned by both Def and MetaDef.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ServicosObrigatorios");

		public ServicoObrigatorio(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ServicoPadronizado Servico { get { return GetObject<ServicoPadronizado>(Servico_Name); } set { SetObject(Servico_Name, value); } }
		public decimal ValorTabela { get { return GetDecimal(ValorTabela_Name); } set { SetSProperty(ValorTabela_Name, value); } }
		public decimal PercentualMarkup { get { return GetDecimal(PercentualMarkup_Name); } set { SetSProperty(PercentualMarkup_Name, value); } }
		public decimal ValorComMarkup { get { return GetDecimal(ValorComMarkup_Name); } set { SetSProperty(ValorComMarkup_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal ValorFinal { get { return GetDecimal(ValorFinal_Name); } set { SetSProperty(ValorFinal_Name, value); } }
		/// <summary>
		/// AutoID is a second spelling of the base AutoId; reads and writes go to the same value.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
	}
}
