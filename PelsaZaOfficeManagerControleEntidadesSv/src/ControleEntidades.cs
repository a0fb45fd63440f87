/*
 * Helper operations over persistent objects that share one thread context. They load a single
 * entity by numeric id or by access key, and add a given or session-current prefix to access keys.
 * They also read code/name enumerations and flatten a collection into a one-table DataSet. When an
 * explicit argument or lookup check fails, the code first raises a numbered error from one message
 * package on the thread's exception holder. It then throws a plain Exception carrying that
 * holder's full description. The context is the only stored state, and the methods need no call
 * order.
 */
using System;
using System.Collections;
using System.Data;

using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.ControleEntidadesSv
{
	public class ControleEntidades
	{
		/// <summary>
		/// Name given to the single DataTable that PrepararRelatorioListagem builds; readers of the
		/// DataSet look the table up by this name.
		/// </summary>
		public const string NOME_TABELA_LISTAGEM = "Result";

		/// <summary>
		/// Message package for every raised error: code 4 invalid arguments, 5 record not found, 6
		/// not an enumeration, 7 invalid listing.
		/// </summary>
		private const string PACOTE_MENSAGENS_ERRO = "c-EntidadesSv";
		/// <summary>
		/// Property names an object must have to be treated as an enumeration entry (code and
		/// description).
		/// </summary>
		private const string ENUMERACAO_CODIGO = "Codigo";
		private const string ENUMERACAO_DESCRICAO = "Nome";

		private BrabevexThreadContext thread;

		public ControleEntidades(BrabevexThreadContext thread)
		{
			this.thread = thread;
		}

		/// <summary>
		/// Checks existence through Exists(autoId) and returns the same instance the caller passed
		/// in.
		/// </summary>
		public BrabevexPersistentObject CarregarEntidade(BrabevexPersistentObject entidade, int autoId)
		{
			if (entidade == null)
			{
				thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4); //Argumentos Inválidos.

				throw new Exception(thread.Exception.FullDescription);
			}

			if (!entidade.Exists(autoId))
			{
				thread.Exception.Raise(
					PACOTE_MENSAGENS_ERRO,
					5,//5. Registro não encontrado.
					"Não foi possível encontrar um " + entidade.GetTypeLabel() + " cujo identificador é " + autoId);

				throw new Exception(thread.Exception.FullDescription);
			}

			return entidade;
		}

		public BrabevexPersistentObject CarregarEntidade(BrabevexPersistentObject entidade, string chaveAcesso)
		{
			if (entidade == null)
			{
				thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4); //Argumentos Inválidos.

				throw new Exception(thread.Exception.FullDescription);
			}

			// Loads into the passed instance; IsPersistent afterwards is what tells whether a
			// record with that key was found.
			entidade.LoadByEKey(chaveAcesso);

			if (!entidade.IsPersistent)
			{
				thread.Exception.Raise(
					PACOTE_MENSAGENS_ERRO,
					5,//5. Registro não encontrado.
					"Não foi possível encontrar um(a) " + entidade.GetTypeLabel() + " cuja chave de acesso é " + chaveAcesso);

				throw new Exception(thread.Exception.FullDescription);
			}

			return entidade;
		}

		/// <summary>
		/// Only the first dot-separated segment is compared, ignoring case. Example: prefix "ABC"
		/// with key "abc.123" stays unchanged, while key "123" becomes "ABC.123". A null key
		/// returns null.
		/// </summary>
		public string CompletarPrefixoChave(string prefixo, string chaveAcesso)
		{
			if (chaveAcesso == null)
				return null;

			string[] chaveVet = chaveAcesso.Split('.');

			if (chaveVet[0].ToUpper() != prefixo.ToUpper())
				chaveAcesso = prefixo + "." + chaveAcesso;

			return chaveAcesso;
		}

		public string CompletarPrefixoChaveEmpresa(string chaveAcesso)
		{
			// Session CustomValue must be a Hashtable holding an "EmpresaCorrente" entry.
			string empresa = ((Hashtable)thread.Session.CustomValue)["EmpresaCorrente"].ToString();
			return CompletarPrefixoChave(empresa, chaveAcesso);
		}

		/// <summary>
		/// Returns null for a null key or an empty or null list. A first segment matching any
		/// prefix leaves the key as is; otherwise the first list entry is prepended. Example: list
		/// ["A","B"], key "b.7" stays, key "7" becomes "A.7".
		/// </summary>
		public string CompletarPrefixoChave(ArrayList listaPrefixos, string chaveAcesso)
		{
			if (chaveAcesso == null)
				return null;

			if (listaPrefixos == null || listaPrefixos.Count == 0)
				return null;

			string[] chaveVet = chaveAcesso.Split('.');

			bool existePrefixo = false;
			foreach (string prefixo in listaPrefixos)
				if (prefixo.ToUpper().Equals(chaveVet[0].ToUpper()))
				{
					existePrefixo = true;
					break;
				}

			if (!existePrefixo)
				chaveAcesso = listaPrefixos[0].ToString() + "." + chaveAcesso;

			return chaveAcesso;
		}

		public string ObterDescricaoEnumeracao(BrabevexPersistentObject enumeracao, string codigo)
		{
			if (enumeracao == null)
			{
				thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4); //Argumentos Inválidos.

				throw new Exception(thread.Exception.FullDescription);
			}

			// The entry is located by its code, and the description is then read from the Nome
			// property.
			if (!enumeracao.Exists(codigo))
			{
				thread.Exception.Raise(
					PACOTE_MENSAGENS_ERRO,
					5,
					"Não foi possível encontrar um(a) " + enumeracao.GetTypeLabel() + " cujo código é " + codigo);

				throw new Exception(thread.Exception.FullDescription);
			}

			//verifica se a entidade passada possui um atributo nome/descricao
			if(!enumeracao.ContainsProperty(ENUMERACAO_DESCRICAO))
			{
				thread.Exception.Raise(
					PACOTE_MENSAGENS_ERRO,
					6, 
					"A entidade carregada do banco não contém uma propriedade esperada em enumerações. Verifique se se trata de um enumeração.");
				throw new Exception(thread.Exception.FullDescription);
			}

			return enumeracao.GetSProperty(ENUMERACAO_DESCRICAO).ToString();
		}

		public Hashtable ObterMapaEnumeracao(BrabevexPersistentCollection enumeracao)
		{
			// Clearing before LoadSet discards any earlier contents, so the map always reflects a
			// fresh full load.
			enumeracao.Clear();
			enumeracao.LoadSet();

			if (enumeracao.ObjectsCount > 0)
			{
				enumeracao.MoveFirst();

				//verifica se a entidade passada possui um atributo nome/descricao
				if (!enumeracao.CurrentObject.ContainsProperty(ENUMERACAO_DESCRICAO)
					|| !enumeracao.CurrentObject.ContainsProperty(ENUMERACAO_CODIGO))
				{
					thread.Exception.Raise(
						PACOTE_MENSAGENS_ERRO,
						6, 
						"A entidade carregada do banco não contém uma propriedade esperada em enumerações. Verifique se se trata de um enumeração.");
					throw new Exception(thread.Exception.FullDescription);
				}
			}

			Hashtable ht1 = new Hashtable();

			foreach (BrabevexPersistentObject obj in enumeracao)
				ht1.Add(obj.GetSProperty(ENUMERACAO_CODIGO), obj.GetSProperty(ENUMERACAO_DESCRICAO));

			return ht1;
		}

		public DataSet PrepararRelatorioListagem(BrabevexPersistentCollection colecaoEntidades, ArrayList atributos)
		{
			if (colecaoEntidades == null || atributos == null)
			{
				thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 4); //Argumentos Inválidos.

				throw new Exception(thread.Exception.FullDescription);
			}

			if (atributos.Count <= 0)
			{
				thread.Exception.Raise(
					PACOTE_MENSAGENS_ERRO,
					7, //Listagem inválida.
					"Nenhum atributo identificado para gerar os dados.");

				throw new Exception(thread.Exception.FullDescription);
			}

			DataTable table = new DataTable(NOME_TABELA_LISTAGEM);

			//Colunas da tabela.
			foreach (string atr in atributos)
				table.Columns.Add(atr);

			colecaoEntidades.LoadSet();

			foreach (BrabevexPersistentObject obj in colecaoEntidades)
			{
				DataRow linha = table.NewRow();

				//Preenche a linha.
				foreach (string atr in atributos)
					linha[atr] = obj.GetSProperty(atr);

				table.Rows.Add(linha);
			}

			DataSet dataSet = new DataSet();
			dataSet.Tables.Add(table);

			return dataSet;
		}

	}
}
