using System.Text;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Block E: the ICMS assessment (E100/E110 total the C and D documents themselves) and the IPI assessment, whose E510
	/// lines consolidate the IPI of the C170 items by CST IPI and CFOP. Run after blocks C and D.
	/// </summary>
	public class BlocoE : ModeloBloco
	{
		private RegistroE001 _e001;
		private RegistroE990 _e990;

		public BlocoE(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder) : base(brabevexPb, builder)
		{
			_e001 = new RegistroE001(this);
			_e990 = new RegistroE990(this);
		}

		public RegistroE001 E001 { get { return _e001; } }
		public RegistroE990 E990 { get { return _e990; } }

		public override int QuantidadeLinhasBloco
		{
			get { return E001.QuantidadeLinhas + E990.QuantidadeLinhas; }
		}

		public override string GerarArquivo()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(E001.ToString());
			sb.Append(E990.ToString());
			return sb.ToString();
		}

		public override void GerarRegistros()
		{
			RegistroE500 e500 = E001.ApuracaoIpi;
			foreach (RegistroNotaFiscal c100 in Builder.BlocoC.C001.RegistrosC100)
				foreach (RegistroItemNota c170 in c100.RegistrosC170)
				{
					if (string.IsNullOrEmpty(c170.CSTIPI) || string.IsNullOrEmpty(c170.CFOP))
						continue;
					RegistroE510 e510 = e500.EncontrarRegistroE510(c170.CSTIPI, c170.CFOP);
					if (e510 == null)
					{
						e510 = new RegistroE510(e500, c170.CSTIPI, c170.CFOP);
						e500.AdicionarRegistroE510(e510);
					}
					e510.ValorContabil += c170.ValorTotal + c170.ValorIPI - c170.ValorDesconto;
					e510.BaseCalculo += c170.BaseCalculoIPI;
					e510.Valor += c170.ValorIPI;
				}
		}
	}
}
