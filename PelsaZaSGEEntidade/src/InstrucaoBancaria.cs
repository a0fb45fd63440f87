/*
 * Persistent record of two free-text collection instructions for a client, a carteira and a bank.
 * References go through GetObject and SetObject and text through GetString and SetSProperty, keyed
 * by the constants. The static def is returned by both MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Instruções de cobrança de um cliente numa carteira de um banco (tabela instrucoesbancarias).</summary>
	public class InstrucaoBancaria : BrabevexPersistentObject
	{
		public const string CartreiraInstrucao_Name = "CartreiraInstrucao";
		public const string ClienteInstrucao_Name = "ClienteInstrucao";
		public const string Banco_Name = "Banco";
		public const string Instrucao1_Name = "Instrucao1";
		public const string Instrucao2_Name = "Instrucao2";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InstrucoesBancarias");

		public InstrucaoBancaria(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Property and constant share the name CartreiraInstrucao; it is a FilterBy key in
		/// InstrucoesBancarias.
		/// </summary>
		public Carteira CartreiraInstrucao { get { return GetObject<Carteira>(CartreiraInstrucao_Name); } set { SetObject(CartreiraInstrucao_Name, value); } }
		public Cliente ClienteInstrucao { get { return GetObject<Cliente>(ClienteInstrucao_Name); } set { SetObject(ClienteInstrucao_Name, value); } }
		/// <summary>
		/// Bank is stored apart from the carteira; nothing here ties the two together.
		/// </summary>
		public Banco Banco { get { return GetObject<Banco>(Banco_Name); } set { SetObject(Banco_Name, value); } }
		public string Instrucao1 { get { return GetString(Instrucao1_Name); } set { SetSProperty(Instrucao1_Name, value); } }
		public string Instrucao2 { get { return GetString(Instrucao2_Name); } set { SetSProperty(Instrucao2_Name, value); } }
	}
}
