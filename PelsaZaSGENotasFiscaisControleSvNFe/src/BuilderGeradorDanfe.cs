using System;
using System.Xml;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>Builds the DANFE generator of an authorised NF-e (entry or output; the entry one wins when both are set).</summary>
	public class BuilderGeradorDanfe
	{
		private AutorizacaoNFeEntrada autorizacaoEntrada;
		private AutorizacaoNFeSaida autorizacaoSaida;
		private RepositorioNFe repositorio;

		public BuilderGeradorDanfe ComRepositorio(RepositorioNFe repositorio)
		{
			this.repositorio = repositorio;
			return this;
		}

		public BuilderGeradorDanfe ComAutorizacao(AutorizacaoNFeEntrada autorizacao)
		{
			this.autorizacaoEntrada = autorizacao;
			return this;
		}

		public BuilderGeradorDanfe ComAutorizacao(AutorizacaoNFeSaida autorizacao)
		{
			this.autorizacaoSaida = autorizacao;
			return this;
		}

		/// <summary>The DANFE is drawn from the authorised XML; when the authorisation carries none, the repository's stored one is read.</summary>
		public GeradorDanfe Build()
		{
			string xml = autorizacaoEntrada != null ? autorizacaoEntrada.XmlAutorizacao : autorizacaoSaida != null ? autorizacaoSaida.XmlAutorizacao : null;
			if (String.IsNullOrEmpty(xml) && repositorio != null)
				xml = autorizacaoEntrada != null && autorizacaoEntrada.NFe != null ? repositorio.ObterAutorizacaoEntrada(autorizacaoEntrada.NFe.AutoId).XmlAutorizacao
					: autorizacaoSaida != null && autorizacaoSaida.NFe != null ? repositorio.ObterAutorizacaoSaida(autorizacaoSaida.NFe.AutoId).XmlAutorizacao : null;
			if (String.IsNullOrEmpty(xml))
				throw new InvalidOperationException("Autorização de NF-e não informada.");
			XmlDocument documento = new XmlDocument();
			documento.LoadXml(xml);
			return new GeradorDanfe(documento);
		}
	}
}
