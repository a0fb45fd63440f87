/*
 * Records a termination term for a Contrato: a date and the term text. Each property is read and
 * written through the base class by its name constant, and one shared static def serves Def and
 * MetaDef.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Termo de rescisão de um contrato (tabela termosrecisao).</summary>
	public class TermoRecisao : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string Data_Name = "Data";
		public const string Termo_Name = "Termo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TermosRecisao");

		public TermoRecisao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		/// <summary>
		/// Data is read through GetDate and written through the same SetSProperty used for Termo.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string Termo { get { return GetString(Termo_Name); } set { SetSProperty(Termo_Name, value); } }
	}
}
