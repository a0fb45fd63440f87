/*
 * Persists a warehouse record: code and description strings, a link to its company, two
 * stock-control flags, a stock-type string and a link to an owning Pessoa. Each property goes
 * through the inherited typed accessors under its public name constant. Almoxarifados filters on
 * the company link by that same constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Almoxarifado (tabela almoxarifados).</summary>
	public class Almoxarifado : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string EmpresaAlmoxarifado_Name = "EmpresaAlmoxarifado";
		public const string ControleEstoque_Name = "ControleEstoque";
		public const string ControlePostergado_Name = "ControlePostergado";
		public const string TipoEstoque_Name = "TipoEstoque";
		public const string Proprietario_Name = "Proprietario";

		/// <summary>
		/// No Key is chained here, so the code is not declared as part of a key on this def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Almoxarifados");

		public Almoxarifado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public Empresa EmpresaAlmoxarifado { get { return GetObject<Empresa>(EmpresaAlmoxarifado_Name); } set { SetObject(EmpresaAlmoxarifado_Name, value); } }
		/// <summary>
		/// ControleEstoque and ControlePostergado are independent booleans, and no rule between
		/// them is enforced in this class.
		/// </summary>
		public bool ControleEstoque { get { return GetBool(ControleEstoque_Name); } set { SetSProperty(ControleEstoque_Name, value); } }
		public bool ControlePostergado { get { return GetBool(ControlePostergado_Name); } set { SetSProperty(ControlePostergado_Name, value); } }
		/// <summary>Código de PelsaZa.SGE.Enumeracoes.IndicadorTipoEstoque.</summary>
		public string TipoEstoque { get { return GetString(TipoEstoque_Name); } set { SetSProperty(TipoEstoque_Name, value); } }
		/// <summary>
		/// Proprietario uses the fully qualified Pessoa type because the OfficeManager namespace is
		/// not imported in this file.
		/// </summary>
		public PelsaZa.OfficeManager.Entidade.Pessoa Proprietario { get { return GetObject<PelsaZa.OfficeManager.Entidade.Pessoa>(Proprietario_Name); } set { SetObject(Proprietario_Name, value); } }
	}
}
