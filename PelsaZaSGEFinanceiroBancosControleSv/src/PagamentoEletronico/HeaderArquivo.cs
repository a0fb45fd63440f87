using System.Globalization;

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv.PagamentoEletronico
{
	/// <summary>File header (record type 0).</summary>
	public class HeaderArquivo : RegistroArquivo
	{
		public HeaderArquivo(string linha) : base(linha) { }

		/// <summary>Bank code of columns 1-3.</summary>
		public int CodigoBancoEmpresa
		{
			get { return int.Parse(Campo(1, 3), NumberStyles.None, CultureInfo.InvariantCulture); }
		}
	}
}
