/*
 * Builds the Bloco F text for sales of real-estate units, per company, in one StringBuilder.
 * GerarRegistros loads each company's sales for the assessment period and writes F010 when there
 * are any. Each sale is turned into a RegistroF200 by Wrap, and Escrever writes that record and
 * any child records, counting each under its code. F001 is written once, with the movement
 * indicator already known, so this block needs no placeholder.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	using System;
	using System.Data;
	using System.Text;
	using PelsaZa.SGE.Entidade;
	using Brabevex.Server.Persistence;

	/// <summary>
	/// Gerador do Bloco F (atividade imobiliária: F200 com F205/F210) do SPED PIS/Cofins: the period's
	/// units sold, per establishment (the branch recorded on the sale, else the company that assesses).
	/// </summary>
	public class GeradorSpedPisCofinsBlocoF : ModeloBloco
	{
		private StringBuilder sb = new StringBuilder();

		public GeradorSpedPisCofinsBlocoF(BrabevexPersistenceBroker brabevexPbk, BuilderSpedPisCofins builder) : base(brabevexPbk, builder)
		{}

		private string Linha(params string[] campos)
		{
			return Utils.PIPE + string.Join(Utils.PIPE, campos) + Utils.PIPE;
		}

		/// <summary>The record's line (its ToString ends the line) and its children's, each counted under its code.</summary>
		private void Escrever(ModeloRegistro registro)
		{
			// Counts before appending and recurses into children after the parent line, so each
			// parent precedes its children in depth-first order.
			ContarRegistroBloco(registro.CodigoRegistro);
			sb.Append(registro.ToString());
			if (registro.Filhos != null)
				foreach (ModeloRegistro filho in registro.Filhos)
					Escrever(filho);
		}

		private RegistroF200 Wrap(UnidadeImobiliariaVendida venda, object pai)
		{
			RegistroF200 registro = new RegistroF200(pai);
			registro.Automatizado = venda.Automatizado;
			registro.IndicadorOperacao = venda.TipoOperacao;
			registro.TipoUnidadeImobiliaria = venda.TipoUnidadeImobiliariaVendida;
			registro.Empreendimento = venda.Empreendimento;
			registro.DescricaoUnidade = venda.DescricaoUnidade;
			registro.Contrato = venda.Contrato;
			registro.CNP = venda.CNPAdquirente;
			registro.Data = venda.Data;
			registro.ValorTotal = venda.ValorTotal;
			registro.ValorRecebidoAcumuladoAtePeriodoAnterior = venda.ValorAcumuladoRecebidoAnterior;
			registro.ValorRecebidoPeriodo = venda.ValorTotalRecebidoPeriodo;
			// A sale with no PIS or COFINS tax situation gets an empty CST instead of a code.
			registro.CSTPIS = venda.SituacaoTributariaPIS != null ? venda.SituacaoTributariaPIS.Codigo : string.Empty;
			registro.BaseCalculoPIS = venda.BaseCalculoPIS;
			registro.AliquotaPIS = venda.AliquotaPIS;
			registro.ValorPIS = venda.ValorPIS;
			registro.CSTCOFINS = venda.SituacaoTributariaCOFINS != null ? venda.SituacaoTributariaCOFINS.Codigo : string.Empty;
			registro.BaseCalculoCOFINS = venda.BaseCalculoCOFINS;
			registro.AliquotaCOFINS = venda.AliquotaCOFINS;
			registro.ValorCOFINS = venda.ValorCOFINS;
			registro.IndicadorNatureza = venda.NaturezaEmpreendimento;
			return registro;
		}

		public override string GerarArquivo(DataTable dt)
		{
			return sb.ToString();
		}

		/// <summary>F001 (IND_MOV 0 when any sale was written), per establishment with sales F010 and its F200 trees; F990 last.</summary>
		public override void GerarRegistros(DataTable dt)
		{
			sb.Remove(0, sb.Length);
			registrosBloco.Clear();
			StringBuilder corpo = new StringBuilder();
			bool possuiMovimento = false;
			EmpresasProcessamento.MoveFirst();
			foreach (Empresa empresa in EmpresasProcessamento)
			{
				EmpresaEmQuestao = new Empresa(brabevexPb);
				EmpresaEmQuestao.Load(empresa.AutoId);
				UnidadesImobiliariasVendidas vendas = new UnidadesImobiliariasVendidas(brabevexPb);
				vendas.FilterByPeriodo(Builder.PeriodoApuracao);
				// The assessing company also takes sales with no recorded branch, the two
				// conditions joined by OR; any other company takes only sales recorded under its
				// own branch.
				if (empresa.AutoId == Builder.PeriodoApuracao.EmpresaApuradora.AutoId)
				{
					vendas.FilterByFilial(0, string.Empty, 1, "=", empresa, 0);
					vendas.FilterByFilial(0, "OR", 0, "=", null, 1);
				}
				else
					vendas.FilterByFilial(empresa);
				vendas.SortByAutoId();
				vendas.LoadSet();
				// No sales means no F010, and the company does not count as movement.
				if (!vendas.HasObjects)
					continue;
				// F001 with "0" is written only for the first company with sales, so it comes
				// before the first F010.
				if (!possuiMovimento)
					sb.Append(GerarRegistroBloco(() => Linha("F001", "0"), "F001"));
				possuiMovimento = true;
				Builder.Bloco0.RegistrarExistenciaMovimentosEmpresa(empresa);
				sb.Append(GerarRegistroBloco(() => Linha("F010", EmpresaEmQuestaoCNPJ), "F010"));
				foreach (UnidadeImobiliariaVendida venda in vendas)
					Escrever(Wrap(venda, empresa));
			}
			// When no company had sales, F001 with "1" comes straight before F990.
			if (!possuiMovimento)
				sb.Append(GerarRegistroBloco(() => Linha("F001", "1"), "F001"));
			sb.Append(GerarRegistroBloco(() => Linha("F990", QuantidadeLinhasBloco.ToString()), "F990"));
			foreach (object[] row in info)
				dt.Rows.Add(row);
			info.Clear();
		}
	}
}
