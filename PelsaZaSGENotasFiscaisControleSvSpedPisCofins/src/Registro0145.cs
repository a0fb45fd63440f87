/*
 * Record 0145 stores only complementary text. Its revenue figures are summed on every read from
 * the P010 and P100 records reached through the 0140 parent, its 0001 parent and the builder's
 * block P. Those records must exist before ToString runs, and each read walks them again.
 */
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class Registro0145 : ModeloRegistro
	{
		private Registro0140 _pai0140;

		public string InformacaoComplementar;

		public override ModeloRegistro[] Filhos
		{
			get
			{
				return null;
			}
		}

		public Registro0140 Pai0140
		{
			get { return _pai0140; }
			set { _pai0140 = value; }
		}

		public string CodigoIncidenciaTributaria
		{
			// Returns "1" when nothing is left for other activities, else "2"; e.g. total 1000 and
			// activity 1000 give "1", while activity 800 gives "2".
			get { return this.ValorReceitaBrutaDemaisAtividades == 0 ? "1" : "2"; }
		}
		public decimal ValorReceitaBrutaTotal
		{
			get 
			{
				decimal valor = 0;
				foreach (RegistroP010 p010 in this.Pai0140.Pai0001.PaiBloco0.Builder.BlocoP.P001.RegistrosP010)
					valor += p010.RegistrosP100[0].ValorReceitaBrutaTotal;
				return valor;
			}
		}
		public decimal ValorReceitaBrutaAtividade
		{
			get 
			{ 
				decimal valor = 0;
				foreach (RegistroP010 p010 in this.Pai0140.Pai0001.PaiBloco0.Builder.BlocoP.P001.RegistrosP010)
					foreach (RegistroP100 p100 in p010.RegistrosP100)
						valor += p100.ValorReceitaBrutaAtividade;
				return valor;
			}
		}
		public decimal ValorReceitaBrutaDemaisAtividades
		{
			get { return this.ValorReceitaBrutaTotal - this.ValorReceitaBrutaAtividade; }
		}

		public Registro0145(Registro0140 pai0140)
			: base("0145")
		{
			_pai0140 = pai0140;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			PreencherInicio(sb);
			PreencherCampo(sb, CodigoRegistro);
			PreencherCampo(sb, CodigoIncidenciaTributaria);
			PreencherCampo(sb, ValorReceitaBrutaTotal);
			PreencherCampo(sb, ValorReceitaBrutaAtividade);
			PreencherCampo(sb, ValorReceitaBrutaDemaisAtividades);
			PreencherCampo(sb, this.InformacaoComplementar);
			PreencherFim(sb);
			return sb.ToString();
		}
	}
}
