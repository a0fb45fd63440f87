/*
 * Maps a supply record that links a company, a material and a supplier, plus a transport time, to
 * typed properties. These properties are read and written through the base object by their
 * field-name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Fornecedor de um material numa empresa (tabela fornecimentos).</summary>
	public class Fornecimento : BrabevexPersistentObject
	{
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string MaterialFornecido_Name = "MaterialFornecido";
		public const string Fornecedor_Name = "Fornecedor";
		public const string TempoTransporte_Name = "TempoTransporte";

		/// <summary>
		/// The definition passes FiltroEmpresa together with Empresa's Codigo field name to
		/// Reference, tying this field to that Empresa field. Fornecimentos filters on the same
		/// FiltroEmpresa constant.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Fornecimentos").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public Fornecimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		public Material MaterialFornecido { get { return GetObject<Material>(MaterialFornecido_Name); } set { SetObject(MaterialFornecido_Name, value); } }
		/// <summary>
		/// Fornecedor is typed as Credor, so suppliers are held as creditor records and set through
		/// SetObject.
		/// </summary>
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		/// <summary>Dias de transporte do material desde o fornecedor.</summary>
		public short TempoTransporte { get { return GetShort(TempoTransporte_Name); } set { SetSProperty(TempoTransporte_Name, value); } }
	}
}
