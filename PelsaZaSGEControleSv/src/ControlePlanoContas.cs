using Brabevex.Collections;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	public class ControlePlanoContas : BrabevexControlSv
	{
		#region Variáveis

		private ControleEmpresa contrEmpresa;
		private ControleEmpresaContabil contrEmpresaContabil;

		#endregion

		#region Propriedades

		/// <summary>
		/// Returns null when the session marks the current company invalid. Throws when the company
		/// has no accounting record or that record has no chart.
		/// </summary>
		public PlanoContas PlanoContasCorrente
		{
			get
			{
				if ((bool)this.Thread.Session.CustomValue.ContainsKey("EmpresaCorrenteInvalida"))
				{
					return null;
				}
				
				EmpresaContabil c = this.contrEmpresaContabil.ObterEmpresaContabil(this.contrEmpresa.EmpresaCorrente);

				if (c != null)
				{
					PlanoContas p = c.PlanoEmpresa;
					if (p == null)
					{
						this.Thread.Exception.Raise("ControlePlanoContasSv", 4, "Empresa corrente: " + (string)this.Thread.Session.CustomValue["EmpresaCorrente"]);
						throw new System.Exception(this.Thread.Exception.FullDescription);
					}

					return p;
				}
				else
				{
					this.Thread.Exception.Raise("ControlePlanoContasSv", 3, "Empresa corrente: " + (string)this.Thread.Session.CustomValue["EmpresaCorrente"]);
					throw new System.Exception(this.Thread.Exception.FullDescription);
				}
			}
		}

		#endregion

		#region Construtores

		public ControlePlanoContas(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
			this.contrEmpresa = new ControleEmpresa(brabevexPbk);
			this.contrEmpresaContabil = new ControleEmpresaContabil(brabevexPbk);
		}

		#endregion

		#region Métodos

		#region Obter Planos

		public PlanoContas ObterPlanoContas(string descricao)
		{
			try
			{
				PlanoContas c = new PlanoContas(this.brabevexPb);
				c.Descricao = descricao;
				return (c.Exists() ? c : null);
			}
			catch (System.Exception e)
			{
				this.Thread.Exception.Raise("ControlePlanoContasSv", 1, "Descrição do Plano de Contas: " + descricao);
				throw new System.Data.DataException(this.Thread.Exception.FullDescription, e);
			}
		}

		#endregion

		#region Restringir Grid Planos de Contas

		/// <summary>
		/// Retorna se o plano de contas não é o principal
		/// </summary>
		/// <param name="descPlano">Descrição do Plano de Contas</param>
		/// <returns>Retorna se o plano de contas é editável</returns>
		public bool FiltroPlanoContasEditavel(string descPlano)
		{
			PlanoContas plano = this.ObterPlanoContas(descPlano);

			GruposContabeis cGrupo = new GruposContabeis(this.brabevexPb);
			cGrupo.FilterByPlanoGrupo(plano);
			cGrupo.LoadSet();
			
			if (cGrupo.HasObjects)
			{
				Contas cConta = new Contas(this.brabevexPb);
				cConta.FilterByFiltroPlanoContas(descPlano);
				cConta.LoadSet();

				return cConta.HasObjects;
			}
			else
			{
				return true;
			}
		}

		#endregion

		#region Excluir Planos

		/// <summary>
		/// Verificar se existem contas lançadas no plano de Contas
		/// </summary>
		/// <param name="descPlano">Descrição do Plano de Contas</param>
		/// <returns>Indica se Plano de Contas é editavel</returns>
		public bool PlanoContasEditavel(string descPlano)
		{
			//Recupera o plano a partir da string informada
			PlanoContas plano = this.ObterPlanoContas(descPlano);

			//Instancia uma coleção de grupos contabeis e aplica o filtro pelo plano de contas
			GruposContabeis cGrupo = new GruposContabeis(this.brabevexPb);
			cGrupo.FilterByPlanoGrupo(plano);
			cGrupo.LoadSet();
			
			//Caso tenha um ou mais grupos do plano especificado, ao qual o objeto pertence
			if (cGrupo.HasObjects)
			{
				//Instancia uma coleção de contas e aplica como filtro o plano o qual os grupos pertencem
				Contas cConta = new Contas(this.brabevexPb);
				cConta.FilterByFiltroPlanoContas(descPlano);
				cConta.LoadSet();

				//Caso alguma conta exista com o plano especificado, ela pode estar lançado em algum contialiáo
				if (cConta.HasObjects)
				{
					//Instancia uma coleção de itens lançamentos aplicando o filtro pela coleção de contas já instanciada
					//para ver se ela pode estar vinculada em algum itenslançamento de lançamentos parciais.
					ItensLancamentos cItensLancamento = new ItensLancamentos(this.brabevexPb);
					
					//Filtra pela conta (débito e crédito) no itenslançamento
					cItensLancamento.FilterByContaCredito(0, "", 1, "=", cConta, 0);
					// Each account condition is paired by OR with a null account, so entry items
					// with no account on that side also count as using the chart.
					cItensLancamento.FilterByContaCredito(0, "OR", 0, "=", (Contas)null, 1);
					cItensLancamento.FilterByContaDebito(0, "", 1, "=", cConta, 0);
					cItensLancamento.FilterByContaDebito(0, "OR", 0, "=", (Contas)null, 1);
					cItensLancamento.LoadSet();

					// Any matching entry item blocks editing.
					return !cItensLancamento.HasObjects;
				}
				else
				{
					return true;
				}
			}
			else
			{
				return true;
			}
		}
		#endregion
		#endregion
	}
}
