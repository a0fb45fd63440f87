/*
 * Builds the C500 line for an energy or gas bill and the C590 lines that follow it. The bill's
 * ICMS and ICMS-ST bases and values are not stored. They are summed from the C590 children on each
 * read, so they match whatever C590 records were added. EncontrarRegistroC590 and
 * AdicionarRegistroC590 let a caller look up the C590 for a CST/CFOP/rate and add one when none is
 * found. Both go through RegistroC590.Equals via ArrayList IndexOf and Contains.
 */
using System;
using System.Collections;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Registro C500: Nota fiscal de energia elétrica / gás (models 06, 28, 29); one C590 per CST/CFOP/rate follows it.
	/// </summary>
	public class RegistroC500 : ModeloRegistro
	{
		private RegistroC001 _paiC001;
		private ArrayList listaRegistrosC590 = new ArrayList();

		public string IndicadorOperacao;
		public string IndicadorEmitente;
		public string Participante;
		public string Modelo;
		public string Situacao;
		public string Serie;
		public string SubSerie;
		public string ClasseConsumo;
		public int Numero;
		public DateTime DataEmissao;
		public DateTime DataEntradaSaida;
		public decimal ValorTotal;
		public decimal ValorDesconto;
		public decimal ValorFornecido;
		public decimal ValorServicosNaoTributados;
		public decimal ValorTerceiros;
		public decimal ValorDespesasAcessorias;
		public decimal ValorPIS;
		public decimal ValorCOFINS;
		public string TipoLigacao;
		public string GrupoTensao;

		public RegistroC500(RegistroC001 pai) : base("C500")
		{
			_paiC001 = pai;
		}

		public RegistroC001 PaiC001 { get { return _paiC001; } }
		public RegistroC590[] RegistrosC590 { get { return (RegistroC590[])listaRegistrosC590.ToArray(typeof(RegistroC590)); } }
		public override ModeloRegistro[] Filhos { get { return RegistrosC590; } }

		/// <summary>
		/// Example: two C590 with bases 100.00 and 50.00 give 150.00. With no C590, all four totals
		/// are 0.
		/// </summary>
		public decimal BaseCalculoICMS { get { decimal v = 0; foreach (RegistroC590 r in listaRegistrosC590) v += r.BaseCalculoICMS; return v; } }
		public decimal ValorICMS { get { decimal v = 0; foreach (RegistroC590 r in listaRegistrosC590) v += r.ValorICMS; return v; } }
		public decimal BaseCalculoICMSST { get { decimal v = 0; foreach (RegistroC590 r in listaRegistrosC590) v += r.BaseCalculoICMSST; return v; } }
		public decimal ValorICMSST { get { decimal v = 0; foreach (RegistroC590 r in listaRegistrosC590) v += r.ValorICMSST; return v; } }

		public void AdicionarRegistroC590(RegistroC590 c590)
		{
			// Contains uses RegistroC590.Equals, so an entry equal to one already held is skipped
			// rather than written twice.
			if (!listaRegistrosC590.Contains(c590))
				listaRegistrosC590.Add(c590);
		}

		/// <summary>The C590 of that CST/CFOP/rate, null when there is none yet.</summary>
		public RegistroC590 EncontrarRegistroC590(string cstICMS, string cfop, decimal aliquotaICMS)
		{
			// A new C590 built from the three arguments serves as the search key. IndexOf returns
			// the first stored entry Equals to it, so only the fields RegistroC590.Equals compares
			// take part in the match.
			int i = listaRegistrosC590.IndexOf(new RegistroC590(this, cstICMS, cfop, aliquotaICMS));
			return i < 0 ? null : (RegistroC590)listaRegistrosC590[i];
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			PreencherInicio(builder);
			PreencherCampo(builder, CodigoRegistro);
			PreencherCampo(builder, IndicadorOperacao);
			PreencherCampo(builder, IndicadorEmitente);
			PreencherCampo(builder, Participante);
			PreencherCampo(builder, Modelo);
			PreencherCampo(builder, Situacao);
			PreencherCampo(builder, Serie);
			PreencherCampo(builder, SubSerie);
			PreencherCampo(builder, ClasseConsumo);
			PreencherCampo(builder, Numero);
			PreencherCampo(builder, DataEmissao);
			PreencherCampo(builder, DataEntradaSaida);
			PreencherCampo(builder, ValorTotal);
			PreencherCampo(builder, ValorDesconto);
			PreencherCampo(builder, ValorFornecido);
			PreencherCampo(builder, ValorServicosNaoTributados);
			PreencherCampo(builder, ValorTerceiros);
			PreencherCampo(builder, ValorDespesasAcessorias);
			PreencherCampo(builder, BaseCalculoICMS);
			PreencherCampo(builder, ValorICMS);
			PreencherCampo(builder, BaseCalculoICMSST);
			PreencherCampo(builder, ValorICMSST);
			// An empty field sits between ValorICMSST and ValorPIS. Removing it would shift every
			// later field one position.
			PreencherCampo(builder, string.Empty);
			PreencherCampo(builder, ValorPIS);
			PreencherCampo(builder, ValorCOFINS);
			PreencherCampo(builder, TipoLigacao);
			PreencherCampo(builder, GrupoTensao);
			PreencherFim(builder);
			// Children follow the C500's own line, in the order they were added.
			foreach (ModeloRegistro filho in Filhos)
				builder.Append(filho.ToString());
			return builder.ToString();
		}
	}
}
