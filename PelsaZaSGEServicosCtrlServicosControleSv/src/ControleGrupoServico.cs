/*
 * Looks up service groups by id or by dotted structure code, finds a group's parent, records a
 * company's interest in a group, and expands a company's interest groups into those groups plus
 * all their descendants. The interest lookups collect group ids into an array and pass it to
 * ObterFiltroGrupoComDescendentes, which builds an IN filter by querying one child level at a
 * time. The public callers either load that filter into a new set or apply it to a set the caller
 * supplies. VerificarInteresse walks the other way, from a group up through its parents.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{	
	public class ControleGrupoServico : BrabevexControlSv
	{
        public ControleGrupoServico(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

        public GrupoServicos ObterGrupo(int idGrupo)
		{
			try
			{
				GrupoServicos grupo= new GrupoServicos(this.brabevexPb);
				// Returns the same instance that was queried, or null when no group has that id.
				return ((grupo.Exists(idGrupo))?grupo:null);
			}
            catch (Exception excep)
			{
				// Any failure is raised through the thread's exception handler and rethrown as a
				// DataException that wraps the original exception.
				this.Thread.Exception.Raise("c-ControleServicos-Sv",9,"Código reduzido: "+idGrupo);
				throw new DataException(this.Thread.Exception.FullDescription,excep);
			}

		}

        public GrupoServicos ObterGrupo(string estrutura)
		{
			try
			{
				GrupoServicos grupo= new GrupoServicos(this.brabevexPb);
				grupo.Estrutura=estrutura;
				return ((grupo.Exists())?grupo:null);
			}
            catch (Exception excep)
			{
				this.Thread.Exception.Raise("c-SGESv",5,"Estrutura: "+estrutura);
				throw new DataException(this.Thread.Exception.FullDescription,excep);
			}

		}

        public GrupoServicos ObterGrupoPai(string estruturaSubGrupo)
		{
			// A code with no dot is a top-level group and has no parent; otherwise the text after
			// the last dot is dropped, so "1.02.3" looks up "1.02".
			if(estruturaSubGrupo.IndexOf(".") == -1)
				return null;

			return this.ObterGrupo(estruturaSubGrupo.Substring(0,estruturaSubGrupo.LastIndexOf(".")));
		}

        public GruposServicos ObterGruposInteressantes(string codEmpresa)
		{
			Empresa empresa=new Empresa(this.brabevexPb);
			empresa.Codigo=codEmpresa;

			if(!empresa.Exists())
			{
				this.Thread.Exception.Raise("c-controleservicos",2,"Código da empresa: "+codEmpresa);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			InteressesEmpresasGruposServicos interesses=new InteressesEmpresasGruposServicos(this.brabevexPb);
            interesses.FilterByEmpresaInteressada(empresa);
            interesses.LoadSet();

            // A company with no registered interests is treated as an error here, not as an empty
            // result.
            if (interesses.IsAfterLast)
			{
				this.Thread.Exception.Raise("c-controleservicos",3,"Código da empresa: "+codEmpresa);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			int[] idGrupos=new int[interesses.ObjectsCount];
			int i=0;
			foreach(InteresseEmpresaGrupoServico interesse in interesses)
			{
				idGrupos[i]=interesse.GrupoInteresse.AutoId;
				i++;
			}
			return this.ObterGrupoComDescendentes(idGrupos);

		}

        public void ObterGruposInteressantes(GruposServicos grupos)
		{
			ControleEmpresa ctrlEmpresa=new ControleEmpresa(this.brabevexPb);
			Empresa empresa=ctrlEmpresa.EmpresaCorrente;

			InteressesEmpresasGruposServicos interesses=new InteressesEmpresasGruposServicos(this.brabevexPb);
            interesses.FilterByEmpresaInteressada(empresa);
            interesses.LoadSet();

            int count=interesses.ObjectsCount;

			// When there are no interests, the caller's set still gets a filter, on AutoId with
			// the value 0, rather than being left unfiltered.
			if(count>0)
			{
				int[] idGrupos=new int[count];
				for(int i=0; i<count ;i++)
				{
					// The loop reads the current object and then advances, so it relies on the set
					// being positioned at its first row after LoadSet.
					idGrupos[i]=interesses.CurrentObject.GrupoInteresse.AutoId;
					interesses.MoveNext();
				}
				
                this.ObterFiltroGrupoComDescendentes(idGrupos, ref grupos);
			}
			else
				grupos.FilterByAutoId((short)MasterConst.OperatorType.NoOperator,"",(short)MasterConst.OperatorType.NoOperator,"=",0,(short)0);
		}

		public void RegistrarInteresseEmpresaGrupoServico(int idGrupo,string codEmpresa)
		{
			Empresa empresa=new Empresa(this.brabevexPb);
			empresa.Codigo=codEmpresa;

			// Both the company and the group are checked before anything is created, so the link
			// row is written only for existing records.
			if(!empresa.Exists())
			{
				this.Thread.Exception.Raise("PACOTE_MENSAGENS_ERRO",11,"Código: "+codEmpresa);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			GrupoServicos grupo=new GrupoServicos(this.brabevexPb);
			if(!grupo.Exists(idGrupo))
			{
				this.Thread.Exception.Raise("PACOTE_MENSAGENS_ERRO",23,"AutoId: "+idGrupo);
				throw new Exception(this.Thread.Exception.FullDescription);
			}

			InteresseEmpresaGrupoServico interesse=new InteresseEmpresaGrupoServico(this.brabevexPb);
			interesse.CreateNew();
			interesse.GrupoInteresse=grupo;
			interesse.EmpresaInteressada=empresa;
			interesse.Update();
		}

		//idGrupos é um Array de ids de grupos obtido a partir de uma consulta de todos os
		//grupos que interessam para a empresa selecionada.
        public GruposServicos ObterGrupoComDescendentes(int[] idGrupos)
		{
			GruposServicos grupos=new GruposServicos(this.brabevexPb);
			this.ObterFiltroGrupoComDescendentes(idGrupos,ref grupos);

			// The filter must be set before LoadSet so that the load returns only the selected
			// groups.
			grupos.LoadSet();		
			return grupos;
		}

        private void ObterFiltroGrupoComDescendentes(int[] idGrupos, ref GruposServicos grupos)
		{
			if (idGrupos.Length < 1)
				return;

			// The ids build up as text, for example "IN ( 5, 9, ", and more are appended below as
			// each level of children is found.
			string filtroIdGrupos="IN ( ";
			foreach(int aux in idGrupos)
			{
				filtroIdGrupos +=aux +", ";
			}

            
            GruposServicos todosDescendentes =
                    new GruposServicos(this.brabevexPb);
            todosDescendentes.FilterByAutoId((short)MasterConst.OperatorType.NoOperator, "", (short)MasterConst.OperatorType.NoOperator, filtroIdGrupos,
                    0,
                    (short)MasterConst.ConjunctionType.AND);
            
            //filrando todos os subgrupos ou descendentes do grupo contendo o solicitante
            bool encontrouPai = true;
            GruposServicos gruposTemp;
            // Each pass selects the groups whose parent is in the previous level, appends their
            // ids, and moves down one level, stopping when a level is empty. Example: with ids
            // {5}, children 7 and 8, and grandchild 12, the filter ends with 5, 7, 8 and 12.
            while (encontrouPai)
            {
                gruposTemp = new GruposServicos(this.brabevexPb);
                gruposTemp.FilterByGrupoPai(todosDescendentes);
                gruposTemp.LoadSet();
                for (int i = 0; i < gruposTemp.ObjectsCount; i++)
                {
                    filtroIdGrupos +=
                            gruposTemp.CurrentObject.AutoId + ", ";
                    gruposTemp.MoveNext();
                }
                encontrouPai = gruposTemp.ObjectsCount == 0 ? false : true;
                todosDescendentes = gruposTemp;
            }
            grupos.FilterByAutoId(
                    (short)MasterConst.OperatorType.NoOperator,
                    "",
                    (short)MasterConst.OperatorType.NoOperator,
                    filtroIdGrupos,
                    0,
                    (short)MasterConst.ConjunctionType.AND);

		}

		public bool VerificarInteresse(int idGrupo, string codEmpresa)
		{
			Empresa empresa=new Empresa(this.brabevexPb);
			empresa.Codigo=codEmpresa;
			// The company is loaded without an existence check, unlike the other methods.
			empresa.Load();

			GrupoServicos aux=this.ObterGrupo(idGrupo);
			// An interest registered on any ancestor also counts, so an interest in group 5 makes
			// its grandchild 12 return true.
			while(aux!=null)
			{
				InteresseEmpresaGrupoServico iegs=new InteresseEmpresaGrupoServico(this.brabevexPb);
				iegs.GrupoInteresse=aux;
				iegs.EmpresaInteressada=empresa;
				if(iegs.Exists())
					return true;
				
				aux=aux.GrupoPai;
			}
			return false;
		}
	}
}
