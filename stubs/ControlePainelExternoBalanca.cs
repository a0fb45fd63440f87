// STAND-IN: the weighbridge's external message panel (a serial-port LED display the truck driver reads) is a device that
// can't be had here. This plain stand-in shows what it would display: each message and font size goes into the file
// "painel.txt" beside SGE.exe (one line: size, then the text), which a test or a user reads.
using System;
using System.IO;
using System.Windows.Forms;
using Brabevex.Collections;

namespace PelsaZa.SGE.Siderurgia.ControleCl
{
	public class ControlePainelExternoBalanca
	{
		public static string ArquivoPainel = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "painel.txt");

		public Button botaoAumentarFonte;
		public Button botaoDiminuirFonte;
		private BrabevexHashTable config;
		private int tamanhoFonte = 1;
		private string mensagem = "";

		public ControlePainelExternoBalanca(BrabevexHashTable config)
		{
			this.config = config;
		}

		public int TamanhoFonte
		{
			get { return tamanhoFonte; }
		}

		public void EnviarInformacaoPainel(string mensagem)
		{
			this.mensagem = mensagem ?? "";
			File.WriteAllText(ArquivoPainel, tamanhoFonte + " " + this.mensagem);
		}

		public void AumentarFonteExibicaoPainel()
		{
			if (tamanhoFonte < 3)
				tamanhoFonte++;
			EnviarInformacaoPainel(mensagem);
		}

		public void DiminuirFonteExibicaoPainel()
		{
			if (tamanhoFonte > 1)
				tamanhoFonte--;
			EnviarInformacaoPainel(mensagem);
		}
	}
}
