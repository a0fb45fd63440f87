/*
 * Finds the receiving agents the current company can use and checks whether a given agent is among
 * them. For a branch, ObterAgentesMutuos filters by the branch and adds an id clause built from
 * the parent company's agents whose cash accounts are active and of a type shared with child
 * companies. For any other company, it loads agents of the company and its descendants.
 * VerificacaoAgentesPossiveis relies on that list for agents of other companies.
 */
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	/// <summary>
	/// Controle dos agentes recebedores.
	/// </summary>
	public class ControleAgenteRecebedor : BrabevexControlSv
	{		
		#region Construtores

		public ControleAgenteRecebedor(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) {}
	
		#endregion

		#region ObterAgentesMutuos

		public AgentesRecebedores ObterAgentesMutuos()
		{
			AgentesRecebedores agentesRecebedores = new AgentesRecebedores(brabevexPb);
			AgentesRecebedores agentesRecebedoresTemp = new AgentesRecebedores(brabevexPb);
			ControleEmpresa ctlEmpresa = new ControleEmpresa(brabevexPb);

			ContasCaixas contasCaixas = new ContasCaixas(brabevexPb);
			TiposConta tipoConta = new TiposConta(brabevexPb);
			
			//Garantindo limpeza do objeto
			tipoConta.Clear();
			contasCaixas.Clear();
			agentesRecebedoresTemp.Clear();
			agentesRecebedores.Clear();
			
			if(ctlEmpresa.EmpresaCorrente.Filial)
				agentesRecebedores.FilterByEmpresaAgRecebedor(ctlEmpresa.EmpresaCorrente);
			else
				agentesRecebedores.FilterByEmpresaAgRecebedor(ctlEmpresa.ObterEmpresaComDescendentes(ctlEmpresa.EmpresaCorrente));

			
			//Obtendo os Agentes Mutuos para Empresas Filhas, Empresas Normais ou Matriz
			//Se for Filial , verificar agentes recebedores possiveis
			string autoIdsAgente = "IN (";
			if(ctlEmpresa.EmpresaCorrente.Filial)
			{
				tipoConta.FilterByMutuoComFilhas(true);
				contasCaixas.FilterByTipoCT(tipoConta);
				contasCaixas.FilterByEmpresaContaCaixa(ctlEmpresa.EmpresaCorrente.EmpresaPai);
				contasCaixas.FilterByDesativada(false);
				agentesRecebedoresTemp.FilterByEmpresaAgRecebedor(ctlEmpresa.EmpresaCorrente.EmpresaPai);
				agentesRecebedoresTemp.FilterByContaAgente(contasCaixas);

				agentesRecebedoresTemp.LoadSet();

				// Each id is followed by " , ", so ids 7 and 9 give "IN (7 , 9 , ".
				foreach(AgenteRecebedor objAgenteRecebedor in agentesRecebedoresTemp)
				{
					autoIdsAgente += objAgenteRecebedor.AutoId.ToString() + " , ";
				}
			}

			// Filtrando para deixar apenas os agentes procurados . . .
			if(ctlEmpresa.EmpresaCorrente.Filial)
				agentesRecebedores.FilterByAutoId(0, "or", 0, autoIdsAgente, 0, 1);

			agentesRecebedores.LoadSet();

			// An empty result comes back as null rather than an empty set, so callers must check
			// for null.
			return agentesRecebedores.HasObjects ? agentesRecebedores : null;
		}

		#endregion

		#region VerificacaoAgentesPossiveis
	
		public bool VerificacaoAgentesPossiveis(AgenteRecebedor agenteRecebedor)
		{
			ControleEmpresa ctlEmpresa = new ControleEmpresa(brabevexPb);
			AgentesRecebedores agentesPossiveis = new AgentesRecebedores(brabevexPb);
	
			if(ctlEmpresa.EmpresaCorrente.Filial)
			{
				// An agent belonging to the branch itself is accepted without loading the shared
				// list.
				if (ctlEmpresa.EmpresaCorrente.Codigo != agenteRecebedor.EmpresaAgRecebedor.Codigo)
				{
					agentesPossiveis = ObterAgentesMutuos();
					if (agentesPossiveis == null)
						return false;
					
					agentesPossiveis.SortByAutoId();
					agentesPossiveis.LoadSet();

					foreach(AgenteRecebedor agRecebedor in agentesPossiveis)
					{
						if(agRecebedor.Codigo == agenteRecebedor.Codigo)
							return true;	
					}
				}
				else
					return true;
			}
			// A company that is not a branch always gets false, as does a branch whose agent is
			// missing from the shared list.
			return false;
		}

		#endregion
	}
}
