/*
 * Maps an accounting nature record identified by an integer reduced code, with a structure string,
 * a description, a type, a TipDetalheTotalizador text field and an alias. Every field is read and
 * written by its name constant through the persistence base class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Natureza contábil (tabela naturezas).</summary>
	public class Natureza : BrabevexPersistentObject
	{
		public const string CodigoReduzido_Name = "CodigoReduzido";
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";
		public const string Tipo_Name = "Tipo";
		public const string TipDetalheTotalizador_Name = "TipDetalheTotalizador";
		public const string Apelido_Name = "Apelido";

		/// <summary>
		/// Key marks CodigoReduzido as the key field of the Naturezas definition, so changing that
		/// name constant changes which field acts as the key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Naturezas").Key(CodigoReduzido_Name);

		public Natureza(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// CodigoReduzido is read with GetInt, so the key is a 32-bit integer, while Estrutura and
		/// the other descriptive fields are strings.
		/// </summary>
		public int CodigoReduzido { get { return GetInt(CodigoReduzido_Name); } set { SetSProperty(CodigoReduzido_Name, value); } }
		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string Tipo { get { return GetString(Tipo_Name); } set { SetSProperty(Tipo_Name, value); } }
		public string TipDetalheTotalizador { get { return GetString(TipDetalheTotalizador_Name); } set { SetSProperty(TipDetalheTotalizador_Name, value); } }
		public string Apelido { get { return GetString(Apelido_Name); } set { SetSProperty(Apelido_Name, value); } }
	}
}
