/*
 * Holds one contracted quantity and final value for a ServicoPadronizado, tied to an
 * AjusteContratual, a Periodo and a Pedido. Properties read and write through the base class by
 * the name constants, which Contratados reuses for its filters and for its sort by Periodo.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Quantidade contratada de um serviço num período de um ajuste (tabela contratados).</summary>
	public class Contratado : BrabevexPersistentObject
	{
		public const string Ajuste_Name = "Ajuste";
		public const string Periodo_Name = "Periodo";
		public const string ServicoContratado_Name = "ServicoContratado";
		public const string Pedido_Name = "Pedido";
		public const string Quantidade_Name = "Quantidade";
		public const string ValorFinal_Name = "ValorFinal";

		/// <summary>
		/// Single static definition; MetaDef ignores its thread argument and returns it, as Def
		/// does.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Contratados");

		public Contratado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AjusteContratual Ajuste { get { return GetObject<AjusteContratual>(Ajuste_Name); } set { SetObject(Ajuste_Name, value); } }
		public Periodo Periodo { get { return GetObject<Periodo>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public ServicoPadronizado ServicoContratado { get { return GetObject<ServicoPadronizado>(ServicoContratado_Name); } set { SetObject(ServicoContratado_Name, value); } }
		public Pedido Pedido { get { return GetObject<Pedido>(Pedido_Name); } set { SetObject(Pedido_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		/// <summary>
		/// Stored apart from Quantidade; this class neither computes nor updates it, so changing
		/// Quantidade leaves ValorFinal as it was.
		/// </summary>
		public decimal ValorFinal { get { return GetDecimal(ValorFinal_Name); } set { SetSProperty(ValorFinal_Name, value); } }
	}
}
