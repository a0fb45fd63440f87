using PelsaZa.SGE.Entidade;

using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.ControleSv
{
	public class ControleSetor : BrabevexControlSv
	{
		#region Constants

		/// <summary>
		/// Pacote onde estão localizadas as mensagens desta classe.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "c-SGESv";

		#endregion

		#region Properties

		/// <summary>
		/// Controle da empresa do produto
		/// </summary>
		private ControleEmpresa ctrlEmpresa;

		/// <summary>
		/// Controle da empresa do produto
		/// </summary>
		private ControleEmpresa CtrlEmpresa
		{
			// Created lazily and reused by every lookup in this instance.
			get
			{
				if (ctrlEmpresa == null)
				{
					ctrlEmpresa = new ControleEmpresa(brabevexPb);
				}
				return ctrlEmpresa;
			}
		}
		#endregion

		#region Constructors

		public ControleSetor(BrabevexPersistenceBroker brabevexPbk)
			: base(brabevexPbk)
		{
		}
		
		#endregion

		#region Method: ObterSetorComPais

		/// <summary>
		/// Recupera o setor e os seus setores  pais.
		/// </summary>
		/// <param name="setorDado">Setor a partir do qual os pais são recuperados</param>
		/// <returns>Retorna o setor informado e os seus setores pais</returns>
		public Setores ObterSetorComPais(Setor setorDado)
		{
			Setores setores = new Setores(brabevexPb);
			// Builds an IN list from the given sector and every ancestor up the SetorPai chain.
			// Example: sector 7 with parent 3 and root 1 gives "IN(7,3,1,".
			string filtro = "IN(" + setorDado.AutoId + ",";
			for (Setor setorPai = setorDado.SetorPai;  setorPai != null; setorPai = setorPai.SetorPai)
			{
				filtro += setorPai.AutoId + ",";
			}

			// The trailing comma is left in the text handed to the filter. Only the filter is set
			// here; the caller must load the set.
			setores.FilterByAutoId(0, "", 0, filtro, 0, 1);
			return setores;
		}

		/// <summary>
		/// Recupera o setor e os setores pais.
		/// </summary>
		/// <param name="idSetor">AutoId do setor</param>
		/// <returns>Retorna o setor cujo AutoId é idSetor e os seus setores pais</returns>
		public Setores ObterSetorComPais(int idSetor)
		{
			Setor setor = new Setor(brabevexPb);
			if (!setor.Exists(idSetor))
			{
				Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6, "AutoId do setor: " + idSetor);
				throw new System.Exception(Thread.Exception.FullDescription);
			}
			return ObterSetorComPais(setor);
		}
		#endregion

		#region Method: ObterSetorEstrutura
		/// <summary>
		/// Recupera o setor cuja estrutura é estrutura
		/// </summary>
		/// <param name="estrutura">Estrutura do setor.</param>
		/// <returns>Retorna o setor cuja estrutura é estrutura. Se o setor não for encontrado, retorna nulo</returns>
		public Setor ObterSetorEstrutura(string estrutura)
		{
			Setor setor = new Setor(brabevexPb);
			// Structure and code are unique within the company, so the search is scoped to the
			// current company and returns null when nothing is found.
			setor.Estrutura = estrutura;
			setor.EmpresaSetor = this.CtrlEmpresa.EmpresaCorrente;

			if (!setor.Exists())
			{
				return null;
			}
			return setor;
		}
		#endregion

		#region Method: ObterSetorCodigo
		/// <summary>
		/// Recupera o setor com o código informado
		/// </summary>
		/// <param name="codigo">Codigo do setor a ser obtido.</param>
		/// <returns>Retorna o setor com o código informado.</returns>
		public Setor ObterSetorCodigo(string codigo)
		{
			Setor setor = new Setor(brabevexPb);
			setor.Codigo = codigo;
			setor.EmpresaSetor = this.CtrlEmpresa.EmpresaCorrente;

			if (!setor.Exists())
			{
				return null;
			}
			return setor;
		}
		#endregion

		#region Method: ObterPadraoEstruturas

		/// <summary>
		/// Obtem o padrão codificação da estrutura de setores definida para a empresa corrente.
		/// </summary>
		/// <returns>Retorna uma string com o padrão de codificação da estrutura dos setores para a empresa corrente.</returns>
		public string ObterPadraoEstruturas()
		{
			return this.CtrlEmpresa.EmpresaCorrente.PadraoEstruturaSetores;
		}
		#endregion

		#region Method: ObterSetorPaiEstrutura
		/// <summary>
		/// Busca o setor pai de um setor expecifico se o mesmo existir, se não existir o método retorna nulo
		/// </summary>
		/// <param name="estrutura">Estrutura do setor a buscar o pai.</param>
		/// <returns>Retorna o setor pai do setor buscado, se o pai não existir retorna nulo.</returns>
		public Setor ObterSetorPaiEstrutura(string estrutura)
		{

			// A structure without a dot is a root and has no parent.
			if (estrutura.IndexOf(".") == -1)
			{
				return null;
			}

			// The parent's structure is everything before the last dot. Example: "01.02.03" looks
			// up "01.02". A parent missing from the current company returns null.
			return ObterSetorEstrutura(estrutura.Substring(0, estrutura.LastIndexOf(".")));
		}
		#endregion
	}
}
