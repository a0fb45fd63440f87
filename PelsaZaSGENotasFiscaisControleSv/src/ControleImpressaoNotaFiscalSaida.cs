/*
 * Two queries in the constructor load one output invoice and its product and service items. The
 * class then exposes them as upper-case string properties for the print model that arquivoXML
 * names. Header values come from the single DataRow nota. Null columns become empty strings, dates
 * print as dd/MM/yyyy and amounts in pt-BR with two decimals. ITENS builds fixed-width item lines
 * once and caches them in itensRestantes. Every getter reads nota or itens, so the constructor
 * must have succeeded before any property is read.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Brabevex.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
	/// <summary>
	/// Printable output invoice (ActImprimirNFS): each public upper-case property supplies the field of the same name in the
	/// NOTAFISCALSAIDA print model (Bin/ModelosImpressao/NOTAFISCALSAIDA.xml); ITENS fills a field of several lines, an item a line.
	/// </summary>
	public class ControleImpressaoNotaFiscalSaida : ControleImpressao
	{
		/// <summary>
		/// Serves as the root element name and as the prefix of the generated HTML file name.
		/// </summary>
		private const string ELEMENTO_RAIZ = "NOTAFISCALSAIDA";
		/// <summary>
		/// The culture is fixed so amounts print the same on any server, e.g. 1234.5 becomes
		/// "1.234,50".
		/// </summary>
		private static readonly CultureInfo BR = new CultureInfo("pt-BR");
		private readonly DataRow nota;
		private readonly DataTable itens;

		public ControleImpressaoNotaFiscalSaida(BrabevexPersistenceBroker pb, int idNota) : base(pb)
		{
			// Left joins keep the invoice row when its series, CFOP, company, client or address is
			// missing; those columns then come back null. natureza prefers the invoice's own CFOP
			// description over the CFOP table's.
			DataTable dados = pb.ExecuteQuery("select n.numero, s.serie, n.dataemissao, n.datasaida, coalesce(n.descricaocfop, f.descricao) as natureza, f.codigo as cfop, " +
				"coalesce(pe.razaosocial, pe.nome) as empresa, pe.cnp as empresacnpj, pe.inscrestadual as empresaie, coalesce(p.razaosocial, p.nome) as cliente, " +
				"p.cnp as clientecnpj, p.inscrestadual as clienteie, trim(coalesce(d.logradouro, '') || ' ' || coalesce(d.numero::text, '') || ' ' || coalesce(d.bairro, '')) as endereco, " +
				"m.nome as municipio, u.sigla as uf, n.valortotalprodutos, n.valortotalservicos, n.basecalculoicms, n.valortotalicms, n.valortotalipi, n.valorfrete, " +
				"n.valortotalnota, n.observacoes from notasfiscaissaida n left join seriesnotasfiscais s on s.autoid = n.serie left join cfops f on f.autoid = n.cfopnota " +
				"left join empresas e on e.autoid = n.empresanota left join pessoas pe on pe.autoid = e.pessoa left join clientes c on c.autoid = n.clientenota " +
				"left join pessoas p on p.autoid = c.pessoacliente left join enderecos d on d.autoid = p.enderecopessoa left join municipios m on m.autoid = d.cidade " +
				"left join estados u on u.autoid = d.estadoendereco where n.autoid = @p0", idNota);
			// No row means no invoice with that autoid. Throwing here guarantees that nota is
			// never null in a built instance.
			if (dados.Rows.Count == 0)
				throw new ArgumentException("Nota fiscal de saída não encontrada: " + idNota);
			nota = dados.Rows[0];
			// Products and services are merged into one table with union all, so the column names
			// come from the first select. "order by 7" sorts by autoid, which interleaves products
			// and services by id instead of grouping them.
			itens = pb.ExecuteQuery("select coalesce(m.codigo, '') as codigo, coalesce(i.descricaomaterial, m.descricao, '') as descricao, coalesce(un.codigo, '') as unidade, " +
				"i.quantidade, i.valorunitario, i.valortotal, i.autoid from itensnfsproduto i left join materiais m on m.autoid = i.materialitem " +
				"left join unidades un on un.autoid = i.unidadeitem where i.nfsitem = @p0 union all select coalesce(sp.codigo, ''), coalesce(sp.descricao, ''), " +
				"coalesce(un.codigo, ''), i.quantidade, i.valorunitario, i.valortotal, i.autoid from itensnfsservico i left join servicospadronizados sp on sp.autoid = i.servicoitem " +
				"left join unidades un on un.autoid = i.unidadeitem where i.nfsitem = @p0 order by 7", idNota);
			// Combining the paths gives "Bin\\ModelosImpressao\\NOTAFISCALSAIDA.xml", a relative
			// path resolved against the process working directory.
			arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", "NOTAFISCALSAIDA.xml");
		}

		public override string GerarNomeArquivoHTML()
		{
			// The current ticks keep successive prints by the same user from reusing a file name.
			return ELEMENTO_RAIZ + Thread.Session.UserId + DateTime.Now.Ticks + ".html";
		}

		public override string ObterNomeElementoRaiz()
		{
			return ELEMENTO_RAIZ;
		}

		/// <summary>
		/// Each getter reads the column alias set in the constructor query, so renaming an alias
		/// there needs the same change here.
		/// </summary>
		public string NUMERO { get { return Texto("numero"); } }
		public string SERIE { get { return Texto("serie"); } }
		public string DATAEMISSAO { get { return Data("dataemissao"); } }
		public string DATASAIDA { get { return Data("datasaida"); } }
		public string NATUREZA { get { return Texto("natureza"); } }
		public string CFOP { get { return Texto("cfop"); } }
		public string EMPRESA { get { return Texto("empresa"); } }
		public string EMPRESACNPJ { get { return Texto("empresacnpj"); } }
		public string EMPRESAIE { get { return Texto("empresaie"); } }
		public string CLIENTE { get { return Texto("cliente"); } }
		public string CLIENTECNPJ { get { return Texto("clientecnpj"); } }
		public string CLIENTEIE { get { return Texto("clienteie"); } }
		public string CLIENTEENDERECO { get { return Texto("endereco"); } }
		public string CLIENTEMUNICIPIO { get { return Texto("municipio"); } }
		public string CLIENTEUF { get { return Texto("uf"); } }
		/// <summary>
		/// Amounts go through Valor, so a null amount prints as empty rather than "0,00".
		/// </summary>
		public string VALORPRODUTOS { get { return Valor(nota["valortotalprodutos"]); } }
		public string VALORSERVICOS { get { return Valor(nota["valortotalservicos"]); } }
		public string BASECALCULOICMS { get { return Valor(nota["basecalculoicms"]); } }
		public string VALORICMS { get { return Valor(nota["valortotalicms"]); } }
		public string VALORIPI { get { return Valor(nota["valortotalipi"]); } }
		public string VALORFRETE { get { return Valor(nota["valorfrete"]); } }
		public string VALORTOTAL { get { return Valor(nota["valortotalnota"]); } }
		public string OBSERVACAO { get { return Texto("observacoes"); } }

		/// <summary>The items, one a line of the field's width (code, description, unit, quantity, unit price, total); the print keeps the
		/// lines not printed yet here for the field's next line.</summary>
		public string ITENS
		{
			get
			{
				// After the first read, the cached text (or whatever the print set) is returned
				// unchanged, and the rows are never formatted again.
				if (itensRestantes != null)
					return itensRestantes;
				StringBuilder linhas = new StringBuilder();
				// The width floors at 2, so a zero or negative quantidadeColunas still gives a
				// usable line length.
				int largura = Math.Max(quantidadeColunas, 2);
				foreach (DataRow item in itens.Rows)
				{
					// When no value overflows, the line is exactly 100 characters: 11 for code, 41
					// for description, 5 for unit, then 13, 15 and 15 for the right-aligned
					// numbers. Corte keeps the text columns inside their widths, but numbers can
					// widen the line.
					string linha = string.Format(" {0,-10} {1,-40} {2,-4} {3,12} {4,14} {5,14}", Corte(item["codigo"], 10), Corte(item["descricao"], 40), Corte(item["unidade"], 4),
						Valor(item["quantidade"]), Valor(item["valorunitario"]), Valor(item["valortotal"]));
					// Every line is cut or padded to exactly largura, so lines are joined with no
					// separator and item n starts at offset n*largura. With largura 80, the last
					// 20 characters of each line are lost.
					linhas.Append(linha.Length > largura ? linha.Substring(0, largura) : linha.PadRight(largura));
				}
				return itensRestantes = linhas.ToString();
			}
			// A null is stored as "" so the next get returns empty text instead of rebuilding the
			// items.
			set { itensRestantes = value ?? ""; }
		}

		private string itensRestantes;

		private static string Corte(object valor, int tamanho)
		{
			string texto = Convert.ToString(valor);
			return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;
		}

		private string Texto(string coluna)
		{
			// Null columns print as an empty string.
			return nota[coluna] == DBNull.Value ? "" : Convert.ToString(nota[coluna]);
		}

		private string Data(string coluna)
		{
			// The time part is dropped and only the day is printed.
			return nota[coluna] == DBNull.Value ? "" : Convert.ToDateTime(nota[coluna]).ToString("dd/MM/yyyy");
		}

		private static string Valor(object valor)
		{
			// One formatter serves header and item amounts, using group separators and exactly two
			// decimals.
			return valor == DBNull.Value ? "" : Convert.ToDecimal(valor).ToString("N2", BR);
		}
	}
}
