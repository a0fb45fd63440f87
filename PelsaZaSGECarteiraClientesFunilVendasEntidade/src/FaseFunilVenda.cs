/*
 * Persistent funnel phase with a code, a description and a short sequence number, mapped through a
 * static definition named FasesFunisVendas. The matching collection filters on Codigo and
 * Sequencial and sorts on Sequencial.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Fase do funil de vendas; Sequencial dá a ordem (tabela fasesfunisvendas).</summary>
	public class FaseFunilVenda : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Sequencial_Name = "Sequencial";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FasesFunisVendas");

		public FaseFunilVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// A 16-bit short, so at most 32767. Nothing here keeps the numbers unique or without gaps,
		/// so two phases may share a position.
		/// </summary>
		public short Sequencial { get { return GetShort(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
	}
}
