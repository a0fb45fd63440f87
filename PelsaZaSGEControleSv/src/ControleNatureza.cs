/*
 * Looks up and searches Natureza records by reduced code, by structure string, by parent structure
 * and by a set of optional filters, and returns search results as a DataSet of text columns.
 * Single lookups return null when nothing matches. A failure during a lookup is raised on the
 * thread with error 5 of c-SGESv and rethrown as a DataException that wraps the cause.
 */
using System;
using System.Data;

using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	public class ControleNatureza : BrabevexControlSv
	{
		public ControleNatureza(BrabevexPersistenceBroker pb) : base(pb) { }

		public Natureza ObterNatureza(int codigoReduzido)
		{
			try
			{
				Natureza cNatureza = new Natureza(this.brabevexPb);
				cNatureza.CodigoReduzido = codigoReduzido;
				return (cNatureza.Exists() ? cNatureza : null);
			}
			catch (Exception e)
			{
				this.Thread.Exception.Raise("c-SGESv", 5, "Código reduzido: " + codigoReduzido);
				throw new DataException(this.Thread.Exception.FullDescription, e);
			}
		}
		public Natureza ObterNatureza(string estrutura)
		{
			try
			{
				Natureza cNatureza = new Natureza(this.brabevexPb);
				cNatureza.Estrutura = estrutura;
				return (cNatureza.Exists() ? cNatureza : null);
			}
			catch (Exception e)
			{
				this.Thread.Exception.Raise("c-SGESv", 5, "Estrutura: " + estrutura);
				throw new DataException(this.Thread.Exception.FullDescription, e);
			}
		}

		/// <summary>
		/// The parent is the structure up to the last dot: 1.02.003 looks up 1.02. A structure with
		/// no dot has no parent and gives null without a query.
		/// </summary>
		public Natureza ObterNaturezaPai(string estruturaSubNatureza)
		{
			if (estruturaSubNatureza.IndexOf(".") == -1)
			{
				return null;
			}
			else
			{
				return ObterNatureza(estruturaSubNatureza.Substring(0, estruturaSubNatureza.LastIndexOf(".")));
			}
		}

		/// <summary>
		/// Returns the code of the first record in the sorted set plus one, so a first record with
		/// code 41 gives 42. With no records the result is 1. A load failure becomes error 4
		/// wrapped in a DataException.
		/// </summary>
		public int ObterProximoCodigoReduzido()
		{
			Naturezas cNaturezaNoGrid = new Naturezas(this.brabevexPb);
			cNaturezaNoGrid.SortByCodigoReduzido(true);
			
			try
			{
				cNaturezaNoGrid.LoadSet();
			}
			catch (Exception e)
			{
				this.Thread.Exception.Raise("c-SGESv", 4);
				throw new DataException(this.Thread.Exception.FullDescription, e);
			}
			if (!cNaturezaNoGrid.IsAfterLast)
			{
				return cNaturezaNoGrid.CurrentObject.CodigoReduzido + 1;
			}
			else
			{
				return 1;
			}
		}
		/// <summary>
		/// Each filter applies only when its argument is set: codigo above zero, strings not empty.
		/// When both structure bounds are given, the lower bound is sent with open 1 and the upper
		/// bound with AND and open in its last argument, so the two comparisons are grouped as one
		/// range. With a single bound, both markers stay 0 and no joining word is used.
		/// </summary>
		public DataSet PesquisaNatureza(int codigo, string estruturaInicial, string estruturaFinal, string Descricao)
		{
			Naturezas cNatureza = new Naturezas(this.brabevexPb);

			if (ValorValido(codigo))
			{
				cNatureza.FilterByCodigoReduzido(codigo);
			}
			
			string logic = "";
			short open = 0;
			if (ValorValido(estruturaInicial))
			{
				if (ValorValido(estruturaFinal))
				{
					open = 1;
					logic = "AND";
				}
				cNatureza.FilterByEstrutura((short)0, "", open, ">=", estruturaInicial, (short)0);
			}
			if (ValorValido(estruturaFinal))
			{
				cNatureza.FilterByEstrutura((short)0, logic, (short)0, "<=", estruturaFinal, open);
			}
			if (ValorValido(Descricao))
			{
				cNatureza.FilterByDescricao(Descricao);
			}

			cNatureza.SortByEstrutura();
			cNatureza.LoadSet();

			return FormatarNatureza(cNatureza);
		}
		/// <summary>
		/// Applies the same filters as the other overload, plus FilterByTipo when creditoDebito is
		/// not empty.
		/// </summary>
		public DataSet PesquisaNatureza(int codigo, string estruturaInicial, string estruturaFinal, string Descricao, string creditoDebito)
		{
			Naturezas cNatureza = new Naturezas(this.brabevexPb);

			if (ValorValido(codigo))
			{
				cNatureza.FilterByCodigoReduzido(codigo);
			}
			
			string logic = "";
			short open = 0;
			if (ValorValido(estruturaInicial))
			{
				if (ValorValido(estruturaFinal))
				{
					open = 1;
					logic = "AND";
				}
				cNatureza.FilterByEstrutura((short)0, "", open, ">=", estruturaInicial, (short)0);
			}
			if (ValorValido(estruturaFinal))
			{
				cNatureza.FilterByEstrutura((short)0, logic, (short)0, "<=", estruturaFinal, open);
			}
			if (ValorValido(Descricao))
			{
				cNatureza.FilterByDescricao(Descricao);
			}
			if (ValorValido(creditoDebito))
			{
				cNatureza.FilterByTipo(creditoDebito);
			}

			cNatureza.SortByEstrutura();
			cNatureza.LoadSet();

			return FormatarNatureza(cNatureza);
		}
		/// <summary>
		/// Columns are added without a type, so all five hold strings. Cells 1 to 3 are written by
		/// position and depend on this column order.
		/// </summary>
		private DataSet FormatarNatureza(Naturezas naturezas)
		{
			DataSet rs = new DataSet();
			DataTable dtb = new DataTable("naturezas");

			dtb.Columns.Add("AutoId");
			dtb.Columns.Add("CódigoReduzido");
			dtb.Columns.Add("Estrutura");
			dtb.Columns.Add("Descricao");
			dtb.Columns.Add("ChaveAcesso");

			foreach (Natureza natureza in naturezas)
			{
				DataRow dr = dtb.NewRow();
				dr.BeginEdit();
				dr["AutoId"] = natureza.AutoId;
				dr[1] = natureza.CodigoReduzido;
				dr[2] = natureza.Estrutura;
				dr[3] = natureza.Descricao;
				dr["ChaveAcesso"] = natureza.EKey;
				dr.EndEdit();
				dtb.Rows.Add(dr);
			}

			rs.Tables.Add(dtb);
			return rs;
		}

		private bool ValorValido(int valor)
		{
			return valor > 0;			
		}

		/// <summary>
		/// Null is not accepted here, because Equals is called on it, so callers must pass an empty
		/// string to leave a filter unset.
		/// </summary>
		private bool ValorValido(string valor)
		{
			return !valor.Equals("");
		}

		public Naturezas ObterNaturezasDetalhe()
		{
			Naturezas cNaturezas = new Naturezas(this.brabevexPb);
			cNaturezas.FilterByTipDetalheTotalizador("D");
			cNaturezas.LoadSet();
			return cNaturezas;
		}
	}
}
