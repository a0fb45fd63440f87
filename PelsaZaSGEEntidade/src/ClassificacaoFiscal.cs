/*
 * Maps one fiscal classification row to typed properties. Each property hands its _Name constant
 * to the inherited getters and setters. A single static definition names the table
 * ClassificacoesFiscais and makes CodigoFiscal its key. ClassificacoesFiscais queries sets of
 * these objects using the same constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Classificação fiscal (NCM) e gênero do item (tabela classificacoesfiscais).</summary>
	public class ClassificacaoFiscal : BrabevexPersistentObject
	{
		public const string CodigoFiscal_Name = "CodigoFiscal";
		public const string Descricao_Name = "Descricao";
		public const string Genero_Name = "Genero";
		public const string PercentualIPI_Name = "PercentualIPI";

		/// <summary>
		/// Built once and shared by every instance. MetaDef and Def both return this object, so any
		/// change to it affects every ClassificacaoFiscal.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ClassificacoesFiscais").Key(CodigoFiscal_Name);

		public ClassificacaoFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not used; the shared definition is returned as is.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string CodigoFiscal { get { return GetString(CodigoFiscal_Name); } set { SetSProperty(CodigoFiscal_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string Genero { get { return GetString(Genero_Name); } set { SetSProperty(Genero_Name, value); } }
		public decimal PercentualIPI { get { return GetDecimal(PercentualIPI_Name); } set { SetSProperty(PercentualIPI_Name, value); } }
		/// <summary>
		/// Alias of CodigoFiscal. Reading or writing Codigo goes through that property, so both
		/// names reach the same key field.
		/// </summary>
		public string Codigo { get { return CodigoFiscal; } set { CodigoFiscal = value; } }
	}
}
