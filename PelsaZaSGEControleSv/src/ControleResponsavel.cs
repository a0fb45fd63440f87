using Brabevex.App.Entities;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	/// <summary>
	/// The session's responsible (the Responsavel whose Usuario is the logged user) and the roles of a responsible's user.
	/// </summary>
	public class ControleResponsavel : BrabevexControlSv
	{
		public ControleResponsavel(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>The responsible of the session's user (user id compared case-insensitively, as at login); null when none.</summary>
		public Responsavel ResponsavelCorrente
		{
			get
			{
				BrabevexUsers usuarios = new BrabevexUsers(brabevexPb);
				usuarios.FilterByCode("ilike", (Thread.Session.UserId ?? "").Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_"));
				Responsaveis responsaveis = new Responsaveis(brabevexPb);
				responsaveis.FilterByUsuario(usuarios);
				responsaveis.LoadSet(false, 1);
				return responsaveis.HasObjects ? responsaveis.CurrentObject : null;
			}
		}

		/// <summary>The responsible with this code; null when none.</summary>
		public Responsavel ObterResponsavel(string codigo)
		{
			Responsavel responsavel = new Responsavel(brabevexPb);
			responsavel.Codigo = codigo;
			return responsavel.Exists() ? responsavel : null;
		}

		/// <summary>True when the responsible's user has the role.</summary>
		public bool VerificarPerfilResponsavel(Responsavel responsavel, BrabevexRole perfil)
		{
			if (responsavel == null || perfil == null || responsavel.GetSProperty(Responsavel.Usuario_Name) == null)
				return false;
			BrabevexUserRoles perfis = new BrabevexUserRoles(brabevexPb);
			perfis.FilterByUserRole(responsavel.GetSProperty(Responsavel.Usuario_Name));
			perfis.FilterByRole(perfil.AutoId);
			perfis.LoadSet(false, 1);
			return perfis.HasObjects;
		}
	}
}
