using System;
using System.IO;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.ControleSv
{
	/// <summary>Server rules of the scale house (balança) shared by the ticket screens.</summary>
	public class ControleBalanca : BrabevexControlSv
	{
		public ControleBalanca(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
		{
		}

		/// <summary>
		/// The print model file to use: the current company's own model (the default name followed by the company code,
		/// e.g. TICKETCARVAO01.xml) when the model folder (Bin/ModelosImpressao under the application) holds it, else nomePadrao.
		/// </summary>
		public string ObterNomeArquivoImpressao(string nomePadrao)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null || String.IsNullOrEmpty(empresa.Codigo))
				return nomePadrao;
			string nome = Path.GetFileNameWithoutExtension(nomePadrao) + empresa.Codigo + Path.GetExtension(nomePadrao);
			string pasta = Path.Combine(Path.Combine(Thread.Session.Application.FullAppPath, "Bin"), "ModelosImpressao");
			return File.Exists(Path.Combine(pasta, nome)) ? nome : nomePadrao;
		}
	}
}
