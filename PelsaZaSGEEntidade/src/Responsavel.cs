/*
 * Describes a responsible operator under the Responsaveis definition. The code, name, e-mail and
 * phone are strings handled through GetString and SetSProperty. The login user and a commercial
 * agent are links handled through GetObject and SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using Brabevex.App.Entities;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Responsável (operador) e o usuário com que entra no sistema (tabela responsaveis).</summary>
	public class Responsavel : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";
		public const string Usuario_Name = "Usuario";
		public const string AgenteComercialRelacionado_Name = "AgenteComercialRelacionado";
		public const string Email_Name = "Email";
		public const string Telefone_Name = "Telefone";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Responsaveis");

		public Responsavel(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
		/// <summary>
		/// The user link is a BrabevexUser from Brabevex.App.Entities, which is why that namespace
		/// is imported; Responsaveis.FilterByUsuario searches by this field.
		/// </summary>
		public BrabevexUser Usuario { get { return GetObject<BrabevexUser>(Usuario_Name); } set { SetObject(Usuario_Name, value); } }
		/// <summary>
		/// A responsible person may also point at an AgenteComercial, and nothing here ties that
		/// agent to the user link.
		/// </summary>
		public AgenteComercial AgenteComercialRelacionado { get { return GetObject<AgenteComercial>(AgenteComercialRelacionado_Name); } set { SetObject(AgenteComercialRelacionado_Name, value); } }
		public string Email { get { return GetString(Email_Name); } set { SetSProperty(Email_Name, value); } }
		public string Telefone { get { return GetString(Telefone_Name); } set { SetSProperty(Telefone_Name, value); } }
	}
}
