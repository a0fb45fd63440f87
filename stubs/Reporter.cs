// STAND-IN: a dot-matrix printer (cheques, raw ESC/P text sent to the printer port) is a device that can't be had here.
// This plain stand-in spools each job, as the printer would receive it, to the file "<printer name>.prn" in the folder
// "impressora" beside SGE.exe (a job with no printer name fails as a missing printer does).
using System;
using System.IO;
using System.Text;

namespace PelsaZa.OfficeManager.ControleGn
{
	public class Reporter
	{
		private StringBuilder job;
		private string pronto;

		/// <summary>Nome da impressora que recebe o trabalho.</summary>
		public string Output;

		public void StartJob()
		{
			job = new StringBuilder();
			pronto = null;
		}

		public void PutText(string texto)
		{
			job.Append(texto);
		}

		public void EndJob()
		{
			pronto = job.ToString();
		}

		public void PrintJob()
		{
			if (pronto == null)
				throw new InvalidOperationException("Trabalho de impressão não encerrado.");
			if (string.IsNullOrEmpty(Output))
				throw new IOException("Impressora não informada.");
			string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "impressora");
			Directory.CreateDirectory(pasta);
			string nome = Output;
			foreach (char c in Path.GetInvalidFileNameChars())
				nome = nome.Replace(c, '_');
			File.WriteAllText(Path.Combine(pasta, nome + ".prn"), pronto, Encoding.GetEncoding(28591));
		}
	}
}
