using System;
using System.Data;
using Brabevex.App.Entities;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of ParDadosAutorizacaoPg (a commitment's authorization data) and its operation: whether a login may accept a barcode
	/// that differs from the bill, i.e. its user has the role whose id the internal parameter "PerfilAutorizanteCodigoBarras" holds.
	/// </summary>
	public class ParDadosAutorizacaoPgSv : BrabevexDataEntrySv
	{
		public const string PARAMETRO_PERFIL = "PerfilAutorizanteCodigoBarras";

		public ParDadosAutorizacaoPgSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.Compromisso")
		{
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			if (methodName == "VerificarPermissaoAutorizanteCodigoBarras2245")
				return BrabevexRemoteMethod.MountReturnedSet(VerificarPermissaoAutorizanteCodigoBarras(
					Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["loginUsuario"])), brabevexThread);
			return base.ProcessOperation(methodName, parameters);
		}

		/// <summary>False when the parameter is missing, the login has no responsible or its user lacks the role.</summary>
		public bool VerificarPermissaoAutorizanteCodigoBarras(string loginUsuario)
		{
			ParametroInterno parametro = new ParametroInterno(brabevexPb);
			parametro.NomeParametro = PARAMETRO_PERFIL;
			int idPerfil;
			if (!parametro.Exists() || !int.TryParse(parametro.Valor, out idPerfil))
				return false;
			BrabevexRole perfil = new BrabevexRole(brabevexPb);
			perfil.AutoId = idPerfil;
			if (!perfil.Exists())
				return false;
			BrabevexUsers usuarios = new BrabevexUsers(brabevexPb);
			usuarios.FilterByCode("ilike", (loginUsuario ?? "").Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_"));
			Responsaveis responsaveis = new Responsaveis(brabevexPb);
			responsaveis.FilterByUsuario(usuarios);
			responsaveis.LoadSet(false, 1);
			return responsaveis.HasObjects && new ControleResponsavel(brabevexPb).VerificarPerfilResponsavel(responsaveis.CurrentObject, perfil);
		}
	}
}
