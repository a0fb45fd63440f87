/*
 * Decides whether the logged-in responsible user may edit in the sales or credit profile. It reads
 * a per-company internal parameter that lists role ids and checks the user against each role.
 * Sales editing also requires that the given proposal is not integrated. The explicit interface
 * members at the end pass every call straight to the base form.
 */
using System;
using System.Collections.Generic;
using Brabevex.Server.Persistence;
using Brabevex.Server.Forms;
using Brabevex.Server;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using Brabevex.App.Entities;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.FronteiraSv
{
	public partial class FrmConsultaHistoricoInteressadosSv : BrabevexDataEntrySv, IBrabevexSideSv, IBrabevexDataFlowSv

	{
        private bool EhPerfilEdicaoCredito()
        {
            // Unlike the sales check, credit editing depends only on the roles and not on any
            // proposal state.
            return VerificarPerfilEdicao(TipoPerfil.Credito);
        }

        private enum TipoPerfil
        {
            Venda,
            Credito
        }

        /// <summary>
        /// Both checks must pass, so the proposal lookup runs only when the user already holds a
        /// sales role.
        /// </summary>
        private bool EhPerfilEdicaoVendas(int idProposta)
        {
            return VerificarPerfilEdicao(TipoPerfil.Venda) 
                   && !PropostaIntegrada(idProposta);
        }

        private int ObterIdAgenteResponsavelLogado()
        {
            AgenteComercial agente = new ControleResponsavel(brabevexPb).ResponsavelCorrente.AgenteComercialRelacionado;
            // Yields 0 when the current responsible has no related commercial agent, so callers
            // can treat 0 as "no agent".
            return agente != default(AgenteComercial) ? agente.AutoId : 0;
        }

        private bool ResponsavelLogadoCorretorComum()
        {
            ControleFunilVenda controleFunilVendas = new ControleFunilVenda(brabevexPb);
            return controleFunilVendas.ResponsavelLogadoCorretorComum();
        }

        /// <summary>
        /// Returns true at the first role the user holds. An empty or missing role list gives
        /// false, so nobody gets the profile.
        /// </summary>
        private bool VerificarPerfilEdicao(TipoPerfil tipo)
        {
            // The empty list set here is always replaced by one of the two branches below.
            List<BrabevexRole> perfis = new List<BrabevexRole>();
            if (tipo == TipoPerfil.Venda)
                perfis = ObterPerfisParametroInterno("PerfisEdicaoManutencaoClienteVenda");
            else
                perfis = ObterPerfisParametroInterno("PerfisEdicaoManutencaoClienteCredito");

            Responsavel respLogado = new ControleResponsavel(brabevexPb).ResponsavelCorrente;
            foreach(BrabevexRole roleEX in perfis)
                if (new ControleResponsavel(brabevexPb).VerificarPerfilResponsavel(respLogado, roleEX))
                    return true;
            return false;
        }

        /// <summary>
        /// The parameter is filtered by the current company's code. Its value is split on ';' and
        /// each non-empty piece is loaded as a role. For example, "3;7;" gives two roles, and the
        /// trailing empty piece is skipped. A missing parameter returns an empty list.
        /// </summary>
        private List<BrabevexRole> ObterPerfisParametroInterno(string nomeParametro)
        {
            ParametroInterno parametroInterno = new ParametroInterno(brabevexPb);
            parametroInterno.FiltroEmpresa = new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo;
            parametroInterno.NomeParametro = nomeParametro;
            List<BrabevexRole> perfis = new List<BrabevexRole>();
            if (parametroInterno.Exists())
            {
                string[] arrayIdPerfil = parametroInterno.Valor.Split(new char[] { ';' });
                foreach (string strId in arrayIdPerfil)
                    if (strId != string.Empty)
                    {
                        BrabevexRole perfil = new BrabevexRole(brabevexPb);
                        perfil.Load(strId);
                        perfis.Add(perfil);
                    }
            }
            return perfis;
        }

        private bool PropostaIntegrada(int idProposta)
        {
            PropostaVendaUnidade propostaVenda = new PropostaVendaUnidade(brabevexPb);
            // An id of 0 or less is treated as not integrated without loading anything, so the
            // sales check then rests on roles alone.
            if (idProposta > 0)
            {
                propostaVenda.Load(idProposta);
                return ControlePropostaFunilVendas.PropostaFunilIntegradaRM(propostaVenda);
            }
            return false;
        }

		#region Interface IBrabevexSideSv

		/// <summary>
		/// Each member in this region only forwards to the matching base member.
		/// </summary>
		void IBrabevexFormSv.RefreshUrlInfo( int pSessionId, string pUrl, int pId, int pEnvironment )
		{
			base.RefreshUrlInfo( pSessionId, pUrl, pId, pEnvironment );
		}

		void IBrabevexFormSv.RefreshUrlInfo( int pSessionId, string pUrl, int pId, int pEnvironment, bool pMdi, bool pDevExPopUp, bool pClosable )
		{
			base.RefreshUrlInfo( pSessionId, pUrl, pId, pEnvironment, pMdi, pDevExPopUp, pClosable );
		}
		
		void IBrabevexFormSv.RefreshFrontierInfo()
		{
			base.RefreshFrontierInfo();
		}

		Brabevex.Collections.BrabevexHashTable IBrabevexFormSv.Permissions
		{
			get { return base.Permissions; }
			set { base.Permissions = value; }
		}
		
		Brabevex.Collections.BrabevexHashTable IBrabevexFormSv.AuditTrail
		{
			get { return base.AuditTrail; } 
			set { base.AuditTrail = value; } 
		}

		object[] IBrabevexFormSv.FrontierInfo
		{ 
			get { return base.FrontierInfo; } 
		}

		BrabevexTypeDef IBrabevexDataFlowSv.TypeDef
		{ 
			get { return base.TypeDef; } 
		}
		
		string IBrabevexFormSv.TableName
		{ 
			get { return base.TableName; } 
		}

		#endregion
	}
}
