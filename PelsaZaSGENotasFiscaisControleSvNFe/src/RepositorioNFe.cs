/*
 * Loads an entry or output invoice by its id through the persistence broker. It pairs the invoice
 * with the authorised XML read from the company's backup folder for that direction. Both lookups
 * share LerXmlAutorizado. Each failure surfaces as an InvalidOperationException that names the
 * invoice id, number or key.
 */
using System;
using System.IO;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>
	/// The NF-e the database holds: the invoice rows and the authorised XML kept as "&lt;access key&gt;-procNFe.xml" in the
	/// company's NF-e backup folder (Empresa.NFeCaminhoBackupSaida/Entrada, the pathBackup the generated file names).
	/// </summary>
	public class RepositorioNFe
	{
		private readonly BrabevexPersistenceBroker pb;

		public RepositorioNFe(BrabevexPersistenceBroker pb)
		{
			this.pb = pb;
		}

		public BrabevexPersistenceBroker PersistenceBroker
		{
			get { return pb; }
		}

		public AutorizacaoNFeSaida ObterAutorizacaoSaida(int idNota)
		{
			NotaFiscalSaida nota = new NotaFiscalSaida(pb);
			nota.AutoId = idNota;
			if (!nota.Exists())
				throw new InvalidOperationException("Nota fiscal de saída " + idNota + " não encontrada.");
			// An invoice with no company leaves the folder null, and LerXmlAutorizado reports that
			// as the XML not being found.
			string pasta = nota.EmpresaNota == null ? null : nota.EmpresaNota.NFeCaminhoBackupSaida;
			return new AutorizacaoNFeSaida { NFe = nota, XmlAutorizacao = LerXmlAutorizado(pasta, nota.ChaveAcessoNFe, nota.Numero) };
		}

		public AutorizacaoNFeEntrada ObterAutorizacaoEntrada(int idNota)
		{
			NotaFiscalEntrada nota = new NotaFiscalEntrada(pb);
			nota.AutoId = idNota;
			if (!nota.Exists())
				throw new InvalidOperationException("Nota fiscal de entrada " + idNota + " não encontrada.");
			string pasta = nota.EmpresaNota == null ? null : nota.EmpresaNota.NFeCaminhoBackupEntrada;
			return new AutorizacaoNFeEntrada { NFe = nota, XmlAutorizacao = LerXmlAutorizado(pasta, nota.ChaveAcessoNFe, nota.Numero) };
		}

		private static string LerXmlAutorizado(string pasta, string chave, int numero)
		{
			// The key is checked first because the file name is built from it.
			if (String.IsNullOrEmpty(chave))
				throw new InvalidOperationException("A nota fiscal " + numero + " não tem chave de acesso de NF-e.");
			// Combining with "" when the folder is null still gives a path for the message: a key
			// K gives "K-procNFe.xml" inside the folder.
			string arquivo = Path.Combine(pasta ?? "", chave + "-procNFe.xml");
			if (String.IsNullOrEmpty(pasta) || !File.Exists(arquivo))
				throw new InvalidOperationException("XML autorizado da NF-e " + chave + " não encontrado (" + arquivo + ").");
			return File.ReadAllText(arquivo);
		}
	}
}
