using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ficha de entrevista (prospecção) de um interessado (tabela prospeccoes).</summary>
	public class Prospeccao : BrabevexPersistentObject
	{
		public const string Email_Name = "Email";
		public const string TelefoneCelular_Name = "TelefoneCelular";
		public const string TelefoneComercial_Name = "TelefoneComercial";
		public const string TelefoneResidencial_Name = "TelefoneResidencial";
		public const string EmpresaProspectora_Name = "EmpresaProspectora";
		public const string Nome_Name = "Nome";
		public const string Observacao_Name = "Observacao";
		public const string RegiaoInteresse_Name = "RegiaoInteresse";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Prospeccoes");

		public Prospeccao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Email { get { return GetString(Email_Name); } set { SetSProperty(Email_Name, value); } }
		public string TelefoneCelular { get { return GetString(TelefoneCelular_Name); } set { SetSProperty(TelefoneCelular_Name, value); } }
		public string TelefoneComercial { get { return GetString(TelefoneComercial_Name); } set { SetSProperty(TelefoneComercial_Name, value); } }
		public string TelefoneResidencial { get { return GetString(TelefoneResidencial_Name); } set { SetSProperty(TelefoneResidencial_Name, value); } }
		public Empresa EmpresaProspectora { get { return GetObject<Empresa>(EmpresaProspectora_Name); } set { SetObject(EmpresaProspectora_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.RegiaoInteresseCompra RegiaoInteresse { get { return GetObject<PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.RegiaoInteresseCompra>(RegiaoInteresse_Name); } set { SetObject(RegiaoInteresse_Name, value); } }
	}
}
