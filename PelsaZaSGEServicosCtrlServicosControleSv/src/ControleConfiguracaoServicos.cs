using System.Data;

using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
	//classe responsável por tarindidas relacionadas às configurações de serviços das empresas
	//tais como padrão das estruturas de grupos e serviços, obtenção da configuração selecionada
	// entre outras
    public class ControleConfiguracaoServicos : BrabevexControlSv
	{
        /// <summary>
        /// Reads the single global service configuration shared by all companies.
        /// </summary>
        public ControleConfiguracaoServicos(BrabevexPersistenceBroker pb)
            : base(pb)
		{
		}

		//grupos
		public string ObterPadraoEstruturasGrupos()
		{
			ConfiguracoesServicos listaPadrao=new ConfiguracoesServicos(this.brabevexPb);
			listaPadrao.LoadSet();
			
			// With no configuration row loaded there is no pattern, so an empty one is
			// returned.
			if(listaPadrao.ObjectsCount==0)
				return string.Empty;
			return listaPadrao.CurrentObject.PadraoEstrutura;
		}

		/// <summary>
		/// Changing the pattern is refused only when a configuration exists, the new pattern
		/// differs from the stored one, and at least one group is already registered, since those
		/// groups were coded with the old pattern.
		/// </summary>
		public bool PodeAlterarPadraoEstrutura(string padraoEstrutura)
		{
			//verificação de existência de grupos
			ConfiguracoesServicos configuracaoEqu = new ConfiguracoesServicos(this.brabevexPb);
			configuracaoEqu.LoadSet(false, (short)MasterConst.LockType.NoLock);
			if(configuracaoEqu.ObjectsCount>0 &&  
				padraoEstrutura.CompareTo(configuracaoEqu.CurrentObject.PadraoEstrutura)!=0)
			{
				GruposServicos grupos=new GruposServicos(this.brabevexPb);
				grupos.LoadSet(false, (short)MasterConst.LockType.NoLock);
                
				if(grupos.ObjectsCount>0)
					return false;
			}

			return true;
		}

		//configuração servicos global, se consulta não retornar objetos de configuracao significa que 
		//não há configuração nenhuma no sistema e s credenciados podem ainda cadastrar a configuração
		public bool ExisteConfiguracaoServicos()
		{
			ConfiguracaoServicos config=new ConfiguracaoServicos(this.brabevexPb);
			return config.Exists(); 
		}

        /// <summary>
        /// Returns null when no configuration has been registered yet.
        /// </summary>
        public PelsaZa.SGE.Entidade.TipoAjuste ObterTipoAjuste()
		{
			if(this.ExisteConfiguracaoServicos())
			{
				ConfiguracoesServicos configuracoesSE = new ConfiguracoesServicos(this.brabevexPb);
				configuracoesSE.LoadSet();

				return configuracoesSE.CurrentObject.TipoAjuste;
			}
			return null;
		}

        /// <summary>
        /// Returns the raw data set of configurations matching the administrative fee selection
        /// instead of entity objects.
        /// </summary>
        public DataSet ObterParametros()
        {
            ConfiguracoesServicos configuracoesSE = new ConfiguracoesServicos(this.brabevexPb);
            configuracoesSE.SelectCobrarTaxaAdm();
            configuracoesSE.LoadSet();
            return configuracoesSE.BrabevexObjectsSet;
        }
    }
}
