/*
 * Maps a sales contract template owned by a company, holding a code and a description; the company
 * link and the code together form its identity.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Modelo de contrato de venda imobiliária de uma empresa, o impresso na proposta (tabela modeloscontratosvendasimobiliarias).</summary>
	public class ModeloContratoVendaImobiliaria : BrabevexPersistentObject
	{
		public const string EmpresaModeloContrato_Name = "EmpresaModeloContrato";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Key lists the company before the code, so different companies' templates can share a
		/// Codigo, and a lookup needs both values.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ModelosContratosVendasImobiliarias").Key(EmpresaModeloContrato_Name, Codigo_Name);

		public ModeloContratoVendaImobiliaria(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaModeloContrato { get { return GetObject<Empresa>(EmpresaModeloContrato_Name); } set { SetObject(EmpresaModeloContrato_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
