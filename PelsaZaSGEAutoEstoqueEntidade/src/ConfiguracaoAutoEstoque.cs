/*
 * Maps a row of ConfiguracoesAutoEstoque to one company's settings: a company reference and two
 * role references. All three are read and written as references through GetObject/SetObject, with
 * no plain fields.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.App.Entities;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Configuração do pátio por empresa: os perfis de usuário do vistoriador e do controlador (tabela configuracoesautoestoque).</summary>
	public class ConfiguracaoAutoEstoque : BrabevexPersistentObject
	{
		public const string EmpresaConfiguracao_Name = "EmpresaConfiguracao";
		public const string PerfilVistoriador_Name = "PerfilVistoriador";
		public const string PerfilControlador_Name = "PerfilControlador";

		/// <summary>
		/// Keyed on the company reference, so a configuration is found by its company and each
		/// company has at most one.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesAutoEstoque").Key(EmpresaConfiguracao_Name);

		public ConfiguracaoAutoEstoque(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfiguracao { get { return GetObject<Empresa>(EmpresaConfiguracao_Name); } set { SetObject(EmpresaConfiguracao_Name, value); } }
		/// <summary>
		/// Both profiles hold BrabevexRole references; nothing in this class checks that the two
		/// differ or that either is set.
		/// </summary>
		public BrabevexRole PerfilVistoriador { get { return GetObject<BrabevexRole>(PerfilVistoriador_Name); } set { SetObject(PerfilVistoriador_Name, value); } }
		public BrabevexRole PerfilControlador { get { return GetObject<BrabevexRole>(PerfilControlador_Name); } set { SetObject(PerfilControlador_Name, value); } }
	}
}
