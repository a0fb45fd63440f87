/*
 * Record 1101 is one extemporaneous credit document under a 1100 parent and owns 1102 children.
 * ToString writes its fields in fixed order, with subseries, cost center, complementary
 * description and bookkeeping month always empty, then appends every 1102 line.
 */
using System;
using System.Text;
using System.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro1101 : ModeloRegistro
	{
		public const string Subserie = "";
		public const string CentroCusto = "";
		public const string DescricaoComplementar = "";
		public const string MesAnoEscrituracao = "";
		public static readonly DateTime DATA_LIMITE_REGISTRO = new DateTime(2013, 7, 31);

		private Registro1100 _pai1100;

		public string Participante;
		public string Item;
		public string Modelo;
		public string Serie;
		public string Numero;
		public DateTime DataOperacao;
		public string ChaveNFe;
		public decimal ValorOperacao;
		public string CFOp;
		public string NaturezaBC;
		public string OrigemCredito;
		public string CST_PIS;
		public decimal ValorBaseCalculoPIS;
		public decimal AliquotaPIS;
		/// <summary>
		/// ValorPIS is what the parent 1100 sums into its extemporaneous credit.
		/// </summary>
		public decimal ValorPIS;
		public string ContaContabil;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				ArrayList filhos = new ArrayList();
				filhos.AddRange(listaRegistros1102);
				return (ModeloRegistro[])filhos.ToArray(typeof(ModeloRegistro));
			}
		}

		public Registro1100 Pai1100
		{
			get { return _pai1100; }
		}

		public string CNPJ
		{
			// The CNPJ is not stored; each call reads it through the 1100 parent, its 1001 parent,
			// block 1's builder and the period's company, so that whole chain must be set and
			// non-null.
			get { return this.Pai1100.Pai1001.PaiBloco1.Builder.PeriodoApuracao.EmpresaApuradora.Pessoa.CNP; }
		}

		public Registro1101(Registro1100 pai1100)
			: base("1101")
		{
			_pai1100 = pai1100;
		}

		private ArrayList listaRegistros1102 = new ArrayList();
		public void AdicionarRegistro1102(Registro1102 _1102)
		{
			// An 1102 already in the list by its Equals is skipped, so a repeated add writes no
			// duplicate line.
			if (!listaRegistros1102.Contains(_1102))
				listaRegistros1102.Add(_1102);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, this.CodigoRegistro);
			PreencherCampo(sb, this.Participante);
			PreencherCampo(sb, this.Item);
			PreencherCampo(sb, this.Modelo);
			PreencherCampo(sb, this.Serie);
			PreencherCampo(sb, Subserie);
			PreencherCampo(sb, this.Numero);
			PreencherCampo(sb, this.DataOperacao);
			PreencherCampo(sb, this.ChaveNFe);
			PreencherCampo(sb, this.ValorOperacao);
			PreencherCampo(sb, this.CFOp);
			PreencherCampo(sb, this.NaturezaBC);
			PreencherCampo(sb, this.OrigemCredito);
			PreencherCampo(sb, this.CST_PIS);
			PreencherCampo(sb, this.ValorBaseCalculoPIS);
			// The rate uses the percentage helper, while the base and PIS value use the plain
			// decimal one.
			PreencherCampoPercentual(sb, this.AliquotaPIS);
			PreencherCampo(sb, this.ValorPIS);
			PreencherCampo(sb, this.ContaContabil);
			PreencherCampo(sb, CentroCusto);
			PreencherCampo(sb, DescricaoComplementar);
			PreencherCampo(sb, MesAnoEscrituracao);
			PreencherCampoCNP(sb, this.CNPJ);
			PreencherFim(sb);

			foreach (Registro1102 _1102 in listaRegistros1102)
				sb.Append(_1102.ToString());

			return sb.ToString();
		}
	}
}
