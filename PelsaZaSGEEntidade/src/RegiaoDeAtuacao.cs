/*
 * Describes an operating region of the RegioesDeAtuacao definition with a code, a description and
 * a linked LojaVendaEmpreendimento. The strings use GetString and SetSProperty, and the store link
 * uses GetObject and SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Região de atuação de agentes comerciais e lojas (tabela regioesdeatuacao).</summary>
	public class RegiaoDeAtuacao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		/// <summary>
		/// A region holds at most one store through Loja, and nothing here stops several regions
		/// from pointing at the same store.
		/// </summary>
		public const string Loja_Name = "Loja";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RegioesDeAtuacao");

		public RegiaoDeAtuacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public LojaVendaEmpreendimento Loja { get { return GetObject<LojaVendaEmpreendimento>(Loja_Name); } set { SetObject(Loja_Name, value); } }
	}
}
