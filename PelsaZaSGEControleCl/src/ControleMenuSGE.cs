/*
 * Each subclass fills listaIdMenus with its root menu ids and reports a two-letter code and name.
 * CriarMenu turns those ids, in list order, into a subtree collection. CrivoMenusModulo walks the
 * Level table one level at a time through its Menu parent column and collects every descendant
 * Code. It writes a dotted Estrutura path into each row it reaches, then returns the rows sorted
 * by that path. ObterModulos is a static catalogue of codes and names.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Client.Component;
using Brabevex.Collections;

namespace PelsaZa.SGE.ControleCl
{
	/// <summary>
	/// Classe base para os controladores de menus de módulos.<br/>
	/// Uma subclasse para cada controlador.
	/// </summary>
	public abstract class ControleMenuSGE
	{
		/// <summary>
		/// Holds the root ids as boxed ints, so subclasses must add only int values.
		/// </summary>
		protected ArrayList listaIdMenus = new ArrayList();

		protected ControleMenuSGE() 
		{
			// This virtual call runs the override before any subclass constructor body. The
			// override may use only listaIdMenus, which its initializer has already created.
			PreencherListaMenus();
		}
		/// <summary>
		/// Código de 2 caracteres (ver ObterModulos())
		/// </summary>
		public abstract string CodigoModulo {get;}
		/// <summary>
		/// Nome do módulo
		/// </summary>
		public abstract string NomeModulo {get;}
		/// <summary>
		/// Monta a coleção de BrabevexSubTreeDef de um módulo
		/// </summary>
		/// <returns></returns>
		public BrabevexSubTreeCollection CriarMenu() {
			BrabevexSubTreeCollection cole = new BrabevexSubTreeCollection(this.listaIdMenus.Count);
			for (int i=0; i<this.listaIdMenus.Count; i++) 
				cole[i] = new BrabevexSubTreeDef((int)this.listaIdMenus[i], true);
			return cole;
		}
		/// <summary>
		/// Verifica as dependências entre os menus na tabela Level do banco e retornar somente os menus 
		/// que pertencem a este módulo
		/// </summary>
		/// <param name="tab">Tabela Level do banco</param>
		/// <returns>Array filtrado e preenchido por ordem de estrutura para montar a arvore</returns>
		public DataRow[] CrivoMenusModulo(DataTable tab) {
			ArrayList encontrados = new ArrayList();
			encontrados.AddRange(this.listaIdMenus);
			ArrayList novosIds = encontrados;
			// Each pass looks up the children of the ids found in the previous pass, and the loop
			// stops at a level that returns no rows.
			while (novosIds!=null && novosIds.Count>0) {
				novosIds = this.EncontrarIdMenusFilhos(tab, novosIds);
				encontrados.AddRange(novosIds);
			}
			string where = this.MontarSelect(encontrados, "Code");

			this.PreencherEstruturas(tab, this.listaIdMenus);

			// Rows labelled '-' are dropped. Sorting on Estrutura keeps each child right after its
			// parent, because two-digit segments such as "01.02" compare in tree order.
			DataRow[] res = tab.Select(where + " and Label<>'-'", "Estrutura,Seq");
			return res;
		}
		#region Monta e executa a query para retornar os ids do módulo
		/// <summary>
		/// Builds an IN clause. For example, ids 5 and 7 give "Code IN (5,7,-999)"; the trailing
		/// -999 keeps the clause valid when the list is empty.
		/// </summary>
		private string MontarSelect(ArrayList listaId, string coluna) { 
			string lista = "(";
			foreach (int id in listaId) 
				lista += id + ",";
			lista += "-999)";
			return coluna + " IN " + lista;
		}
		private ArrayList EncontrarIdMenusFilhos(DataTable tab, ArrayList listaIdMenusPais) {
			string where = this.MontarSelect(listaIdMenusPais, "Menu");
			ArrayList novosIds = new ArrayList();
			DataRow[] rs = tab.Select(where);
			foreach (DataRow r in rs) novosIds.Add(r["Code"]);
			return novosIds;
		}
		#endregion
		#region Monta coluna Estrutura da tabela Level
		private void PreencherEstruturas(DataTable tab, ArrayList menusRaizes) {
			DataRow[] linhasRaizes = tab.Select(this.MontarSelect(menusRaizes, "Code"));
			if (linhasRaizes!=null) {
				int c, i = 0;
				string estruturaAnterior;
				foreach (DataRow linhaRaiz in linhasRaizes) {
					i++;
					// Roots are numbered 01, 02 and so on in the order the table returns them, not
					// in listaIdMenus order.
					linhaRaiz["Estrutura"] = i.ToString("00");
				}
				ArrayList menusPais = new ArrayList(menusRaizes);
				Hashtable qtesFilhos = new Hashtable();

				while (menusPais!=null && menusPais.Count>0) {
					DataRow[] linhasPais = tab.Select(this.MontarSelect(menusPais, "Menu"));
					menusPais.Clear();
					if (linhasPais!=null) {
						foreach (DataRow r in linhasPais) {
							// Looks up the child's parent row to read its Estrutura, which was set
							// on the previous level.
							DataRow[] linhaPai = tab.Select("Code="+r["Menu"]);
							if (linhaPai!=null && linhaPai.Length>0) {
								c = 1;
								int idpai = (int)linhaPai[0]["Code"];
								estruturaAnterior = (string)linhaPai[0]["Estrutura"];
								if (qtesFilhos.ContainsKey(idpai)) {
									// qtesFilhos counts the children seen for each parent. For
									// example, parent "02" with three children gives 02.01, 02.02
									// and 02.03.
									c = 1 + (int)qtesFilhos[idpai];
									qtesFilhos[idpai] = c;
								} else
									qtesFilhos.Add(idpai, c);
								r["Estrutura"] = estruturaAnterior+"."+c.ToString("00");
							}
							// Every child becomes a parent for the next pass, so the loop ends
							// when it reaches a level with no children.
							menusPais.Add(r["Code"]);
						}
					}
				} // enquanto houver pais
			}
		}
		#endregion
		#region Lista de módulos do Sistema de Gestão Empresarial
		public static BrabevexHashTable ObterModulos() {
			BrabevexHashTable ht = new BrabevexHashTable();
			ht.Add("AR", "Apuração de Resultados");
			ht.Add("BL", "Balança");
			ht.Add("BC", "Bancos e Tesouraria");
			ht.Add("BF", "Controle de Base Florestal");
			ht.Add("CT", "Contabilidade");
			ht.Add("CP", "Contas a Pagar");
			ht.Add("CR", "Contas a Receber");
			ht.Add("CV", "Controle de Carvão");
			ht.Add("DL", "Controle Documental");
			ht.Add("CM", "Controle de Manutenção");
			ht.Add("PT", "Controle Patrimonial");
			ht.Add("CS", "Controle de Serviços");
			ht.Add("CD", "Controle de Documentos da Qualidade");
			ht.Add("EF", "Escrita Fiscal");
			ht.Add("EX", "Exportação");
			ht.Add("FE", "Faturamento de Entrada");
			ht.Add("FS", "Faturamento de Saída");
			ht.Add("FC", "Fluxo de Caixa");
			ht.Add("LB", "Laboratório");
			ht.Add("MT", "Controle de Materiais");
			ht.Add("OM", "Office Manager");
			ht.Add("PI", "Controle de Produção Industrial");
			ht.Add("PF", "Produção dos Fornos");
			ht.Add("RQ", "Controle de Registros da Qualidade");
			ht.Add("PA", "Recibos de Pagamentos de Autônomos");
			ht.Add("SP", "SPED PIS/COFINS");
			ht.Add("VD", "Vendas");
			return ht;
		}
		#endregion
		#region Listas de menus de cada módulo
		protected abstract void PreencherListaMenus();
		#endregion
	}
}
